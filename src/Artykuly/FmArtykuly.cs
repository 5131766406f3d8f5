/*
 * Lists every article from the data files with its stock in one warehouse and, when opened for
 * selection, hands back the activated article. The caller sets the branch and warehouse,
 * ArtNaPoczatek and Wybor_Enter before the form loads, because OnLoad reads them to build the
 * title and the rows. OnLoad puts the matching article first and selects it. ItemActivate then
 * stores that row's article and closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ModulBazowy;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly
{
    // Moduł Artykuły: lista artykułów ze stanem w magazynie filii; z Wybor_Enter służy do wyboru artykułu.
    public class FmArtykuly : FmModulBazowy
    {
        private readonly ContainerListView clvArtykuly = new ContainerListView { Dock = DockStyle.Fill };
        private CLArtykul wybranyArtykul;
        /// <summary>
        /// Starts as the branch current at construction time; UstawMagazynFilie overrides both
        /// fields, and must be called before loading to affect the title and stock column.
        /// </summary>
        private int filia = CLOgolne.AktualnieWybranaFilia;
        private int magazyn = 1;

        public bool Wybor_Enter { get; set; }
        public string ArtNaPoczatek { get; set; }

        /// <summary>
        /// Fills in only the module description; this is the form CLModuly keeps as a registry
        /// entry, with no list control added.
        /// </summary>
        public FmArtykuly()
        {
            KonstruktorModulu();
        }

        /// <summary>
        /// Builds the working window: the three columns must exist before OnLoad adds rows, since
        /// row padding and SubItems[1] and [2] depend on the column count.
        /// </summary>
        public FmArtykuly(object o)
        {
            KonstruktorModulu();
            ClientSize = new Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;

            clvArtykuly.Columns.Add(new ContainerListViewColumnHeader { Text = Teksty.ZwrocTekst(140) + " " + Teksty.ZwrocTekst(141), Width = 180 });
            clvArtykuly.Columns.Add(new ContainerListViewColumnHeader { Text = ProfiResource.Nazwa, Width = 300 });
            clvArtykuly.Columns.Add(new ContainerListViewColumnHeader { Text = Teksty.ZwrocTekst(215), Width = 80, ContentAlign = ContentAlignment.MiddleRight });
            clvArtykuly.ItemActivate += clvArtykuly_ItemActivate;
            Controls.Add(clvArtykuly);
        }

        private void KonstruktorModulu()
        {
            Nazwa = Teksty.ZwrocTekst(11);
            Opis = Teksty.ZwrocTekst(12);
            Wersja = "1.0";
            Instalacja = false;
            TypModulu = "Menu";
            Kod = "ART";
            Ikona = ListaIkon["Artykuly"];

            MultiStart = true;
        }

        public void UstawMagazynFilie(int filia, int magazyn)
        {
            this.filia = filia;
            this.magazyn = magazyn;
        }

        public CLArtykul ZwrocWybranyArtykul()
        {
            return wybranyArtykul;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Looks up the warehouse name by its number in Magazyny.txt, so a magazyn value not
            // listed there throws when the form loads.
            Text = string.Format("{0} - {1} {2}, {3}", Nazwa, Teksty.ZwrocTekst(13), filia, Magazyny.ZwrocMagazynyNazwa()[magazyn]);

            var zwArtykul = new ZWArtykul();
            clvArtykuly.BeginUpdate();
            // OrderBy on a bool puts false before true, so the article whose PrefiksIndeks equals
            // ArtNaPoczatek comes first; the stable sort keeps the rest in file order.
            foreach (var artykul in zwArtykul.ZaladujArtykuly().Select(w => new CLArtykul(w)).OrderBy(a => a.PrefiksIndeks != ArtNaPoczatek))
            {
                // The array follows the line order of Magazyny.txt, so with magazyn = 2 index 1 is
                // the second warehouse line; warehouse n must be the n-th line there.
                var daneMagazynowe = zwArtykul.ZaladujDaneMagazynowe(artykul.Art_id)[magazyn - 1];
                var item = clvArtykuly.Items.Add(artykul.PrefiksIndeks);
                item.SubItems[1].Text = artykul.Nazwa;
                // An empty entry means no stock record for this warehouse and shows 0.
                item.SubItems[2].Text = (daneMagazynowe == string.Empty ? 0 : new CLDaneMagazynowe(daneMagazynowe.Split('|')).StanCalkowity).ToString();
                item.Tag = artykul;
                item.Selected = artykul.PrefiksIndeks == ArtNaPoczatek;
            }
            clvArtykuly.EndUpdate();
        }

        // Enter albo dwuklik na wierszu.
        private void clvArtykuly_ItemActivate(object sender, EventArgs e)
        {
            // Without Wybor_Enter the list is browse-only and activation does nothing.
            if (!Wybor_Enter || clvArtykuly.SelectedItems.Count == 0)
                return;

            wybranyArtykul = (CLArtykul)clvArtykuly.SelectedItems[0].Tag;
            // Setting DialogResult closes a form shown with ShowDialog, letting the caller read
            // ZwrocWybranyArtykul.
            DialogResult = DialogResult.OK;
        }
    }
}

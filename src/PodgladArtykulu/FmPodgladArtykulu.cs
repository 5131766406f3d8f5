/*
 * Shows one article found by a scanned or typed barcode. Key presses build up in kodKreskowy until
 * Enter; the code is then checked, stripped of its prefix and looked up, the article's
 * per-warehouse stock is loaded and the general tab is filled. The catalogue tab is filled only
 * when it is shown: a BackgroundWorker fetches the catalogue record off the UI thread, and its
 * completion handler fills the labels, the parameter list and the first image. The
 * daneKatalogoweZaladowane flag and IsBusy checks stop repeat or overlapping fetches.
 * pbGrafika.Tag holds the index of the image being shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Artykuly;
using SelroTro.FormatkiOgolne;
using SelroTro.ModulBazowy;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.PodgladArtykulu
{
    public partial class FmPodgladArtykulu : FmModulBazowy
    {
        /// <summary>
        /// Characters received since the last Enter; built in edKodKreskowy_KeyPress rather than
        /// read from the text box, and shortened in place by WeryfikujKod.
        /// </summary>
        private string kodKreskowy;
        /// <summary>
        /// Null until an article is found or picked; the handlers that start the catalogue fetch
        /// check it first.
        /// </summary>
        private CLArtykul artykul;
        private CLProfiKatalogArtykul artykulWKatalogu;

        /// <summary>
        /// True once catalogue data is on screen; WypelnijDaneOgolne and button1_Click reset it, so
        /// the next visit to the catalogue tab fetches again.
        /// </summary>
        private bool daneKatalogoweZaladowane;
        /// <summary>
        /// Image ids of the current catalogue record; the index kept in pbGrafika.Tag points into
        /// this sequence.
        /// </summary>
        private System.Collections.Generic.IEnumerable<int> listaGrafId;


        private System.Collections.Generic.IEnumerable<string[]> listaParametrow;
        private CLKomunikaty komunikaty;

        /// <summary>
        /// Sets only the module properties through KonstruktorModulu; InitializeComponent is not
        /// called here, so no controls are created.
        /// </summary>
        public FmPodgladArtykulu()
        {
            KonstruktorModulu();
        }
        /// <summary>
        /// Order matters: controls must exist before WypelnijEtykiety writes to them. Focus goes to
        /// the barcode box so a scan lands there at once. The argument is not used.
        /// </summary>
        public FmPodgladArtykulu(object o)
        {
            KonstruktorModulu();
            InitializeComponent();

            komunikaty = new CLKomunikaty();
            WypelnijEtykiety();
            ActiveControl = edKodKreskowy;
        }

        /// <summary>
        /// Sets the properties inherited from FmModulBazowy; the name and description come from
        /// Teksty by number.
        /// </summary>
        private void KonstruktorModulu()
        {
            Nazwa = Teksty.ZwrocTekst(1567);
            Opis = Teksty.ZwrocTekst(1568);
            Wersja = "1.0";
            Instalacja = false;
            TypModulu = "Menu";
            Kod = "MPA";
            Ikona = ListaIkon["PodgladArtykulu"];

            MultiStart = true;
        }

        /// <summary>
        /// Replaces the designer's placeholder texts with texts from Teksty and ProfiResource;
        /// field captions get ": " appended.
        /// </summary>
        private void WypelnijEtykiety()
        {
            edKodKreskowy.ForeColor = System.Drawing.Color.Green;
            pageOgolne.Text = ProfiResource.DanePodstawowe;
            pageDaneKatalogowe.Text = Teksty.ZwrocTekst(1569);

            lblPrefiks.Text = Teksty.ZwrocTekst(140) + ": ";
            lblIndeks.Text = Teksty.ZwrocTekst(141) + ": ";
            lblOpis.Text = Teksty.ZwrocTekst(176) + ": ";
            lblNazwa.Text = ProfiResource.Nazwa + ": ";
            lblStanCalkowity.Text = Teksty.ZwrocTekst(215) + ": ";

            lblNazwaTecDoc.Text = ProfiResource.Nazwa + ": ";
            lblGrupaTecDoc.Text = Teksty.ZwrocTekst(1585) + ": ";
            lblBrakDanych.Text = Teksty.ZwrocTekst(1584);

            lblKryteria.Text = Teksty.ZwrocTekst(1587) + ": ";
            kolumnaParametr.Text = Teksty.ZwrocTekst(1586);
            kolumnaWartosc.Text = Teksty.ZwrocTekst(136);

            kolNazwaMagazynu.Text = Teksty.ZwrocTekst(296);
            kolLokalizacja.Text = Teksty.ZwrocTekst(687);
            kolStan.Text = Teksty.ZwrocTekst(215);
        }

        /// <summary>
        /// Needs artykul.Magazyny filled by ZwrocDaneMagazynoweArtykulu first. It also resets
        /// daneKatalogoweZaladowane and puts the catalogue tab back into its loading state, so a
        /// previous article's catalogue data is not left on screen.
        /// </summary>
        private void WypelnijDaneOgolne()
        {
            daneKatalogoweZaladowane = false;
            lblPrefiksWartosc.Text = artykul.Prefiks;
            lblIndeksWartosc.Text = artykul.Indeks;
            edOpis.Text = artykul.Opis;
            lblNazwaWartosc.Text = artykul.Nazwa;

            // Maps warehouse number to warehouse name; each row looks up its NrMagazynu here.
            var magazyny = Magazyny.ZwrocMagazynyNazwa();
            clvStanNaMagazynach.BeginUpdate();

            clvStanNaMagazynach.Items.Clear();
            // Running total over all warehouses, e.g. stock 3 in one and 2.5 in another shows 5.5.
            decimal stan = 0;
            foreach (var magazyn in artykul.Magazyny)
            {
                var item = clvStanNaMagazynach.Items.Add("");

                item.SubItems[0].Text = magazyny[magazyn.Value.NrMagazynu];
                item.SubItems[1].Text = magazyn.Value.Lokalizacja.ToString();
                item.SubItems[2].Text = magazyn.Value.StanCalkowity.ToString();

                stan += magazyn.Value.StanCalkowity;
            }
            clvStanNaMagazynach.EndUpdate();
            lblStanCalkowityWartosc.Text = stan.ToString();

            flowPanelDaneKatalogowe.Visible = false;
            lblBrakDanych.Visible = false;
            pbDaneKatalogoweProgress.Visible = true;
        }

        /// <summary>
        /// Runs when the checksum fails: blanks the general tab and resets the catalogue tab, but
        /// leaves artykul unchanged.
        /// </summary>
        private void WyczyscDaneOgolne()
        {
            lblPrefiksWartosc.Text = string.Empty;
            lblIndeksWartosc.Text = string.Empty;
            edOpis.Text = string.Empty;
            lblNazwaWartosc.Text = string.Empty;
            clvStanNaMagazynach.Items.Clear();
            lblStanCalkowityWartosc.Text = string.Empty;

            flowPanelDaneKatalogowe.Visible = false;
            lblBrakDanych.Visible = false;
            pbDaneKatalogoweProgress.Visible = true;
        }

        /// <summary>
        /// Creates the shared catalogue client on first use, then starts the worker. The host comes
        /// from the hostpro app setting; the customer and branch numbers come from the supplier
        /// returned by ZwrocDostawceMPF(-1) when there is one.
        /// </summary>
        private void WypelnijDaneKatalogowe()
        {
            if (CLArtykul.KatalogProfi == null)
            {
				string hostpro = System.Configuration.ConfigurationManager.AppSettings["hostpro"] ?? "https://katalog.example";
				var customerpro = "CUSTOMER_NUMBER";
				var brancheidpro = "BRANCH_ID";

                var dostawca = CLDostawcaOnLine.ZwrocDostawceMPF(-1);
                if (dostawca != null)
                {
                    new CLProfiDane();

                    customerpro = dostawca.NrFiks;
                    brancheidpro = dostawca.NrMotonet;

                }
                // If any of the three values is blank, KatalogProfi stays null, DoWork returns
                // null, and the completion handler shows the no-data label.
                if (!string.IsNullOrWhiteSpace(hostpro) && !string.IsNullOrWhiteSpace(customerpro) &&
                    !string.IsNullOrWhiteSpace(brancheidpro))
                    CLArtykul.KatalogProfi = new ClProfiKatalog(hostpro, customerpro, brancheidpro);
            }

            // Callers check IsBusy first, because RunWorkerAsync throws InvalidOperationException
            // while the worker is running.
            bwDaneKatalogowe.RunWorkerAsync();
        }


        /// <summary>
        /// Every character except Enter is appended to kodKreskowy; Enter starts the lookup. The
        /// finally block clears the buffer and the box after every outcome, including early returns
        /// and exceptions, so the next scan starts empty.
        /// </summary>
        private void edKodKreskowy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // On success WeryfikujKod has already stripped any prefix from kodKreskowy, so
                    // the lookup uses the shortened code.
                    if (WeryfikujKod(kodKreskowy))
                    {
                        artykul = CLArtykul.ZwrocArtykul(kodKreskowy, 0, false, 1);

                        if (artykul != null)
                        {
                            ZwrocDaneMagazynoweArtykulu();
                            WypelnijDaneOgolne();
                            // Catalogue data is fetched now only when that tab is showing;
                            // otherwise it is fetched on the tab switch.
                            if (tcDaneArtykulu.SelectedTab == pageDaneKatalogowe && !bwDaneKatalogowe.IsBusy)
                                WypelnijDaneKatalogowe();
                        }
                        else
                        {
                            // Unknown code: if the user agrees, they pick an article and the
                            // barcode is attached to it.
                            if (komunikaty.Pytanie(1845) != DialogResult.Yes) return;
                            var fmArtykuly = new FmArtykuly(new object()) {Wybor_Enter = true};

                            if (fmArtykuly.ShowDialog() != DialogResult.OK)
                                return;

                            artykul = fmArtykuly.ZwrocWybranyArtykul();
                            ZwrocDaneMagazynoweArtykulu();
                            if (!artykul.DodajKodKreskowy(kodKreskowy))
                            {
                                komunikaty.Blad(2236);
                                return;
                            }
                            komunikaty.Informacja(komunikaty.ZwrocTekst(1846) + artykul.PrefiksIndeks);
                        }
                    }
                    else
                    {
                        WyczyscDaneOgolne();
                    }
                }
                finally
                {
                    kodKreskowy = string.Empty;
                    edKodKreskowy.Text = string.Empty;
                }
            }
            else
            {
                kodKreskowy += e.KeyChar;
            }
        }

        /// <summary>
        /// Rebuilds artykul.Magazyny from the rows returned for Art_id. Each row is split on '|'
        /// and parsed by CLDaneMagazynowe. Entries are keyed by NrMagazynu, so a later row with the
        /// same warehouse number replaces an earlier one.
        /// </summary>
        private void ZwrocDaneMagazynoweArtykulu()
        {
            var zwArtykul = new ZWArtykul();
            artykul.Magazyny = new System.Collections.Generic.Dictionary<int, CLDaneMagazynowe>();
            CLDaneMagazynowe daneMagazynowe;

            var wynik = zwArtykul.ZaladujDaneMagazynowe(artykul.Art_id);

            // i starts at 1 so that a row which fails to parse is replaced by CLDaneMagazynowe(i),
            // built from its 1-based position; wynik[i - 1] is the row itself.
            for (var i = 1; i <= wynik.Length; i++)
            {
                try
                {
                    daneMagazynowe = new CLDaneMagazynowe(wynik[i - 1].Split('|'));
                }
                catch
                {
                    daneMagazynowe = new CLDaneMagazynowe(i);
                }

                artykul.Magazyny[daneMagazynowe.NrMagazynu] = daneMagazynowe;
            }
        }
        /// <summary>
        /// Returns the checksum result. When the code is valid, a leading MP (two characters) or
        /// PBR (three characters), in any case, is removed and the result is written to the
        /// kodKreskowy field, not to kod. For example, "mp12345" becomes "12345".
        /// </summary>
        private bool WeryfikujKod(string kod)
        {
            if (CLOgolne.PrzeliczSumeKontrolna(kod))
            {
                if (kod.ToUpper().Substring(0, 2) == "MP") kodKreskowy = kod.Substring(2);
                else if (kod.ToUpper().StartsWith("PBR")) kodKreskowy = kod.Substring(3);

                return true;
            }
            return false;
        }

        /// <summary>
        /// On the catalogue tab, a fetch starts only for a loaded article whose data is not yet
        /// shown and only when no fetch is running. On the other tab, the general data is refilled,
        /// which also clears the flag, so the next visit to the catalogue tab fetches again.
        /// </summary>
        private void tcDaneArtykulu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcDaneArtykulu.SelectedTab == pageDaneKatalogowe)
            {
                if (artykul != null && !daneKatalogoweZaladowane && !bwDaneKatalogowe.IsBusy)
                {
                    WypelnijDaneKatalogowe();
                }
            }
            else
            {
                if (artykul != null)
                    WypelnijDaneOgolne();
                ActiveControl = edKodKreskowy;
            }
        }

        /// <summary>
        /// Opens the articles module for the current branch, starting at the shown article.
        /// </summary>
        private void btArtykul_Click(object sender, EventArgs e)
        {
            if (artykul != null)
            {
                var artykuly = new FmArtykuly(null) {Tag = CLModuly.ListaModulow["Artykuly"]};
                artykuly.UstawMagazynFilie(CLOgolne.AktualnieWybranaFilia, 1);
                artykuly.ArtNaPoczatek = artykul.PrefiksIndeks;
                artykuly.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls. The result is null when no catalogue
        /// client exists.
        /// </summary>
        private void bwDaneKatalogowe_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = CLArtykul.KatalogProfi?.Get(artykul.ArtKatalogId);
        }

        /// <summary>
        /// Runs on the UI thread. An error or a null result shows only the no-data label.
        /// </summary>
        private void bwDaneKatalogowe_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || e.Result == null)
            {
                pbDaneKatalogoweProgress.Visible = false;
                flowPanelDaneKatalogowe.Visible = false;
                lblBrakDanych.Visible = true;
                return;
            }

            artykulWKatalogu = (CLProfiKatalogArtykul)e.Result;
            listaGrafId = artykulWKatalogu.ListaGrafIdJPG;

            pbGrafika.Image = null;
            btnNastepnyObraz.Enabled = false;
            btnPoprzedniObraz.Enabled = false;

            // The first image gets index 0. Next is enabled only when there are two or more
            // images; Previous stays disabled at the first image.
            if (listaGrafId.Count() > 0)
            {
                pbGrafika.Image = CLArtykul.KatalogProfi.Plik(listaGrafId.ElementAt(0));
                pbGrafika.Tag = 0;

                if (listaGrafId.Count() > 1)
                {
                    btnNastepnyObraz.Enabled = true;
                }
            }

            lblGrupaTecDocWartosc.Text = artykulWKatalogu.ElNazwaGen;
            lblNazwaTecDocWartosc.Text = artykulWKatalogu.ElNazwaDD;

            lvKryteria.Items.Clear();
            foreach (var parametr in artykulWKatalogu.Parametry)
            {
                // Each parameter is a pair: the name at [0] and the value at [1].
                lvKryteria.Items.Add(parametr[0]).SubItems.Add(parametr[1]);
            }
            daneKatalogoweZaladowane = true;
            pbDaneKatalogoweProgress.Visible = false;
            flowPanelDaneKatalogowe.Visible = true;
            lblBrakDanych.Visible = false;

            ActiveControl = edKodKreskowy;
        }

        /// <summary>
        /// Steps forward and stores the new index in Tag. With 3 images, going from 0 to 1 keeps
        /// Next enabled (2 &gt; 1); going from 1 to 2 disables it. Previous is enabled once the
        /// index is above 0.
        /// </summary>
        private void btnNastepnyObraz_Click(object sender, EventArgs e)
        {
            pbGrafika.Image = CLArtykul.KatalogProfi.Plik(listaGrafId.ElementAt((int)pbGrafika.Tag + 1));
            pbGrafika.Tag = (int)pbGrafika.Tag + 1;

            if ((listaGrafId.Count() - 1) > (int)pbGrafika.Tag)
            {
                btnNastepnyObraz.Enabled = true;
            }
            else
            {
                btnNastepnyObraz.Enabled = false;
            }

            if ((int)pbGrafika.Tag > 0)
            {
                btnPoprzedniObraz.Enabled = true;
            }
        }

        /// <summary>
        /// Mirror of the Next handler: Previous is disabled when the index reaches 0, and Next is
        /// re-enabled because the view has moved off the last image.
        /// </summary>
        private void btnPoprzedniObraz_Click(object sender, EventArgs e)
        {
            pbGrafika.Image = CLArtykul.KatalogProfi.Plik(listaGrafId.ElementAt((int)pbGrafika.Tag - 1));
            pbGrafika.Tag = (int)pbGrafika.Tag - 1;

            if ((int)pbGrafika.Tag > 0)
            {
                btnPoprzedniObraz.Enabled = true;
            }
            else
            {
                btnPoprzedniObraz.Enabled = false;
            }

            if ((listaGrafId.Count() - 1) > (int)pbGrafika.Tag)
            {
                btnNastepnyObraz.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the current image in an FmGrafika dialog.
        /// </summary>
        private void pbGrafika_Click(object sender, EventArgs e)
        {
            var pokaz = new FmGrafika(pbGrafika.Image);
            pokaz.ShowDialog();
        }

        /// <summary>
        /// Magazyn has no case, so it leaves the tab unchanged. Selecting a different tab raises
        /// SelectedIndexChanged, which loads data as described there.
        /// </summary>
        public void UstawZakladke(ePageDane page)
        {
            switch (page)
            {
                case ePageDane.Ogolne:
                    tcDaneArtykulu.SelectedTab = pageOgolne;
                    break;
                case ePageDane.Katalog:
                    tcDaneArtykulu.SelectedTab = pageDaneKatalogowe;
                    break;
            }
        }

        public enum ePageDane
        {
            Ogolne,
            Katalog,
            Magazyn,
        }

        /// <summary>
        /// Picks an article by hand instead of by barcode; stock is reloaded and the flag cleared.
        /// If the catalogue tab is open, the general tab is refilled only when the user switches
        /// back to it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var fmArtykuly = new FmArtykuly(null) {Wybor_Enter = true};

            if (fmArtykuly.ShowDialog() != DialogResult.OK)
                return;

            artykul = fmArtykuly.ZwrocWybranyArtykul();
            ZwrocDaneMagazynoweArtykulu();
            daneKatalogoweZaladowane = false;

            if (tcDaneArtykulu.SelectedTab == pageDaneKatalogowe)
            {
                if (artykul != null && !daneKatalogoweZaladowane && !bwDaneKatalogowe.IsBusy)
                {
                    WypelnijDaneKatalogowe();
                }
            }
            else
            {
                WypelnijDaneOgolne();
            }
        }

        private void FmPodgladArtykulu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                Close();
        }
    }

    
}

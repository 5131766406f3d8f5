/*
 * Checks the preview window as it starts up, and how it handles tabs and Escape. Every control
 * text and every column header of the two lists is collected; none may begin with an underscore,
 * and a fixed set of Polish labels must be among them. Focus must start in the barcode field.
 * UstawZakladke must select the named tab pages, and Escape in the barcode field must close the
 * window.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.PodgladArtykulu;
using Xunit;

namespace SelroTro.Testy
{
    public class OknoTesty
    {
        static IEnumerable<Control> Kontrolki(Control rodzic)
        {
            // Walks the tree depth first, listing each child followed by all of its descendants.
            // The parent itself is not included.
            return rodzic.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Kontrolki(k)));
        }

        [Fact]
        public void Start_EtykietyKolumnyIZakladkiZTablicyTekstow_KursorWPoluKodu()
        {
            Pomoc.ZOknem(fm =>
            {
                // Column headers are not controls, so the headers of clvStanNaMagazynach and
                // lvKryteria are added to the control texts separately.
                var teksty = Kontrolki(fm).Select(k => k.Text)
                    .Concat(new[] { "clvStanNaMagazynach", "lvKryteria" }
                        .SelectMany(l => Pomoc.Pole<ListView>(fm, l).Columns.Cast<ColumnHeader>().Select(k => k.Text)))
                    .ToList();

                Assert.DoesNotContain(teksty, t => t.StartsWith("_"));
                // The collected texts may include other strings. The check only requires every
                // listed label to appear at least once.
                Assert.Subset(new HashSet<string>(teksty), new HashSet<string>
                {
                    "Dane podstawowe", "Dane katalogowe", "Prefiks: ", "Indeks: ", "Nazwa: ", "Opis: ", "Stan: ", "Grupa: ",
                    "Kryteria: ", "BRAK DANYCH", "Parametr", "Wartość", "Magazyn", "Lokalizacja", "Stan"
                });
                // Aktywna follows nested containers down, so this compares with the innermost
                // focused control.
                Assert.Same(Pomoc.Pole<TextBox>(fm, "edKodKreskowy"), Pomoc.Aktywna(fm));
            });
        }

        [Fact]
        public void UstawZakladke_WybieraZakladkeKataloguIOgolna()
        {
            Pomoc.ZOknem(fm =>
            {
                var zakladki = Pomoc.Pole<TabControl>(fm, "tcDaneArtykulu");
                fm.UstawZakladke(FmPodgladArtykulu.ePageDane.Katalog);
                Assert.Equal("pageDaneKatalogowe", zakladki.SelectedTab.Name);
                fm.UstawZakladke(FmPodgladArtykulu.ePageDane.Ogolne);
                Assert.Equal("pageOgolne", zakladki.SelectedTab.Name);
            });
        }

        [Fact]
        public void Escape_WPoluKodu_ZamykaOkno()
        {
            Pomoc.ZOknem(fm =>
            {
                // Escape goes in as WM_KEYDOWN (0x100). The test then pumps messages until the
                // form is disposed, which fails after 15 s if it never closes.
                Pomoc.Klawisz(Pomoc.Pole<TextBox>(fm, "edKodKreskowy"), 0x100, (int)Keys.Escape);
                Pomoc.Czekaj(() => fm.IsDisposed);
            });
        }
    }
}

/*
 * Tests what scanning fills in on the general tab, and the check-digit rule that decides which
 * codes are looked up at all. A known code shows the article, one stock row per warehouse and
 * their total. Internal codes with a letter prefix are found in either letter case. A warehouse
 * with no stock record shows an empty location and 0. A failed check digit or an empty scan clears
 * the data. Going back to the general tab reloads it. The last theory calls
 * CLOgolne.PrzeliczSumeKontrolna directly.
 */
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.PodgladArtykulu;
using Xunit;

namespace SelroTro.Testy
{
    public class SkanowanieTesty
    {
        static string[][] Stany(FmPodgladArtykulu fm)
        {
            // Each row lists the warehouse, the location and the quantity.
            return Pomoc.Wiersze(Pomoc.Pole<ListView>(fm, "clvStanNaMagazynach"));
        }

        [Fact]
        public void ZnanyKod_PokazujeArtykulIStanWKazdymMagazynie()
        {
            Pomoc.ZOknem(fm =>
            {
                Pomoc.Skanuj(fm, "5901234123457");

                Assert.Equal("BOS", Pomoc.Tekst(fm, "lblPrefiksWartosc"));
                Assert.Equal("0986452041", Pomoc.Tekst(fm, "lblIndeksWartosc"));
                Assert.Equal("Filtr oleju", Pomoc.Tekst(fm, "lblNazwaWartosc"));
                Assert.StartsWith("Filtr oleju wkręcany", Pomoc.Tekst(fm, "edOpis"));
                Assert.Equal(new[]
                {
                    new[] { "Magazyn główny", "A-01-03", "12" },
                    new[] { "Magazyn Kraków", "K-02-01", 4.5m.ToString() },
                    new[] { "Magazyn zwrotów", "Z-01", "1" }
                }, Stany(fm));
                // The total is 12 + 4.5 + 1 = 17.5.
                Assert.Equal(17.5m.ToString(), Pomoc.Tekst(fm, "lblStanCalkowityWartosc"));
            });
        }

        /// <summary>
        /// PrzeliczSumeKontrolna skips leading letters, so MP20000011 is checked as 20000011. The
        /// lowercase prefix must find the same article as the uppercase one.
        /// </summary>
        [Theory]
        [InlineData("MP20000011", "GDB1330")]
        [InlineData("PBR10000045", "BKR6E")]
        [InlineData("pbr10000045", "BKR6E")]
        public void KodWewnetrzny_SzukanyBezPrzedrostka(string kod, string indeks)
        {
            Pomoc.ZOknem(fm =>
            {
                Pomoc.Skanuj(fm, kod);
                Assert.Equal(indeks, Pomoc.Tekst(fm, "lblIndeksWartosc"));
            });
        }

        [Fact]
        public void MagazynBezZapisuStanu_PustaLokalizacjaIZeroweStan()
        {
            Pomoc.ZOknem(fm =>
            {
                Pomoc.Skanuj(fm, "5907654000026");

                Assert.Equal(new[]
                {
                    new[] { "Magazyn główny", "D-02-06", "3" },
                    new[] { "Magazyn Kraków", "", "0" },
                    new[] { "Magazyn zwrotów", "Z-03", "1" }
                }, Stany(fm));
                // The total is 3 + 0 + 1 = 4, shown without decimals.
                Assert.Equal("4", Pomoc.Tekst(fm, "lblStanCalkowityWartosc"));
            });
        }

        [Theory]
        [InlineData("5901234123450")]
        [InlineData("")]
        public void ZlaCyfraKontrolnaAlboPustePole_CzysciDane(string kod)
        {
            Pomoc.ZOknem(fm =>
            {
                // A known article is loaded first, so there is data for the second scan to clear.
                Pomoc.Skanuj(fm, "5901234123457");
                // 5901234123450 fails the check because the digits before it require 7 as the
                // check digit. An empty scan sends only Enter.
                Pomoc.Skanuj(fm, kod);

                Assert.Equal("", Pomoc.Tekst(fm, "lblPrefiksWartosc"));
                Assert.Equal("", Pomoc.Tekst(fm, "lblStanCalkowityWartosc"));
                Assert.Empty(Stany(fm));
            });
        }

        [Fact]
        public void PowrotNaZakladkeOgolna_PokazujeDaneZnowuIKursorWPoluKodu()
        {
            Pomoc.ZOknem(fm =>
            {
                Pomoc.Skanuj(fm, "5901234123457");
                fm.UstawZakladke(FmPodgladArtykulu.ePageDane.Katalog);
                // The prefix label is blanked by hand while the catalog tab is shown. Seeing BOS
                // again therefore proves that returning to the general tab reloads the data rather
                // than keeping the old text.
                Pomoc.Pole<Label>(fm, "lblPrefiksWartosc").Text = "";

                fm.UstawZakladke(FmPodgladArtykulu.ePageDane.Ogolne);

                Assert.Equal("BOS", Pomoc.Tekst(fm, "lblPrefiksWartosc"));
                Assert.Equal(3, Stany(fm).Length);
                Assert.Same(Pomoc.Pole<TextBox>(fm, "edKodKreskowy"), Pomoc.Aktywna(fm));
            });
        }

        /// <summary>
        /// The checked digits are those after any leading letters, with weights 1 and 3 alternating
        /// from the left and 3 on the digit just before the check digit. For 5901234123457 the sum
        /// is 83, and (10-3)%10 = 7. For PBR10000045 the sum is 1×3 + 4×3 = 15, giving 5. A code of
        /// seven digits is too short, a letter inside the digits fails, and null is treated as
        /// empty.
        /// </summary>
        [Theory]
        [InlineData("5901234123457", true)]
        [InlineData("20000011", true)]
        [InlineData("PBR10000045", true)]
        [InlineData("5901234123450", false)]
        [InlineData("2000008", false)]
        [InlineData("59012341A3457", false)]
        [InlineData(null, false)]
        public void PrzeliczSumeKontrolna_CyfraKontrolnaGS1PoPrzedrostku(string kod, bool poprawny)
        {
            Assert.Equal(poprawny, CLOgolne.PrzeliczSumeKontrolna(kod));
        }
    }
}

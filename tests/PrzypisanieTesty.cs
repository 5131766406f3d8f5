/*
 * Tests how the preview window assigns an unknown barcode to an article, plus the Search and
 * Article buttons. Scanning a valid but unknown code must ask question 1845; answering Yes opens
 * the article list, and choosing an article saves the code and confirms with message 1846 plus the
 * prefix and index. Answering No, or closing the list, must leave KodyKreskowe.txt unchanged. A
 * code that another writer assigns while the list is open must be refused with message 2236. Each
 * test instance keeps the file's text and writes it back in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.PodgladArtykulu;
using Xunit;

namespace SelroTro.Testy
{
    // Każdy test przywraca plik kodów kreskowych.
    public class PrzypisanieTesty : IDisposable
    {
        /// <summary>
        /// This code passes the GS1 check. The weights 1,3,1,3… over 590765400009 give
        /// 5+27+0+21+6+15+4+0+0+0+0+27 = 105, and (10-5)%10 = 5, the last digit. The code is simply
        /// not in KodyKreskowe.txt.
        /// </summary>
        const string NieznanyKod = "5907654000095";
        static readonly string plikKodow = Path.Combine(Pomoc.Dane, "KodyKreskowe.txt");
        /// <summary>
        /// This is read when xUnit builds the instance for a test, before the test changes
        /// anything.
        /// </summary>
        readonly string kody = File.ReadAllText(plikKodow);

        public void Dispose()
        {
            File.WriteAllText(plikKodow, kody);
        }

        [Fact]
        public void NieznanyKod_Tak_ZapisujeKodDoWybranegoArtykulu()
        {
            Pomoc.ZOknem(fm =>
            {
                var komunikaty = new List<string>();
                // The three answers are used in order: Yes to the question, NGK… no, SKF VKBA3525
                // from the list, then OK on the confirmation. Both message texts are recorded.
                Pomoc.Odpowiadaj(Pomoc.Komunikat(DialogResult.Yes, komunikaty), Pomoc.WybierzArtykul("SKF VKBA3525"),
                    Pomoc.Komunikat(DialogResult.OK, komunikaty));
                Pomoc.Skanuj(fm, NieznanyKod);

                Assert.Equal(new[] { Teksty.ZwrocTekst(1845), Teksty.ZwrocTekst(1846) + "SKF VKBA3525" }, komunikaty);
                fm.UstawZakladke(FmPodgladArtykulu.ePageDane.Katalog);
                // Switching to the catalog tab and back reloads the general tab, which now shows
                // the article the code was assigned to.
                fm.UstawZakladke(FmPodgladArtykulu.ePageDane.Ogolne);
                Assert.Equal("VKBA3525", Pomoc.Tekst(fm, "lblIndeksWartosc"));

                Pomoc.Skanuj(fm, "5901234123457");
                // No answers are queued any more, so a new question here would block the test.
                // Showing VKBA3525 directly proves that the code was stored.
                Pomoc.Skanuj(fm, NieznanyKod);
                Assert.Equal("VKBA3525", Pomoc.Tekst(fm, "lblIndeksWartosc"));
            });
        }

        [Theory]
        [InlineData(DialogResult.No)]
        [InlineData(DialogResult.Yes)]
        public void NieznanyKod_NieAlboZamknietaLista_NicNieZmienia(DialogResult odpowiedz)
        {
            Pomoc.ZOknem(fm =>
            {
                // With Yes, the list opens and is closed without a choice. With No, only the
                // question gets an answer.
                if (odpowiedz == DialogResult.Yes)
                    Pomoc.Odpowiadaj(Pomoc.Komunikat(odpowiedz), lista => lista.Close());
                else
                    Pomoc.Odpowiadaj(Pomoc.Komunikat(odpowiedz));
                Pomoc.Skanuj(fm, NieznanyKod);

                Assert.Equal(kody, File.ReadAllText(plikKodow));
                // An unknown code that passes the check shows "-" as the index. A failed check
                // digit in SkanowanieTesty leaves the label empty instead.
                Assert.Equal("-", Pomoc.Tekst(fm, "lblIndeksWartosc"));

                Pomoc.Skanuj(fm, "5901234123457");
                // The window still handles a known code after the refused assignment.
                Assert.Equal("0986452041", Pomoc.Tekst(fm, "lblIndeksWartosc"));
            });
        }

        [Fact]
        public void KodPrzypisanyWMiedzyczasie_ZapisOdrzucony_Blad2236()
        {
            Pomoc.ZOknem(fm =>
            {
                var komunikaty = new List<string>();
                Pomoc.Odpowiadaj(Pomoc.Komunikat(DialogResult.Yes),
                    lista =>
                    {
                        // The code is appended to the file while the list is open, before an
                        // article is chosen. The save that follows therefore finds the code
                        // already in use and writes nothing.
                        File.AppendAllText(plikKodow, NieznanyKod + "|2\n");
                        Pomoc.WybierzArtykul("SKF VKBA3525")(lista);
                    },
                    Pomoc.Komunikat(DialogResult.OK, komunikaty));
                Pomoc.Skanuj(fm, NieznanyKod);

                // Only the final message is recorded, because the first Komunikat was given no
                // list. That final message must be the rejection 2236, not confirmation 1846.
                Assert.Equal(new[] { Teksty.ZwrocTekst(2236) }, komunikaty);

                Pomoc.Skanuj(fm, "5901234123457");
                Assert.Equal("0986452041", Pomoc.Tekst(fm, "lblIndeksWartosc"));
            });
        }

        [Fact]
        public void PrzyciskSzukaj_PokazujeWybranyArtykulZeStanem()
        {
            Pomoc.ZOknem(fm =>
            {
                Pomoc.Odpowiadaj(Pomoc.WybierzArtykul("NGK BKR6E"));
                // button1 opens the article list, and the queued answer picks NGK BKR6E from it.
                Pomoc.Pole<Button>(fm, "button1").PerformClick();

                Assert.Equal("BKR6E", Pomoc.Tekst(fm, "lblIndeksWartosc"));
                Assert.Equal("59", Pomoc.Tekst(fm, "lblStanCalkowityWartosc"));
            });
        }

        [Fact]
        public void PrzyciskArtykul_OtwieraArtykulyFiliiZPokazanymArtykulemNaPoczatku()
        {
            Pomoc.ZOknem(fm =>
            {
                string tytul = null;
                ListViewItem pierwszy = null;
                // Scanning the internal code first makes BKR6E the shown article, which the
                // Article window must then put at the top.
                Pomoc.Skanuj(fm, "PBR10000045");
                Pomoc.Odpowiadaj(artykuly =>
                {
                    tytul = artykuly.Text;
                    pierwszy = Pomoc.Pole<ListView>(artykuly, "clvArtykuly").Items[0];
                    artykuly.Close();
                });
                Pomoc.Pole<Button>(fm, "btArtykul").PerformClick();

                // The title must name branch 1 and its main warehouse.
                Assert.Equal("Artykuły - Filia 1, Magazyn główny", tytul);
                Assert.Equal(new[] { "NGK BKR6E", "Świeca zapłonowa", "40" }, new[] { pierwszy.Text, pierwszy.SubItems[1].Text, pierwszy.SubItems[2].Text });
                // The shown article must be the first row and also selected.
                Assert.True(pierwszy.Selected);
            });
        }
    }
}

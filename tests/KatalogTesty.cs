/*
 * Tests the catalog tab of the article preview window against a KatalogProfi server process that
 * is started for each test. Each test opens the window through Pomoc.ZOknem, scans a barcode,
 * switches to the catalog tab and waits until either the catalog panel or the no-data label is
 * visible. The tests check the group, name and criteria, browsing through the images, the image
 * viewer, and refreshing for a new article. They also check the no-data outcome in four cases: the
 * catalog does not know the article, the catalog is not created, fetching throws, or the server
 * has gone. Two tests change shared state (DostawcyOnLine.txt and the static
 * CLArtykul.KatalogProfi) and restore it in finally.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelroTro.Artykuly;
using SelroTro.FormatkiOgolne;
using SelroTro.Ogolne;
using SelroTro.PodgladArtykulu;
using Xunit;

namespace SelroTro.Testy
{
    // Każdy test z zaślepką katalogu Profi (stubs/KatalogProfi) pod adresem z App.config.
    public class KatalogTesty : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so this initializer starts a separate
        /// server on port 8765 for each test. Standard output is redirected so that the constructor
        /// can read the server's banner line.
        /// </summary>
        readonly Process zaslepka = Process.Start(new ProcessStartInfo("mono", "KatalogProfi.exe http://localhost:8765/")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
        });

        public KatalogTesty()
        {
            // The server prints its banner only after HttpListener.Start, so this blocking read
            // returns once the port is listening. Without it, the window's first catalog request
            // could arrive before the server is up.
            zaslepka.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // KatalogNieOdpowiada_BrakDanych calls Dispose itself, and xUnit calls it again after
            // the test. The HasExited check makes that second call skip Kill, and WaitForExit then
            // returns at once.
            if (!zaslepka.HasExited)
                zaslepka.Kill();
            // Waiting for the process to exit frees port 8765 before the next test starts its own
            // server there.
            zaslepka.WaitForExit();
        }

        static void NaZakladceKatalogu(FmPodgladArtykulu fm, string kod)
        {
            Pomoc.Skanuj(fm, kod);
            fm.UstawZakladke(FmPodgladArtykulu.ePageDane.Katalog);
            // The catalog tab fills in only after a while, so Czekaj pumps messages until one of
            // the two outcomes shows. It fails after 15 s if neither appears.
            Pomoc.Czekaj(() => Pomoc.Pole<Control>(fm, "flowPanelDaneKatalogowe").Visible || Pomoc.Pole<Control>(fm, "lblBrakDanych").Visible);
        }

        static int SzerokoscObrazu(FmPodgladArtykulu fm)
        {
            // The three catalog images are told apart only by their pixel width: 120, 160 and 200.
            return Pomoc.Pole<PictureBox>(fm, "pbGrafika").Image.Width;
        }

        [Fact]
        public void ZakladkaKatalogu_GrupaNazwaKryteriaIPierwszyObrazJPG()
        {
            Pomoc.ZOknem(fm =>
            {
                NaZakladceKatalogu(fm, "5901234123457");

                // Barcode 5901234123457 is the oil filter that the other test files show with
                // prefix BOS and index 0986452041.
                Assert.Equal("Filtry / Filtr oleju", Pomoc.Tekst(fm, "lblGrupaTecDocWartosc"));
                Assert.Equal("Filtr oleju", Pomoc.Tekst(fm, "lblNazwaTecDocWartosc"));
                Assert.Equal(new[]
                {
                    new[] { "Wysokość [mm]", "86" },
                    new[] { "Średnica zewnętrzna [mm]", "76" },
                    new[] { "Gwint", "3/4-16 UNF" }
                }, Pomoc.Wiersze(Pomoc.Pole<ListView>(fm, "lvKryteria")));
                // The catalog tab starts on the first image, the one that is 120 pixels wide.
                Assert.Equal(120, SzerokoscObrazu(fm));
            });
        }

        [Fact]
        public void Strzalki_PrzechodzaPoObrazachJPG_IWylaczajaSieNaKoncach()
        {
            Pomoc.ZOknem(fm =>
            {
                var nastepny = Pomoc.Pole<Button>(fm, "btnNastepnyObraz");
                var poprzedni = Pomoc.Pole<Button>(fm, "btnPoprzedniObraz");
                NaZakladceKatalogu(fm, "5901234123457");
                // On the first image, only the next-image button is enabled.
                Assert.Equal(new[] { true, false }, new[] { nastepny.Enabled, poprzedni.Enabled });

                nastepny.PerformClick();
                Assert.Equal(160, SzerokoscObrazu(fm));
                nastepny.PerformClick();
                Assert.Equal(200, SzerokoscObrazu(fm));
                // After two clicks the 200-pixel image is the last one, so the buttons swap: next
                // is disabled and previous is enabled.
                Assert.Equal(new[] { false, true }, new[] { nastepny.Enabled, poprzedni.Enabled });

                poprzedni.PerformClick();
                poprzedni.PerformClick();
                // Two clicks back return to the first image and restore the starting button state.
                Assert.Equal(120, SzerokoscObrazu(fm));
                Assert.Equal(new[] { true, false }, new[] { nastepny.Enabled, poprzedni.Enabled });
            });
        }

        [Fact]
        public void KlikNaObraz_OtwieraGoWFmGrafika()
        {
            Pomoc.ZOknem(fm =>
            {
                Image pokazany = null;
                var obraz = Pomoc.Pole<PictureBox>(fm, "pbGrafika");
                NaZakladceKatalogu(fm, "5901234123457");
                // The responder is registered before the click. If the click opens FmGrafika
                // modally, it does not return until the window closes, and only the UI-thread
                // timer can answer it.
                Pomoc.Odpowiadaj(okno =>
                {
                    Assert.IsType<FmGrafika>(okno);
                    pokazany = okno.Controls.OfType<PictureBox>().Single().Image;
                    okno.Close();
                });
                // PictureBox has no PerformClick, so the protected OnClick is invoked through
                // reflection. This raises the Click event as a mouse click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obraz, new object[] { EventArgs.Empty });

                // The viewer must receive the same Image instance that the tab shows, not a
                // reloaded one.
                Assert.Same(obraz.Image, pokazany);
            });
        }

        [Fact]
        public void ArtykulNieznanyKatalogowi_BrakDanych()
        {
            Pomoc.ZOknem(fm =>
            {
                // The window knows this barcode (SkanowanieTesty shows its stock), but the catalog
                // has no article for it.
                NaZakladceKatalogu(fm, "5907654000026");
                Assert.True(Pomoc.Pole<Control>(fm, "lblBrakDanych").Visible);
            });
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void NowyArtykulNaZaladowanejZakladceKatalogu_PrzyciskiemSzukajAlboSkanem_PokazujeJegoKatalog(bool przyciskSzukaj)
        {
            Pomoc.ZOknem(fm =>
            {
                NaZakladceKatalogu(fm, "5901234123457");
                // Both paths load a different article while the catalog tab is already filled. One
                // uses button1 and the article list, answered by WybierzArtykul; the other scans
                // the internal code of the same spark plug.
                if (przyciskSzukaj)
                {
                    Pomoc.Odpowiadaj(Pomoc.WybierzArtykul("NGK BKR6E"));
                    Pomoc.Pole<Button>(fm, "button1").PerformClick();
                }
                else
                    Pomoc.Skanuj(fm, "PBR10000045");

                // Waiting for the spark plug's group shows that the open catalog tab reloads for
                // the new article without being selected again.
                Pomoc.Czekaj(() => Pomoc.Tekst(fm, "lblGrupaTecDocWartosc") == "Układ zapłonowy / Świeca zapłonowa");
            });
        }

        // Konto MPF bez numeru klienta (katalog nie powstaje) i adres katalogu bez http:// (pobieranie rzuca wyjątek).
        [Theory]
        [InlineData("MPF|-1||12\n", null)]
        [InlineData("MPF|-1|400123|12\n", "localhost:8765")]
        public void KatalogNieUtworzonyAlboPobieranieRzuca_BrakDanych(string dostawcy, string adres)
        {
            var plik = Path.Combine(Pomoc.Dane, "DostawcyOnLine.txt");
            // DostawcyOnLine.txt is read by other tests too, so its content is kept here and
            // written back in finally.
            var zapisani = File.ReadAllText(plik);
            // In the first case the MPF line has an empty third field (NrFiks) and 12 as the
            // fourth (NrMotonet).
            File.WriteAllText(plik, dostawcy);
            // KatalogProfi is static and shared by every window, so it is set directly here and
            // reset to null in finally. Test parallelization is turned off in Pomoc.cs, so no
            // other test sees the changed value.
            CLArtykul.KatalogProfi = adres == null ? null : new ClProfiKatalog(adres, "400123", "12");
            try
            {
                Pomoc.ZOknem(fm =>
                {
                    NaZakladceKatalogu(fm, "5901234123457");
                    Assert.True(Pomoc.Pole<Control>(fm, "lblBrakDanych").Visible);
                });
            }
            finally
            {
                File.WriteAllText(plik, zapisani);
                CLArtykul.KatalogProfi = null;
            }
        }

        [Fact]
        public void KatalogNieOdpowiada_BrakDanych()
        {
            // The server is killed before the window opens, so catalog requests reach nothing at
            // localhost:8765.
            Dispose();
            Pomoc.ZOknem(fm =>
            {
                NaZakladceKatalogu(fm, "5901234123457");
                Assert.True(Pomoc.Pole<Control>(fm, "lblBrakDanych").Visible);
            });
        }
    }
}

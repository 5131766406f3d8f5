/*
 * Gives the forms article, barcode and stock rows read from the data files, and appends new
 * barcode rows. Each call rereads its files.
 */
using System.Collections.Generic;
using System.Linq;

namespace SelroTro.Zwrotnica
{
    public class ZWArtykul
    {
        public IEnumerable<string[]> ZaladujArtykuly()
        {
            return ZWPlik.Wczytaj("Artykuly.txt");
        }

        public string[] ZaladujArtykul(string kodKreskowy)
        {
            var kod = ZWPlik.Wczytaj("KodyKreskowe.txt").FirstOrDefault(w => w[0] == kodKreskowy);
            // A barcode row is code|articleId; the id is matched against the first field of
            // Artykuly.txt, and an unknown code or unmatched id gives null.
            return kod == null ? null : ZaladujArtykuly().FirstOrDefault(w => w[0] == kod[1]);
        }

        // Wiersz na każdy magazyn, w kolejności magazynów: NrMagazynu|Lokalizacja|StanCalkowity, pusty bez zapisu stanu.
        public string[] ZaladujDaneMagazynowe(int artId)
        {
            var stany = ZWPlik.Wczytaj("StanyMagazynowe.txt").Where(w => w[0] == artId.ToString()).ToList();
            return ZWPlik.Wczytaj("Magazyny.txt")
                .Select(m => stany.Where(s => s[1] == m[0]).Select(s => string.Join("|", s.Skip(1))).FirstOrDefault() ?? string.Empty)
                .ToArray();
        }

        public bool DodajKodKreskowy(string kodKreskowy, int artId)
        {
            // The match is exact and case-sensitive, so "abc" and "ABC" count as different codes.
            if (ZWPlik.Wczytaj("KodyKreskowe.txt").Any(w => w[0] == kodKreskowy))
                return false;

            ZWPlik.Dopisz("KodyKreskowe.txt", kodKreskowy, artId.ToString());
            return true;
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using SelroTro.Zwrotnica;

namespace SelroTro.Ogolne
{
    // Tablica tekstów programu: plik Dane/Teksty.txt, wiersze nr|tekst.
    public static class Teksty
    {
        /// <summary>
        /// Filled once on first use of the class; a repeated number or missing file makes every
        /// later call fail.
        /// </summary>
        private static readonly Dictionary<int, string> teksty =
            ZWPlik.Wczytaj("Teksty.txt").ToDictionary(w => int.Parse(w[0]), w => w[1]);

        public static string ZwrocTekst(int nr)
        {
            // An unknown number throws KeyNotFoundException.
            return teksty[nr];
        }
    }
}

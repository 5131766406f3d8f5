/*
 * Reads Magazyny.txt into a map from warehouse number to name; a repeated number throws.
 */
using System.Collections.Generic;
using System.Linq;
using SelroTro.Zwrotnica;

namespace SelroTro.Ogolne
{
    public static class Magazyny
    {
        public static Dictionary<int, string> ZwrocMagazynyNazwa()
        {
            return ZWPlik.Wczytaj("Magazyny.txt").ToDictionary(w => int.Parse(w[0]), w => w[1]);
        }
    }
}

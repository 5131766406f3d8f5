/*
 * Holds one article's stock in one warehouse, either parsed from a
 * NrMagazynu|Lokalizacja|StanCalkowity row or created empty for a warehouse number.
 */
using System.Globalization;

namespace SelroTro.ObiektyDanych
{
    public class CLDaneMagazynowe
    {
        public int NrMagazynu { get; private set; }
        public string Lokalizacja { get; private set; }
        public decimal StanCalkowity { get; private set; }

        public CLDaneMagazynowe(string[] dane)
        {
            NrMagazynu = int.Parse(dane[0]);
            Lokalizacja = dane[1];
            // Invariant culture means "12.5" parses with a dot whatever the system locale.
            StanCalkowity = decimal.Parse(dane[2], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// StanCalkowity stays at its default of 0.
        /// </summary>
        public CLDaneMagazynowe(int nrMagazynu)
        {
            NrMagazynu = nrMagazynu;
            Lokalizacja = string.Empty;
        }
    }
}

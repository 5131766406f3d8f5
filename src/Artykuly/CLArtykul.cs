using System.Collections.Generic;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly
{
    public class CLArtykul
    {
        public static ClProfiKatalog KatalogProfi;

        public int Art_id { get; private set; }
        public string Prefiks { get; private set; }
        public string Indeks { get; private set; }
        public string Nazwa { get; private set; }
        public string Opis { get; private set; }
        public string ArtKatalogId { get; private set; }
        public Dictionary<int, CLDaneMagazynowe> Magazyny { get; set; }

        public string PrefiksIndeks
        {
            get { return Prefiks + " " + Indeks; }
        }

        // Wiersz pliku Artykuly.txt: Art_id|Prefiks|Indeks|Nazwa|Opis|ArtKatalogId.
        public CLArtykul(string[] dane)
        {
            Art_id = int.Parse(dane[0]);
            Prefiks = dane[1];
            Indeks = dane[2];
            Nazwa = dane[3];
            Opis = dane[4];
            ArtKatalogId = dane[5];
        }

        // Artykuł, do którego należy kod kreskowy, albo null. Jedyne wywołanie (podgląd) szuka po kodzie,
        // nie po artId (0), bez danych magazynowych (ładuje je sam), w filii 1.
        public static CLArtykul ZwrocArtykul(string kodKreskowy, int artId, bool zDanymiMagazynowymi, int filia)
        {
            var dane = new ZWArtykul().ZaladujArtykul(kodKreskowy);
            return dane == null ? null : new CLArtykul(dane);
        }

        // false, bez zapisu, gdy kod należy już do artykułu.
        public bool DodajKodKreskowy(string kodKreskowy)
        {
            return new ZWArtykul().DodajKodKreskowy(kodKreskowy, Art_id);
        }
    }
}

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.ModulBazowy
{
    // Podstawa okna każdego modułu: opis modułu; klawisze trafiają do formatki także spod pól (KeyPreview).
    public class FmModulBazowy : Form
    {
        // Ikony modułów: puste obrazki zastępcze.
        protected static readonly Dictionary<string, Image> ListaIkon = new Dictionary<string, Image>
        {
            { "PodgladArtykulu", new Bitmap(32, 32) },
            { "Artykuly", new Bitmap(32, 32) }
        };

        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public string Wersja { get; set; }
        public bool Instalacja { get; set; }
        public string TypModulu { get; set; }
        public string Kod { get; set; }
        public Image Ikona { get; set; }
        public bool MultiStart { get; set; }

        public FmModulBazowy()
        {
            KeyPreview = true;
        }
    }
}

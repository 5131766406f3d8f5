/*
 * Fetches article data and images over HTTP GET from a catalogue host. Get turns the XML reply
 * into a CLProfiKatalogArtykul, and Plik turns the reply into an Image. Both go through Pobierz,
 * which adds the customer and branch query parameters. It returns null when the request fails with
 * a WebException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace SelroTro.Ogolne
{
    // Klient katalogu Profi: GET {host}/artykul/{id} (XML artykułu) i {host}/grafika/{id} (plik), z numerem klienta i oddziału.
    public class ClProfiKatalog
    {
        private readonly string host;
        private readonly string customer;
        private readonly string branch;

        public ClProfiKatalog(string host, string customer, string branch)
        {
            // Trimming the trailing slash keeps the "{0}/{1}" format from producing a double
            // slash.
            this.host = host.TrimEnd('/');
            this.customer = customer;
            this.branch = branch;
        }

        // null, gdy katalog nie zna artykułu albo nie odpowiada.
        public CLProfiKatalogArtykul Get(string artKatalogId)
        {
            // Escaping keeps an identifier containing '/' or spaces inside one path segment.
            var dane = Pobierz("artykul/" + Uri.EscapeDataString(artKatalogId));
            // A reply that is not well-formed XML throws here; only request failures become null.
            return dane == null ? null : new CLProfiKatalogArtykul(XElement.Parse(Encoding.UTF8.GetString(dane)));
        }

        public Image Plik(int grafId)
        {
            var dane = Pobierz("grafika/" + grafId);
            // The stream is not disposed; GDI+ needs the source stream to stay open while the
            // Image is in use.
            return dane == null ? null : Image.FromStream(new MemoryStream(dane));
        }

        private byte[] Pobierz(string sciezka)
        {
            var zadanie = WebRequest.Create(string.Format("{0}/{1}?customer={2}&branch={3}", host, sciezka,
                Uri.EscapeDataString(customer), Uri.EscapeDataString(branch)));
            // Milliseconds, so 10 seconds; a timeout surfaces as a WebException and yields null.
            zadanie.Timeout = 10000;
            try
            {
                // GetResponse throws a WebException for HTTP error statuses such as 404, which is
                // how an unknown article becomes null.
                using (var odpowiedz = zadanie.GetResponse())
                using (var dane = new MemoryStream())
                {
                    odpowiedz.GetResponseStream().CopyTo(dane);
                    return dane.ToArray();
                }
            }
            catch (WebException)
            {
                return null;
            }
        }
    }

    public class CLProfiKatalogArtykul
    {
        public string ElNazwaGen { get; private set; }
        public string ElNazwaDD { get; private set; }
        public List<string[]> Parametry { get; private set; }
        public List<int> ListaGrafIdJPG { get; private set; }

        public CLProfiKatalogArtykul(XElement artykul)
        {
            // Casting a missing attribute to string gives null rather than throwing.
            ElNazwaGen = (string)artykul.Attribute("gen");
            ElNazwaDD = (string)artykul.Attribute("dd");
            // Each parameter becomes a two-element array [nazwa, wartosc], with null for a missing
            // attribute.
            Parametry = artykul.Elements("parametr")
                .Select(p => new[] { (string)p.Attribute("nazwa"), (string)p.Attribute("wartosc") }).ToList();
            ListaGrafIdJPG = artykul.Elements("grafika")
                .Where(g => (string)g.Attribute("typ") == "JPG").Select(g => (int)g.Attribute("id")).ToList();
        }
    }

    public class CLProfiDane
    {
    }
}

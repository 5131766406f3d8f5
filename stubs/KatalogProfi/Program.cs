// Zaślepka (stand-in) serwera katalogu Profi, którego tu nie ma: mały serwer HttpListener pod adresem z wiersza
// poleceń (np. http://localhost:8765/), odpowiadający z własnych danych Katalog/katalog.xml:
//   GET /artykul/{id}?customer=..&branch=..  element <artykul> (404 dla nieznanego id),
//   GET /grafika/{id}?customer=..&branch=..  plik obrazu (404 dla nieznanego id),
// 403 dla numeru klienta i oddziału, których nie ma w danych.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace KatalogProfi
{
    static class Program
    {
        static readonly string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Katalog");

        static void Main(string[] args)
        {
            var katalog = XElement.Load(Path.Combine(folder, "katalog.xml"));
            var serwer = new HttpListener();
            serwer.Prefixes.Add(args[0].TrimEnd('/') + "/");
            serwer.Start();
            Console.WriteLine("Katalog Profi (zaślepka): " + args[0]);
            while (true)
            {
                var kontekst = serwer.GetContext();
                using (var odpowiedz = kontekst.Response)
                {
                    var dane = Odpowiedz(katalog, kontekst.Request, odpowiedz);
                    if (dane != null)
                        odpowiedz.OutputStream.Write(dane, 0, dane.Length);
                }
            }
        }

        static byte[] Odpowiedz(XElement katalog, HttpListenerRequest zadanie, HttpListenerResponse odpowiedz)
        {
            if (!katalog.Elements("klient").Any(k => (string)k.Attribute("nr") == zadanie.QueryString["customer"]
                                                    && (string)k.Attribute("oddzial") == zadanie.QueryString["branch"]))
            {
                odpowiedz.StatusCode = 403;
                return null;
            }

            var sciezka = zadanie.Url.AbsolutePath.Trim('/').Split('/');
            var id = sciezka.Length == 2 ? Uri.UnescapeDataString(sciezka[1]) : null;
            if (sciezka[0] == "artykul")
            {
                var artykul = katalog.Elements("artykul").FirstOrDefault(a => (string)a.Attribute("id") == id);
                if (artykul != null)
                    return Encoding.UTF8.GetBytes(artykul.ToString());
            }
            else if (sciezka[0] == "grafika")
            {
                var plik = katalog.Descendants("grafika").Where(g => (string)g.Attribute("id") == id)
                    .Select(g => Path.Combine(folder, (string)g.Attribute("plik"))).FirstOrDefault();
                if (plik != null && File.Exists(plik))
                    return File.ReadAllBytes(plik);
            }
            odpowiedz.StatusCode = 404;
            return null;
        }
    }
}

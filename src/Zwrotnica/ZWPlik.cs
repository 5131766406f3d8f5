/*
 * Reads and appends '|'-separated records in files under the Dane folder, used by every data class
 * here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SelroTro.Zwrotnica
{
    // Pliki danych programu (folder Dane obok programu): tekst UTF-8, jeden rekord w wierszu, pola rozdzielone '|'.
    public static class ZWPlik
    {
        private static string Sciezka(string plik)
        {
            // The folder is located from the application base directory, not the current working
            // directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dane", plik);
        }

        public static IEnumerable<string[]> Wczytaj(string plik)
        {
            // The whole file is read at call time, and empty lines are dropped before splitting.
            return File.ReadAllLines(Sciezka(plik), Encoding.UTF8).Where(w => w.Length > 0).Select(w => w.Split('|'));
        }

        public static void Dopisz(string plik, params string[] pola)
        {
            // Adds one record line at the end, creating the file if it does not exist.
            File.AppendAllText(Sciezka(plik), string.Join("|", pola) + Environment.NewLine, Encoding.UTF8);
        }
    }
}

/*
 * Shows message boxes under one fixed title, taking the text either by number from Teksty or as
 * given.
 */
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.FormatkiOgolne
{
    public class CLKomunikaty
    {
        private const string Tytul = "SelroTro";

        public string ZwrocTekst(int nr)
        {
            return Teksty.ZwrocTekst(nr);
        }

        /// <summary>
        /// The number is resolved through Teksty, so an unknown number throws before any box
        /// appears; returns Yes or No.
        /// </summary>
        public DialogResult Pytanie(int nr)
        {
            return MessageBox.Show(ZwrocTekst(nr), Tytul, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public void Blad(int nr)
        {
            MessageBox.Show(ZwrocTekst(nr), Tytul, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void Informacja(string tekst)
        {
            MessageBox.Show(tekst, Tytul, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

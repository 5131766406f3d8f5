/*
 * Entry point that runs the article preview window as the main form.
 */
using System;
using System.Windows.Forms;

namespace SelroTro.PodgladArtykulu
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FmPodgladArtykulu(null));
        }
    }
}

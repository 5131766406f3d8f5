/*
 * A form opened centred over its parent that fills its client area with one picture.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    // Obraz w dużym oknie, dopasowany do jego rozmiaru.
    public class FmGrafika : Form
    {
        public FmGrafika(Image obraz)
        {
            ClientSize = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
            // Zoom scales the image to fit while keeping its aspect ratio.
            Controls.Add(new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Image = obraz });
        }
    }
}

/*
 * Builds a splash form by adding two auto-sized images in the constructor: a logo placed from the
 * form's size at that moment, and a loading image at a fixed point. Neither image is anchored to
 * an edge, so on resize each keeps its relative position within the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElmeTor
{
    public partial class SplashScreen : Form
    {
        public SplashScreen()
        {
            InitializeComponent();
            PictureBox pictureBox = new PictureBox();
            pictureBox.Image = Properties.Resources.logo;
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox.Anchor = AnchorStyles.None;
            Console.WriteLine(20-Height / 2);
            // The logo is centred horizontally. For example, with Width 800 and a 200-pixel-wide
            // image, x = 400 - 100 = 300, and with Height 600, y = 20 - 300 = -280.
            pictureBox.Location = new Point(Width / 2 - pictureBox.Width / 2, 20-Height/2);
            PictureBox pictureBox1 = new PictureBox();
            pictureBox1.Image = Properties.Resources.loading;
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.Anchor = AnchorStyles.None;
            pictureBox1.Location = new Point(85, 80);
            TopMost = false;
            Controls.Add(pictureBox);
            Controls.Add(pictureBox1);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}

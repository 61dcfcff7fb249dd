using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MyCover2.Tests
{
    /// <summary>
    /// A drawn page, as the preview pane shows it or as a PDF file holds it, read in millimetres
    /// from the page's top-left corner.
    /// </summary>
    sealed class Page : IDisposable
    {
        readonly Bitmap bitmap;
        readonly Rectangle page;

        Page(Bitmap bitmap, Rectangle page)
        {
            this.bitmap = bitmap;
            this.page = page;
        }

        /// <summary>The pane as drawn now. The page is the white area that it centres.</summary>
        public static Page Of(FMain form)
        {
            Application.DoEvents();
            var pane = form.C1PreviewPane1;
            var bitmap = new Bitmap(pane.Width, pane.Height);
            pane.DrawToBitmap(bitmap, new Rectangle(Point.Empty, pane.Size));
            int left = 0, top = 0, right = pane.Width - 1, bottom = pane.Height - 1;
            while (bitmap.GetPixel(left, pane.Height / 2).ToArgb() != Color.White.ToArgb()) left++;
            while (bitmap.GetPixel(right, pane.Height / 2).ToArgb() != Color.White.ToArgb()) right--;
            while (bitmap.GetPixel(pane.Width / 2, top).ToArgb() != Color.White.ToArgb()) top++;
            while (bitmap.GetPixel(pane.Width / 2, bottom).ToArgb() != Color.White.ToArgb()) bottom--;
            return new Page(bitmap, Rectangle.FromLTRB(left, top, right + 1, bottom + 1));
        }

        /// <summary>The first page of a PDF file, as pdftoppm draws it without smoothing.</summary>
        public static Page Of(string pdf)
        {
            var png = Path.GetTempFileName();
            using (var run = Process.Start(new ProcessStartInfo("pdftoppm",
                $"-png -r 100 -aa no -aaVector no -singlefile \"{pdf}\" \"{png}\"") { UseShellExecute = false }))
                run.WaitForExit();
            return Of(new Bitmap(new MemoryStream(File.ReadAllBytes(png + ".png"))));
        }

        /// <summary>A page drawn whole into an image, as print preview holds it.</summary>
        public static Page Of(Image image) => new Page(new Bitmap(image), new Rectangle(Point.Empty, image.Size));

        public double Width => page.Width * 210.0 / page.Height;

        /// <summary>Whether a pixel within half a millimetre of the point matches.</summary>
        public bool Has(double x, double y, Func<Color, bool> match)
        {
            var reach = Math.Max(1, (int)(page.Height / 420.0));
            for (var dx = -reach; dx <= reach; dx++)
                for (var dy = -reach; dy <= reach; dy++)
                    if (match(bitmap.GetPixel(page.X + (int)(x * page.Height / 210) + dx, page.Y + (int)(y * page.Height / 210) + dy)))
                        return true;
            return false;
        }

        public static bool Blue(Color c) => c.B > 150 && c.R < 100 && c.G < 100;
        public static bool Gray(Color c) => Math.Abs(c.R - c.G) < 20 && Math.Abs(c.G - c.B) < 20 && c.R > 60 && c.R < 200;
        public static bool White(Color c) => c.R > 230 && c.G > 230 && c.B > 230;
        public static Func<Color, bool> Like(Color want) =>
            c => Math.Abs(c.R - want.R) < 60 && Math.Abs(c.G - want.G) < 60 && Math.Abs(c.B - want.B) < 60;

        public void Dispose() => bitmap.Dispose();
    }
}

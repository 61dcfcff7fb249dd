// Stand-in for ComponentOne's C1.C1Report, which no registry here serves. It holds only the
// members FMain calls: one report of Detail fields, laid out in twips and drawn by GDI+ onto the
// preview pane, into a PrintDocument and, through PDFsharp, into a PDF file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace C1.C1Report
{
    public enum SectionTypeEnum { Detail }
    public enum FieldAlignEnum { LeftTop = 0, CenterMiddle = 6 }
    public enum BorderStyleEnum { Transparent, Solid }
    public enum PictureScaleEnum { Stretch }
    public enum FileFormatEnum { PDF }

    /// <summary>
    /// A report whose definition is read from XML: &lt;Report Name="..."&gt; elements, each with a
    /// &lt;Layout&gt; giving PageWidth, PageHeight and the four margins in twips.
    /// </summary>
    public class C1Report : Component, ISupportInitialize
    {
        private string _definition;
        private string _name;
        internal event EventHandler Rendered;

        public Layout Layout { get; } = new Layout();
        public SectionCollection Sections { get; } = new SectionCollection();

        public string ReportDefinition
        {
            get { return _definition; }
            set { _definition = value; Load(); }
        }

        public string ReportName
        {
            get { return _name; }
            set { _name = value; Load(); }
        }

        private void Load()
        {
            if (_definition == null || _name == null) return;
            var report = XDocument.Parse(_definition).Descendants("Report")
                .FirstOrDefault(r => (string)r.Attribute("Name") == _name);
            if (report == null) throw new ArgumentException("Report not found: " + _name);
            var layout = report.Element("Layout");
            Layout.PageWidth = (double)layout.Attribute("PageWidth");
            Layout.PageHeight = (double)layout.Attribute("PageHeight");
            Layout.MarginLeft = (double)layout.Attribute("MarginLeft");
            Layout.MarginTop = (double)layout.Attribute("MarginTop");
            Layout.MarginRight = (double)layout.Attribute("MarginRight");
            Layout.MarginBottom = (double)layout.Attribute("MarginBottom");
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Makes every pane that shows this report draw it again.</summary>
        public void Render()
        {
            Rendered?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The report as a PrintDocument of one page, made anew on each read: Mono's print preview
        /// leaves its own PrintController on the document it shows, so a document is not reused.
        /// It is made only when read, since under Mono a PrintDocument's page settings need an
        /// installed printer.
        /// </summary>
        public PrintDocument Document
        {
            get
            {
                var document = new PrintDocument();
                document.DefaultPageSettings.PaperSize = new PaperSize("A4",
                    (int)Math.Round(Layout.PageWidth / 14.4), (int)Math.Round(Layout.PageHeight / 14.4));
                document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                document.PrintPage += (s, e) => Draw(e.Graphics, e.PageBounds);
                return document;
            }
        }

        /// <summary>Writes the page into a PDF file, as an image of 200 dpi.</summary>
        public void RenderToFile(string fileName, FileFormatEnum format)
        {
            const float dpi = 200;
            using (var bitmap = new Bitmap((int)(Layout.PageWidth * dpi / 1440), (int)(Layout.PageHeight * dpi / 1440)))
            using (var png = new MemoryStream())
            using (var pdf = new PdfDocument())
            {
                bitmap.SetResolution(dpi, dpi);
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    Draw(g, new RectangleF(0, 0, bitmap.Width, bitmap.Height));
                }
                bitmap.Save(png, ImageFormat.Png);
                var page = pdf.AddPage();
                page.Width = XUnit.FromPoint(Layout.PageWidth / 20);
                page.Height = XUnit.FromPoint(Layout.PageHeight / 20);
                using (var gfx = XGraphics.FromPdfPage(page))
                using (var image = XImage.FromStream(png))
                {
                    gfx.DrawImage(image, 0, 0, page.Width.Point, page.Height.Point);
                }
                pdf.Save(fileName);
            }
        }

        /// <summary>
        /// Draws the page into the given rectangle: the Detail fields, lowest ZOrder first, each
        /// placed in twips from the page corner plus the margins.
        /// </summary>
        internal void Draw(Graphics g, RectangleF page)
        {
            var state = g.Save();
            g.TranslateTransform(page.X, page.Y);
            g.ScaleTransform(page.Width / (float)Layout.PageWidth, page.Height / (float)Layout.PageHeight);
            foreach (var field in Sections[SectionTypeEnum.Detail].Fields.OrderBy(f => f.ZOrder))
            {
                var box = new RectangleF((float)(field.Left + Layout.MarginLeft), (float)(field.Top + Layout.MarginTop),
                    (float)field.Width, (float)field.Height);
                if (field.BackColor.A > 0)
                    using (var brush = new SolidBrush(field.BackColor)) g.FillRectangle(brush, box);
                if (field.Picture != null)
                    g.DrawImage(field.Picture, box);
                if (field.BorderStyle == BorderStyleEnum.Solid)
                    using (var pen = new Pen(field.BorderColor, 0)) g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                if (!string.IsNullOrEmpty(field.Text))
                    DrawText(g, field, box);
            }
            g.Restore(state);
        }

        private static void DrawText(Graphics g, Field field, RectangleF box)
        {
            var state = g.Save();
            // Turn about the box's centre, counter-clockwise; at 90 or 270 degrees the text runs
            // along the box's height.
            g.TranslateTransform(box.X + box.Width / 2, box.Y + box.Height / 2);
            g.RotateTransform(-field.TextAngle);
            var turned = Math.Abs(Math.Sin(field.TextAngle * Math.PI / 180)) > 0.5;
            var w = turned ? box.Height : box.Width;
            var h = turned ? box.Width : box.Height;
            var center = field.Align == FieldAlignEnum.CenterMiddle ? StringAlignment.Center : StringAlignment.Near;
            using (var format = new StringFormat { Alignment = center, LineAlignment = center })
            using (var font = new System.Drawing.Font(field.Font.Name, field.Font.Size * 20,
                field.Font.Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.World))
            using (var brush = new SolidBrush(field.ForeColor))
            {
                g.DrawString(field.Text, font, brush, new RectangleF(-w / 2, -h / 2, w, h), format);
            }
            g.Restore(state);
        }
    }

    /// <summary>Page size and margins, in twips.</summary>
    public class Layout
    {
        internal double PageWidth { get; set; }
        internal double PageHeight { get; set; }
        public double MarginLeft { get; set; }
        public double MarginTop { get; set; }
        public double MarginRight { get; set; }
        public double MarginBottom { get; set; }
    }

    public class SectionCollection
    {
        private readonly Section _detail = new Section();

        public Section this[SectionTypeEnum type] => _detail;
    }

    public class Section
    {
        public List<Field> Fields { get; } = new List<Field>();
    }

    /// <summary>A box on the page. Positions and sizes are in twips.</summary>
    public class Field
    {
        public double Top { get; set; }
        public double Left { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public string Text { get; set; } = "";
        public Font Font { get; set; } = SystemFonts.DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public BorderStyleEnum BorderStyle { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public int TextAngle { get; set; }
        public FieldAlignEnum Align { get; set; }
        public Image Picture { get; set; }
        public PictureScaleEnum PictureScale { get; set; }
        public int ZOrder { get; set; }
    }

    /// <summary>A field's font: a System.Drawing.Font's name and size, with a settable Bold.</summary>
    public class Font
    {
        public string Name { get; set; }
        public float Size { get; set; }
        public bool Bold { get; set; }

        public static implicit operator Font(System.Drawing.Font font)
        {
            return new Font { Name = font.Name, Size = font.SizeInPoints, Bold = font.Bold };
        }
    }
}

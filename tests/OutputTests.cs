using System;
using System.Drawing;
using System.IO;
using PdfSharp.Pdf.IO;
using Xunit;

namespace MyCover2.Tests
{
    /// <summary>The cover leaving the editor: as a PDF file, in print preview and on the printer.</summary>
    public class OutputTests
    {
        [Fact]
        public void PdfButtonWritesThePageIntoANewRensaLiaFolder()
        {
            // The test command points HOME into the tests' output folder.
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "RensaLia");
            Assert.StartsWith(AppDomain.CurrentDomain.BaseDirectory, folder);
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Ui.Run(form =>
            {
                form.CmbBackColor.Text = "黄";
                form.BSpine.PerformClick();
                form.Button1.PerformClick();
            });
            var pdf = Path.Combine(folder, "a.pdf");
            using (var document = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
            {
                Assert.Equal(1, document.PageCount);
                Assert.Equal(297, document.Pages[0].Width.Millimeter, 0);
                Assert.Equal(210, document.Pages[0].Height.Millimeter, 0);
            }
            using (var page = Page.Of(pdf))
            {
                Assert.True(page.Has(63.5, 80, Page.Blue));
                Assert.True(page.Has(76.5, 80, Page.Gray));
                Assert.True(page.Has(165, 30, Page.Like(Color.Yellow)));
            }
        }
    }
}

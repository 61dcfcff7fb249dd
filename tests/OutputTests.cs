/*
 * Checks the three ways the cover leaves the editor: the PDF button, print preview on F6 and
 * printing from the toolbar. The PDF and the printed job are read back as files and probed at the
 * same millimetre points the editor tests use, while the preview is checked as it is open. Lines
 * counts cut lines and guides among the report fields, showing that the guides are taken off only
 * while output runs and are back afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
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
            // The folder is deleted only after proving it lies inside the test output, and
            // deleting it makes the button create it anew.
            Assert.StartsWith(AppDomain.CurrentDomain.BaseDirectory, folder);
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Ui.Run(form =>
            {
                form.CmbBackColor.Text = "黄";
                form.BSpine.PerformClick();
                form.Button1.PerformClick();
            });
            // The file is read after the form has closed, as a.pdf in that folder.
            var pdf = Path.Combine(folder, "a.pdf");
            using (var document = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
            {
                Assert.Equal(1, document.PageCount);
                // One A4 landscape page, 297 by 210 mm to the nearest millimetre.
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

        /// <summary>The blue cut lines, and the gray guides that DeleteSlit takes away before output.</summary>
        static (int Blue, int Guides) Lines(FMain form)
        {
            var fields = EditorTests.Fields(form);
            // Only gray fields longer than 800 twips (about 14 mm) count as guides; the short fold
            // ticks fall under that and, as the preview and print checks show, stay on the output.
            return (fields.Count(f => f.BackColor == Color.Blue),
                fields.Count(f => f.BackColor == Color.Gray && Math.Max(f.Width, f.Height) > 800));
        }

        [Fact]
        public void PreviewShowsTheLandscapePageWithoutTheGuides()
        {
            Ui.Run(form =>
            {
                // The editor holds four cut lines and ten guides, and while the preview is open
                // the guides are gone.
                Assert.Equal((4, 10), Lines(form));
                Ui.AnswerPreview(control =>
                {
                    Assert.Equal((4, 0), Lines(form));
                    var page = Assert.Single(Ui.Field<PreviewPageInfo[]>(control, "page_infos"));
                    // PhysicalSize is in hundredths of an inch: 11.69 by 8.27 inches, which is A4
                    // landscape.
                    Assert.Equal(new Size(1169, 827), page.PhysicalSize);
                    using (var drawn = Page.Of(page.Image))
                    {
                        Assert.True(drawn.Has(63.5, 80, Page.Blue));
                        Assert.True(drawn.Has(171.5, 15, Page.Gray));
                        Assert.False(drawn.Has(76.5, 80, Page.Gray));
                    }
                    control.FindForm().Close();
                });
                Ui.Press(form, Keys.F6);
                // Once the preview has been closed, all ten guides must be back.
                Assert.Equal((4, 10), Lines(form));
            });
        }

        [Fact]
        public void PrintSendsThePageWithoutTheGuidesToThePrinter()
        {
            // cups-pdf writes each job into PDF in the home folder that the system gives the user.
            var home = File.ReadLines("/etc/passwd").Select(l => l.Split(':')).First(u => u[0] == Environment.UserName)[5];
            // The home folder is read from the sixth field of the user's passwd entry, because the
            // test command points HOME elsewhere.
            var printed = new DirectoryInfo(Path.Combine(home, "PDF"));
            // Jobs written before this moment are ignored by comparing their write times with it.
            var before = DateTime.Now;
            Ui.Run(form =>
            {
                // A preview first, as a user would: the print after it must still reach the printer.
                Ui.AnswerPreview(control => control.FindForm().Close());
                Ui.Press(form, Keys.F6);
                Ui.Answer(dialog =>
                {
                    Assert.Equal((4, 0), Lines(form));
                    // The guides are already off while the print dialog is up, and its From box
                    // starts at page 1.
                    Assert.Equal("1", Ui.Field<TextBox>(Ui.Owner(dialog), "txtFrom").Text);
                    Ui.Field<Button>(Ui.Owner(dialog), "accept_button").PerformClick();
                });
                form.ToolStripButtonP.PerformClick();
                // The guides come back after printing.
                Assert.Equal((4, 10), Lines(form));
            });
            // The job is done once its file has stopped growing.
            FileInfo job = null;
            // Polls every 500 ms, up to 60 times (30 s). Size starts at -1, so a file is accepted
            // only after two polls in a row see the same length.
            for (long size = -1, wait = 0; wait < 60; wait++, Thread.Sleep(500))
            {
                job = printed.Exists ? printed.GetFiles("*.pdf").FirstOrDefault(f => f.LastWriteTime >= before) : null;
                if (job != null && job.Length == size) break;
                size = job?.Length ?? -1;
            }
            // Null here means no new job appeared within 30 seconds.
            Assert.NotNull(job);
            using (var page = Page.Of(job.FullName))
            {
                // The printed page keeps the cut frame and the fold tick but not the panel guide.
                Assert.InRange(page.Width, 292, 302);
                Assert.True(page.Has(63.5, 80, Page.Blue));
                Assert.True(page.Has(171.5, 15, Page.Gray));
                Assert.False(page.Has(76.5, 80, Page.Gray));
            }
        }
    }
}

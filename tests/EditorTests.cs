/*
 * Drives the cover editor through FMain's own controls and checks the result in two ways: by
 * reading the report's detail fields, and by testing colours at millimetre points on the page.
 * Each test works on the form passed into its Ui.Run callback, sets choices and clicks buttons as
 * a user would, then asserts. Picture builds two-colour images, so which colour lands where shows
 * whether an image was turned. AddImage picks the target side before adding.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.C1Report;
using Xunit;

namespace MyCover2.Tests
{
    /// <summary>
    /// The cover editor's on-screen jobs, driven through FMain's controls. Places on the page are
    /// in millimetres: the front panel spans 76.5 to 158.5, the spine to 171.5, the back to 253.5,
    /// all from 24 to 140 down; the blue frame starts at 63.5 across and 10 down.
    /// </summary>
    public class EditorTests
    {
        /// <summary>
        /// Every field on the cover, cut lines and guides included, sits in the Detail section, so
        /// searching or counting this list is how the tests see what was added or removed.
        /// </summary>
        internal static List<Field> Fields(FMain form) => form.C1Report1.Sections[SectionTypeEnum.Detail].Fields;

        /// <summary>An image file whose first half (left, or top when portrait) is first.</summary>
        static string Picture(int width, int height, Color first, Color second)
        {
            // The name carries the size and colours, so asking again for the same picture rewrites
            // the same file.
            var path = Path.Combine(Path.GetTempPath(), $"mycover-{width}x{height}-{first.Name}-{second.Name}.png");
            using (var bitmap = new Bitmap(width, height))
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(second);
                // A landscape image gets its left half filled (60×40 gives a 30×40 block),
                // anything else its top half (40×60 gives 40×30), over a background of the second
                // colour.
                using (var brush = new SolidBrush(first))
                    g.FillRectangle(brush, 0, 0, width > height ? width / 2 : width, width > height ? height : height / 2);
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// The side is checked first because the add button places the image in whichever side's
        /// radio button is checked.
        /// </summary>
        static void AddImage(FMain form, RadioButton side, string path)
        {
            side.Checked = true;
            Ui.AnswerFile(path);
            form.btnAddImages.PerformClick();
        }

        [Fact]
        public void StartFillsTheChoicesAndShowsTheGuides()
        {
            Ui.Run(form =>
            {
                Assert.Equal("ミニ本キット", form.Text);
                Assert.Equal("16", form.ComboBox1.Text);
                Assert.Equal("24", form.ComboBox12.Text);
                Assert.Equal(7, form.ComboColor2.Items.Count);
                Assert.Equal("時計周り", form.ComboRotation.Text);
                Assert.Equal("透明", form.CmbBackColor.Text);
                // Both font lists must be exactly as long as the list of installed families.
                var families = new System.Drawing.Text.InstalledFontCollection().Families.Length;
                Assert.Equal(families, form.ComboBox2.Items.Count);
                Assert.Equal(families, form.ComboBox22.Items.Count);
                using (var page = Page.Of(form))
                {
                    // About 297 mm wide, an A4 landscape page, with a few millimetres of leeway.
                    Assert.InRange(page.Width, 292, 302);
                    // 63.5 mm across is the frame's left edge, 80 mm down lies inside its height,
                    // and (150, 154) is a point on its lower edge.
                    Assert.True(page.Has(63.5, 80, Page.Blue), "blue cut frame");
                    Assert.True(page.Has(150, 154, Page.Blue), "blue cut frame, bottom");
                    // 76.5 is the front panel's left edge; the tick at 171.5 is probed at 15 mm
                    // down, above the panel top at 24.
                    Assert.True(page.Has(76.5, 80, Page.Gray), "gray guide");
                    Assert.True(page.Has(171.5, 15, Page.Gray), "fold tick");
                    // The middle of the front panel starts empty.
                    Assert.True(page.Has(120, 80, Page.White));
                }
            });
        }

        [Fact]
        public void ImagesFillTheirSlotsTurnedAsChosen()
        {
            Ui.Run(form =>
            {
                // Landscape into the portrait front panel, turned clockwise: its left half on top.
                AddImage(form, form.RBSideA, Picture(60, 40, Color.Red, Color.Lime));
                using (var page = Page.Of(form))
                {
                    // Probe points are panel centres: front 117.5 = (76.5 + 158.5) / 2 and back
                    // 212.5 = (171.5 + 253.5) / 2. Down, 82 = (24 + 140) / 2, while 40 and 125
                    // fall in the upper and lower halves.
                    Assert.True(page.Has(117.5, 40, Page.Like(Color.Red)));
                    Assert.True(page.Has(117.5, 125, Page.Like(Color.Lime)));
                    // The back stays empty, so the image went only into the chosen panel.
                    Assert.True(page.Has(212.5, 82, Page.White));
                }
                // A second image replaces the first; one of matching orientation is not turned.
                AddImage(form, form.RBSideA, Picture(40, 60, Color.Yellow, Color.Blue));
                // A second add on the same side leaves exactly one picture field.
                Assert.Single(Fields(form), f => f.Picture != null);
                using (var page = Page.Of(form))
                    Assert.True(page.Has(117.5, 40, Page.Like(Color.Yellow)));

                form.RBSideALL.Checked = true;
                // The whole wrap covers every panel, so the back and spine choices are disabled
                // while it is chosen.
                Assert.False(form.RBSideB.Enabled || form.RBSideC.Enabled);
                // Portrait into the landscape whole wrap, turned counter-clockwise: top to the left.
                form.ComboRotation.SelectedIndex = 1;
                AddImage(form, form.RBSideALL, Picture(40, 60, Color.Red, Color.Lime));
                using (var page = Page.Of(form))
                {
                    // Red at 90 and lime at 240 show that the portrait's top half now lies on the
                    // left of the 76.5 to 253.5 wrap.
                    Assert.True(page.Has(90, 82, Page.Like(Color.Red)));
                    Assert.True(page.Has(240, 82, Page.Like(Color.Lime)));
                    // The whole wrap lies behind the guides.
                    Assert.True(page.Has(76.5, 82, Page.Gray));
                }
                form.RBSideA.Checked = true;
                // Leaving the whole-wrap choice enables the other sides again.
                Assert.True(form.RBSideB.Enabled && form.RBSideC.Enabled);

                var titles = new List<string>();
                var notAnImage = Path.Combine(Path.GetTempPath(), "mycover-not-an-image.png");
                // A file named .png that holds text, so loading it as an image fails.
                File.WriteAllText(notAnImage, "not an image");
                form.RBSideB.Checked = true;
                Ui.AnswerFile(notAnImage);
                Ui.AnswerMessage(titles);
                form.btnAddImages.PerformClick();
                Assert.Equal(new[] { "エラー" }, titles);
                // The failure brings exactly one message titled エラー and leaves the two pictures
                // already placed, front and whole wrap, in place.
                Assert.Equal(2, Fields(form).Count(f => f.Picture != null));
            });
        }

        [Fact]
        public void EachRemoveButtonTakesItsImageAway()
        {
            Ui.Run(form =>
            {
                // Each slot pairs a side with its remove button and a point inside its area: the
                // panel centres 117.5 and 212.5, the spine centre 165, and 200 for the whole wrap.
                var slots = new (RadioButton Side, Button Remove, double X)[]
                {
                    (form.RBSideA, form.BDeleteImage, 117.5), (form.RBSideB, form.BDeleteImage2, 212.5),
                    (form.RBSideC, form.BDeleteImage3, 165), (form.RBSideALL, form.BDeleteImage4, 200),
                };
                foreach (var slot in slots)
                {
                    // A remove button is shown only while its slot holds an image.
                    Assert.False(slot.Remove.Visible);
                    AddImage(form, slot.Side, Picture(40, 60, Color.Red, Color.Red));
                    Assert.True(slot.Remove.Visible);
                    slot.Remove.PerformClick();
                    Assert.False(slot.Remove.Visible);
                    // No picture field may be left, which also means each pass starts from an
                    // empty cover.
                    Assert.DoesNotContain(Fields(form), f => f.Picture != null);
                    using (var page = Page.Of(form))
                        Assert.True(page.Has(slot.X, 82, Page.White));
                }
            });
        }

        [Fact]
        public void SpineTitleIsDrawnTurnedInTheSpineAndReplaced()
        {
            Ui.Run(form =>
            {
                // Needs an installed font whose name starts with IPA; First throws if there is
                // none.
                var font = form.ComboBox2.Items.Cast<string>().First(n => n.StartsWith("IPA"));
                form.TextBox1.Text = "ミニ本";
                form.ComboBox2.SelectedItem = font;
                form.ComboBox1.Text = "20";
                form.ComboColor.Text = "赤";
                form.CheckBold.Checked = true;
                form.CmbBackColor.Text = "黄";
                form.BSpine.PerformClick();
                var title = Assert.Single(Fields(form), f => f.Text == "ミニ本");
                Assert.Equal((font, 20f, true), (title.Font.Name, title.Font.Size, title.Font.Bold));
                // An angle of 270 runs the title down the spine, and its background is the colour
                // picked in CmbBackColor.
                Assert.Equal((Color.Red, Color.Yellow, 270), (title.ForeColor, title.BackColor, title.TextAngle));
                using (var page = Page.Of(form))
                {
                    // Yellow at 160, 165 and 170 but not at 156 or 174 keeps the title's
                    // background inside the spine, which runs from 158.5 to 171.5.
                    Assert.True(page.Has(165, 30, Page.Like(Color.Yellow)));
                    Assert.True(page.Has(160, 30, Page.Like(Color.Yellow)) && page.Has(170, 30, Page.Like(Color.Yellow)));
                    Assert.False(page.Has(156, 30, Page.Like(Color.Yellow)));
                    Assert.False(page.Has(174, 30, Page.Like(Color.Yellow)));
                }

                form.TextBox1.Text = "別の題";
                form.BSpine.PerformClick();
                // A second click with new text replaces the spine title rather than adding another
                // turned field.
                Assert.Single(Fields(form), f => f.TextAngle == 270);

                var titles = new List<string>();
                Ui.AnswerMessage(titles);
                // A size that is not a number is refused with a message titled エラー.
                form.ComboBox1.Text = "大";
                form.BSpine.PerformClick();
                Assert.Equal(new[] { "エラー" }, titles);
            });
        }

        [Fact]
        public void FreeTextBlocksArePlacedReplacedAndRemoved()
        {
            Ui.Run(form =>
            {
                form.TextBox2.Text = "表紙";
                form.ComboBox22.SelectedItem = form.ComboBox22.Items.Cast<string>().First(n => n.StartsWith("IPA"));
                // XScale and YScale place the block in millimetres, and the field stores the place
                // in twips at 56.7 per millimetre (1440 per inch), so 30 mm becomes 1701 and 170
                // mm becomes 9639.
                form.XScale.Value = 30;
                form.YScale.Value = 170;
                form.ComboColor2.Text = "青";
                form.BInsertText.PerformClick();
                var first = Assert.Single(Fields(form), f => f.Text == "表紙");
                Assert.Equal((30 * 56.7, 170 * 56.7, Color.Blue), (first.Left, first.Top, first.ForeColor));
                // The blue text must show somewhere between 31 and 40 mm across, 3 mm below the
                // block's 170 mm top.
                using (var page = Page.Of(form))
                    Assert.Contains(Enumerable.Range(31, 10), x => page.Has(x, 173, Page.Blue));

                // DoEvents lets the focus event run; focusing the second text box is what selects
                // the second text slot.
                form.TextBox3.Focus();
                Application.DoEvents();
                Assert.True(form.RBMoji2.Checked);
                form.TextBox3.Text = "裏";
                form.BInsertText.PerformClick();
                // Each text box owns one block, so a second insert from TextBox3 swaps 裏 for 裏表紙
                // instead of adding a third block.
                form.TextBox3.Text = "裏表紙";
                form.BInsertText.PerformClick();
                // Filtering out fields with empty text leaves only the text blocks, compared in
                // order.
                Assert.Equal(new[] { "表紙", "裏表紙" }, Fields(form).Select(f => f.Text).Where(t => t != ""));

                // Inserting empty text removes that slot's block and leaves the other one.
                form.TextBox3.Text = "";
                form.BInsertText.PerformClick();
                Assert.Equal(new[] { "表紙" }, Fields(form).Select(f => f.Text).Where(t => t != ""));
            });
        }

        [Fact]
        public void ExitAndF12CloseTheWindow()
        {
            Ui.Run(form =>
            {
                // The toolbar exit button and F12 are each tried on their own form, and both must
                // dispose it.
                form.ToolStripButton1.PerformClick();
                Assert.True(form.IsDisposed);
            });
            Ui.Run(form =>
            {
                Ui.Press(form, Keys.F12);
                Assert.True(form.IsDisposed);
            });
        }
    }
}

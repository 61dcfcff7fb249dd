/*
 * Lays out a printable book-cover sheet in a C1Report by adding Field objects to its Detail
 * section and removing them at run time. On load, the form fills its font, size, colour and
 * rotation pickers and draws guide lines. The buttons then add a background picture to one of four
 * slots, a rotated spine text and up to two free text boxes; each new field replaces the one the
 * form last stored for that slot and is followed by a Render, which updates the bound preview
 * pane. Print and preview first take the stored gray guide lines out and always redraw them
 * afterwards. Positions are millimetres turned into twips by × 567 / 10 (567 twips is about 1 cm),
 * with AdjL added to the left edge of every guide line, picture and spine text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.C1Report;
using C1.Win.C1Preview;

namespace MyCover2
{
    /// <summary>
    /// The form keeps references to the report fields it has added in its array fields, so that
    /// later clicks can remove exactly those fields from the Detail section.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class FMain : System.Windows.Forms.Form
    {
        public FMain()
        {
            // Load and KeyDown are wired here rather than in InitializeComponent. KeyDown also
            // fires for keys typed into child controls because the designer code sets KeyPreview
            // to true.
            Load += FMain_Load;
            KeyDown += FMain_KeyDown;
            // These array sizes set the highest usable index. The code uses Title[4],
            // PictureObj[0..3], StrTitle[1..2], Yoko/Tate[2..8] and Se[0..4].
            Title = new object[11];
            PictureObj = new object[4];
            StrTitle = new object[4];
            Tate = new object[11];
            Yoko = new object[11];
            Se = new object[6];
            MojiBoxNo = 0;
            Spine = new int[5];
            mojiX = new int[3];
            mojiY = new int[3];
            g = this.CreateGraphics();
            // The Graphics object is only read for its DPI here. There are 1440 twips per inch, so
            // at 96 dpi this gives 1440 / 96 = 15 twips per pixel.
            TwipsPerPixelX = 1440 / g.DpiX;
            TwipsPerPixelY = 1440 / g.DpiY;
            Tbl = new DataTable();
            // AdjL is the millimetre offset added to the left edge of the guide lines, pictures
            // and spine text. With 53.5 it shifts them by 53.5 × 56.7 = 3033.45 twips; the free
            // text boxes from BInsertText do not use it.
            AdjL = 53.5;

            // この呼び出しはデザイナーで必要です。
            InitializeComponent();
        }

        /// <summary>
        /// Only Title[4] is used here. It holds the spine text field created by BSpine_Click so
        /// that the next click can remove it.
        /// </summary>
        public object[] Title;
        /// <summary>
        /// Picture slots: 0 is the full-width picture (RBSideALL), 1 is RBSideA, 2 is RBSideB and 3
        /// is the spine strip (RBSideC). The delete buttons remove the field from the report but
        /// leave the reference in its slot.
        /// </summary>
        public object[] PictureObj;
        /// <summary>
        /// StrTitle[1] holds the field made from TextBox2 and StrTitle[2] the one made from
        /// TextBox3; index 0 is not used.
        /// </summary>
        public object[] StrTitle;
        public object Slit;
        /// <summary>
        /// DrawSlit stores its gray vertical lines in Tate[3], [4], [7] and [8] and the matching
        /// horizontal lines in Yoko at the same indices. DeleteSlit removes whatever is non-null at
        /// indices 2 to 8 except 5.
        /// </summary>
        public object[] Tate;
        public object[] Yoko;
        /// <summary>
        /// Se[0] and Se[1] hold the two gray vertical lines that bound the spine strip.
        /// </summary>
        public object[] Se;
        /// <summary>
        /// Chooses which StrTitle slot receives the field BInsertText_Click has just added; it is
        /// set to 1 or 2 from the selected radio button.
        /// </summary>
        public int MojiBoxNo;
        public int[] Spine;
        public int[] mojiX;
        public int[] mojiY;
        /// <summary>
        /// Created in the constructor with CreateGraphics and read there for DpiX and DpiY.
        /// </summary>
        public Graphics g;
        public float TwipsPerPixelX;
        public float TwipsPerPixelY;
        public DataTable Tbl;
        /// <summary>
        /// Millimetre offset; see the constructor for its twip value.
        /// </summary>
        private double AdjL;


        private void FMain_Load(object sender, EventArgs e)
        {
            // The pickers must be filled before any button handler reads their Text.
            // DrawSlit(true) also draws the blue outer rectangle, which is drawn only here.
            CenterToParent();
            SetFontSize();
            SetFont();
            DrawSlit(true);
        }

        private void FMain_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 closes the form, F5 prints and F6 previews. The KeyEventArgs is passed on as the
            // EventArgs of the click handlers, and all other keys are ignored here.
            if (e.KeyCode == Keys.F12) { ToolStripButton1_Click(sender, e); return; }
            if (e.KeyCode == Keys.F5) { ToolStripButtonP_Click(sender, e); return; }
            if (e.KeyCode == Keys.F6) { ToolStripButtonPV_Click(sender, e); return; }
        }

        /// <summary>
        /// Zeroes all four report margins. Every caller runs it between two Render calls, so the
        /// second Render is the one made with zero margins.
        /// </summary>
        private void InitializeMargins()
        {
            C1Report1.Layout.MarginBottom = 0;
            C1Report1.Layout.MarginLeft = 0;
            C1Report1.Layout.MarginRight = 0;
            C1Report1.Layout.MarginTop = 0;
        }

        private void BAddFrameLine_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes only the gray guide lines that DrawSlit recorded in Yoko, Tate and Se. The blue
        /// outer lines and the short tick marks are not recorded, so they stay in the report and
        /// appear in printed output. Nothing is rendered here; callers use the report Document
        /// right after this call.
        /// </summary>
        private void DeleteSlit()
        {
            short i;

            for (i = 2; i <= 8; i++) // 枠線
            {
                if (i != 5)
                {
                    if (Yoko[i] != null) { C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)Yoko[i]); }
                    if (Tate[i] != null) { C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)Tate[i]); }
                }
            }
            // Only Se[0] and Se[1] are ever set by DrawSlit, so the other indices are skipped by
            // the null check.
            for (i = 0; i <= 4; i++)
            {
                if (Se[i] != null) { C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)Se[i]); }
            }
        }

        private void MakeFrame(short Param)
        {

        }

        /// <summary>
        /// Lets the user pick an image file and hands it to CreatePicture, which places it in the
        /// slot chosen by the side radio buttons. A cancelled dialog does nothing. An unreadable or
        /// unsupported file makes Image.FromFile throw, and the catch shows the message without
        /// changing the report.
        /// </summary>
        private void btnLoadImages_Click(object sender, EventArgs e)
        {
            Image Image;
            var ofd = new OpenFileDialog();

            try
            {
                ofd.Title = "レポートに追加する画像を選択してください";
                ofd.Filter = "画像ファイル（*.bmp;*.gif;*.jpg;*.png）|*.bmp;*.gif;*.jpg;*.png";

                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    Image = Image.FromFile(ofd.FileName);
                    CreatePicture(Image);
                }

            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces the spine text with a new field built from TextBox1 and the spine pickers. The
        /// previous field is removed first, and the report is rendered, margins are zeroed and the
        /// report is rendered again before the new field is added.
        /// </summary>
        private void BSpine_Click(object sender, EventArgs e)
        {
            Field Col;

            try
            {
                if (Title[4] != null)
                {
                    C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)Title[4]);
                    C1Report1.Render();
                    InitializeMargins();
                    C1Report1.Render();
                }

                Col = new Field();
                Col.Top = 1360.8d;
                // The box covers the spine strip between the two spine guide lines: left = (53.5 +
                // 105) × 567 / 10 = 8986.95 twips, width 13 mm (737.1), top 24 mm (1360.8) and
                // height 116 mm (6577.2), the same as the outer gray frame.
                Col.Left = ((AdjL + 105) * 567) / 10d;
                Col.Width = 737.1d;
                Col.Height = 6577.2d;

                Col.Text = TextBox1.Text;
                // The family name and the point size come straight from the combo text. If the
                // size text cannot be converted, Convert.ToSingle throws and the catch shows the
                // message; by then the old spine field has already been removed and no new one is
                // added.
                Col.Font = new System.Drawing.Font( ComboBox2.Text, Convert.ToSingle(ComboBox1.Text));
                if (CheckBold.Checked)
                {
                    Col.Font.Bold = true;
                }
                // The case strings must match the ComboColor items added in SetFontSize. Any other
                // text, such as a typed value, leaves ForeColor at the Field default; CmbBackColor
                // below works the same way.
                switch (ComboColor.Text)
                {
                    case "黒":
                        {
                            Col.ForeColor = Color.Black;
                            break;
                        }
                    case "青":
                        {
                            Col.ForeColor = Color.Blue;
                            break;
                        }
                    case "赤":
                        {
                            Col.ForeColor = Color.Red;
                            break;
                        }
                    case "緑":
                        {
                            Col.ForeColor = Color.Green;
                            break;
                        }
                    case "白":
                        {
                            Col.ForeColor = Color.White;
                            break;
                        }
                    case "黄":
                        {
                            Col.ForeColor = Color.Yellow;
                            break;
                        }
                    case "茶":
                        {
                            Col.ForeColor = Color.Brown;
                            break;
                        }
                }
                // Turns the text by 270 degrees so that it runs along the tall, narrow spine box
                // instead of across it.
                Col.TextAngle = 270;
                Col.Align = (C1.C1Report.FieldAlignEnum)6;
                switch (CmbBackColor.Text)
                {
                    case "透明":
                        {
                            Col.BackColor = Color.Transparent;
                            break;
                        }
                    case "白":
                        {
                            Col.BackColor = Color.White;
                            break;
                        }
                    case "黒":
                        {
                            Col.BackColor = Color.Black;
                            break;
                        }
                    case "青":
                        {
                            Col.BackColor = Color.Blue;
                            break;
                        }
                    case "赤":
                        {
                            Col.BackColor = Color.Red;
                            break;
                        }
                    case "緑":
                        {
                            Col.BackColor = Color.Green;
                            break;
                        }
                    case "黄":
                        {
                            Col.BackColor = Color.Yellow;
                            break;
                        }
                    case "茶":
                        {
                            Col.BackColor = Color.Brown;
                            break;
                        }
                }
                // 背表紙文字用ボックスの追加
                C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(Col);
                // Title[4] is assigned only after Add and Render return. If Render throws, the
                // added field stays in the report without a stored reference, so the next click
                // will not remove it.
                C1Report1.Render();
                Title[4] = Col;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the pickers and sets their defaults: ComboBox1 index 4 is 16 pt, ComboBox12 index
        /// 8 is 24 pt, both colour lists start at 黒, rotation starts at 時計周り (index 0, turned 90
        /// degrees in CreatePicture) and the background starts at 透明. Sizes are added as numbers,
        /// and their displayed text is what the handlers parse back.
        /// </summary>
        private void SetFontSize()
        {
            ComboBox1.Items.Add(10.5);
            ComboBox1.Items.Add(11);
            ComboBox1.Items.Add(12);
            ComboBox1.Items.Add(14);
            ComboBox1.Items.Add(16);
            ComboBox1.Items.Add(18);
            ComboBox1.Items.Add(20);
            ComboBox1.Items.Add(22);
            ComboBox1.Items.Add(24);
            ComboBox1.Items.Add(26);
            ComboBox1.Items.Add(28);
            ComboBox1.Items.Add(36);
            ComboBox1.SelectedIndex = 4;

            ComboBox12.Items.Add(10.5); // FONT大きさ
            ComboBox12.Items.Add(11);
            ComboBox12.Items.Add(12);
            ComboBox12.Items.Add(14);
            ComboBox12.Items.Add(16);
            ComboBox12.Items.Add(18);
            ComboBox12.Items.Add(20);
            ComboBox12.Items.Add(22);
            ComboBox12.Items.Add(24);
            ComboBox12.Items.Add(26);
            ComboBox12.Items.Add(28);
            ComboBox12.Items.Add(36);
            ComboBox12.Items.Add(48);
            ComboBox12.Items.Add(72);
            ComboBox12.SelectedIndex = 8;

            ComboColor.Items.Add("黒"); // Font of color
            ComboColor.Items.Add("青");
            ComboColor.Items.Add("赤");
            ComboColor.Items.Add("緑");
            ComboColor.Items.Add("白");
            ComboColor.Items.Add("黄");
            ComboColor.Items.Add("茶");
            ComboColor.SelectedIndex = 0;

            ComboColor2.Items.Add("黒"); // フォントの色
            ComboColor2.Items.Add("青");
            ComboColor2.Items.Add("赤");
            ComboColor2.Items.Add("緑");
            ComboColor2.Items.Add("白");
            ComboColor2.Items.Add("黄");
            ComboColor2.Items.Add("茶");
            ComboColor2.SelectedIndex = 0;

            ComboRotation.Items.Add("時計周り");
            ComboRotation.Items.Add("反時計周り");
            ComboRotation.SelectedIndex = 0;
            CmbBackColor.Items.Add("透明");
            CmbBackColor.Items.Add("白");
            CmbBackColor.Items.Add("黒");
            CmbBackColor.Items.Add("青");
            CmbBackColor.Items.Add("赤");
            CmbBackColor.Items.Add("緑");
            CmbBackColor.Items.Add("黄");
            CmbBackColor.Items.Add("茶");
            CmbBackColor.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds every installed font family to both font combos in reverse collection order, so
        /// index 0, the default, is the last family in the collection. Each drop-down is widened to
        /// its longest name; ComboBox22 gets 20 extra pixels. If there are no families,
        /// SelectedIndex = 0 throws and the catch shows the message.
        /// </summary>
        private void SetFont()
        {
            try
            {

                var fonts = new System.Drawing.Text.InstalledFontCollection();
                FontFamily[] ff;
                ff = fonts.Families;
                for (var intCnt = ff.Length - 1; intCnt >= 0; intCnt --)
                {
                    ComboBox2.Items.Add(ff[intCnt].Name);
                    ComboBox22.Items.Add(ff[intCnt].Name);
                }
                var maxWidth = 0;
                // The cast to string holds because only family names were added above.
                foreach (string item in ComboBox2.Items)
                    maxWidth = Math.Max(maxWidth, TextRenderer.MeasureText(item, ComboBox2.Font).Width);
                if (ComboBox2.DropDownWidth < maxWidth)
                    ComboBox2.DropDownWidth = maxWidth;
                ComboBox2.SelectedIndex = 0;
                maxWidth = 0;
                foreach (string item in ComboBox22.Items)
                    maxWidth = Math.Max(maxWidth, TextRenderer.MeasureText(item, ComboBox22.Font).Width);
                maxWidth = maxWidth + 20;
                if (ComboBox22.DropDownWidth < maxWidth)
                    ComboBox22.DropDownWidth = maxWidth;
                ComboBox22.SelectedIndex = 0;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            // Disposing the form closes its window; the F12 key comes here too.
            Dispose();
        }

        /// <summary>
        /// Removes the recorded gray guides so they are not printed, shows the print dialog with
        /// the page range preset to 1–1, and prints only on OK. The finally block runs
        /// DrawSlit(false) after OK, cancel or an error, so the gray guides come back without the
        /// blue outer lines.
        /// </summary>
        private void ToolStripButtonP_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteSlit();

                var document = C1Report1.Document;
                using (var pd = new PrintDialog())
                {
                    pd.PrinterSettings = document.PrinterSettings;
                    pd.AllowSomePages = true;
                    pd.PrinterSettings.FromPage = 1;
                    pd.PrinterSettings.ToPage = 1;
                    if (pd.ShowDialog() == DialogResult.OK)
                    {
                        // The range chosen in the dialog is written to the document's own printer
                        // settings before Print.
                        document.PrinterSettings.FromPage = pd.PrinterSettings.FromPage;
                        document.PrinterSettings.ToPage = pd.PrinterSettings.ToPage;
                        document.Print();
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DrawSlit(false);
            }
        }

        /// <summary>
        /// Adds a stretched picture field to the slot chosen by the side radio buttons, replacing
        /// that slot's previous picture. The image is rotated in place when its orientation does
        /// not suit the slot, and the slot's delete button is shown afterwards.
        /// </summary>
        private void CreatePicture(Image img) // 画像作成
        {
            Field Col;

            try
            {
                if (RBSideALL.Checked && PictureObj[0] != null)
                {
                    C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)PictureObj[0]);
                }

                if (RBSideA.Checked && PictureObj[1] != null)
                {
                    C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)PictureObj[1]);
                }

                if (RBSideB.Checked && PictureObj[2] != null)
                {
                    C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)PictureObj[2]);
                }
                if (RBSideC.Checked && PictureObj[3] != null)
                {
                    C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)PictureObj[3]);
                }

                // All four slots are checked, not only the one just cleared, so the
                // render-and-reset pair runs whenever any slot still holds a reference, including
                // one already removed by a delete button.
                if (PictureObj[0] != null || PictureObj[1] != null || PictureObj[2] != null || PictureObj[3] != null)
                {
                    C1Report1.Render();
                    InitializeMargins();
                    C1Report1.Render();
                }

                //画面座標設定
                Col = new Field();
                Col.Top = 1360.8d;
                // The left edges follow the guide lines. Slots A and ALL start at the outer frame,
                // (53.5 + 23) × 56.7 = 4337.55 twips; slot B starts at the right spine line, (53.5
                // + 118) × 56.7 = 9724.05; slot C starts at the left spine line, 8986.95.
                if (RBSideA.Checked || RBSideALL.Checked)
                {
                    Col.Left = ((AdjL + 23) * 567) / 10d;
                }
                else if (RBSideB.Checked)
                {
                    Col.Left = ((AdjL + 118) * 567) / 10d;
                }
                else if (RBSideC.Checked)
                {
                    Col.Left = ((AdjL + 105) * 567) / 10d;
                }
                // Stretch fills the box, so the image aspect ratio is not kept.
                Col.PictureScale = C1.C1Report.PictureScaleEnum.Stretch;
                // The full width is 177 mm (10035.9 twips) and wants a landscape image, so a
                // portrait one is turned. Slots A and B are 82 mm wide and the spine is 13 mm
                // wide; these want portrait, so a landscape image is turned. Rotation index 0
                // turns 90 degrees and any other index turns 270. A square image is never turned
                // because both tests are strict.
                if (RBSideALL.Checked){
                    Col.Width = 10035.9d;
                    if (img.PhysicalDimension.Width < img.PhysicalDimension.Height){
                        if (ComboRotation.SelectedIndex == 0){
                            img.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                        }
                        else{
                            img.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
                        }
                    }
                 } else if(RBSideA.Checked || RBSideB.Checked ){
                    // 82 mm makes slot A end exactly at the left spine line (23 + 82 = 105) and
                    // slot B end at the outer frame's right edge (118 + 82 = 200).
                    Col.Width = 4649.4d;
                    if (img.PhysicalDimension.Width > img.PhysicalDimension.Height){
                        if (ComboRotation.SelectedIndex == 0){
                            img.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                        }
                        else{
                            img.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
                        }
                    }
                 }
                else if (RBSideC.Checked)
                {
                    Col.Width = 737.1d;
                    if (img.PhysicalDimension.Width > img.PhysicalDimension.Height){
                        if (ComboRotation.SelectedIndex == 0){
                            img.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                        }
                        else{
                            img.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
                        }
                    }
                }

                // 116 mm, the same height as the outer gray frame.
                Col.Height = 6577.2d;
                Col.Picture = img;
                if (RBSideALL.Checked)
                {
                    // Both branches set the same ZOrder of -1.
                    Col.ZOrder = -1;
                }
                else
                {
                    Col.ZOrder = -1;
                }
                C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(Col);
                C1Report1.Render();
                // 裏 or 表のみ : 画像用ボックスの追加
                if (RBSideALL.Checked)
                {
                    // The stored reference and the visible delete button let that slot's picture
                    // be removed later.
                    PictureObj[0] = Col;
                    BDeleteImage4.Visible = true;
                }
                else if (RBSideA.Checked)
                {
                    PictureObj[1] = Col;
                    BDeleteImage.Visible = true;
                }
                else if ( RBSideB.Checked)
                {
                    PictureObj[2] = Col;
                    BDeleteImage2.Visible = true;
                }
                else if (RBSideC.Checked)
                {
                    PictureObj[3] = Col;
                    BDeleteImage3.Visible = true;
                }
                
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the slot 1 picture and hides its button. The report is rendered, margins are
        /// zeroed and it is rendered again. The reference stays in PictureObj[1], so a second click
        /// calls Remove again with the same field.
        /// </summary>
        private void BDeleteImage_Click(object sender, EventArgs e)
        {
            try
            {
                if (PictureObj[1] != null)
                {
                    C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)PictureObj[1]);
                    C1Report1.Render();
                    InitializeMargins();
                    C1Report1.Render();
                    BDeleteImage.Visible = false;
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the text of the selected box as a field at the XScale/YScale position. The previous
        /// field for that box is removed first, so clicking with an empty box simply deletes that
        /// box's text.
        /// </summary>
        private void BInsertText_Click(object sender, EventArgs e)
        {
            Field Col;

            try
            {
                if (RBMoji1.Checked)
                {
                    if (StrTitle[1] != null)
                    {
                        C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)StrTitle[1]);
                        C1Report1.Render();
                        InitializeMargins();
                        C1Report1.Render();
                    }

                    // Whitespace-only text is not empty and still creates a field.
                    if (TextBox2.Text == "")
                        return;
                }
                if (RBMoji2.Checked)
                {
                    if (StrTitle[2] != null)
                    {
                        C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)StrTitle[2]);
                        C1Report1.Render();
                        InitializeMargins();
                        C1Report1.Render();
                    }
                    // Returns after the old field is gone, as for TextBox2 above.
                    if (TextBox3.Text == "")
                        return;
                }

                Col = new Field();
                Col.Top = Convert.ToDouble((YScale.Value * 567m) / 10m);
                Col.Left = Convert.ToDouble((XScale.Value * 567m) / 10m);
                // The box stretches from the chosen point to 297 mm across and 209 mm down. With
                // the defaults this gives (297 − 89) × 56.7 = 11793.6 and (209 − 40) × 56.7 =
                // 9582.3 twips. YScale allows 210, which gives a height of −56.7 twips.
                Col.Width = Convert.ToDouble(((297m - XScale.Value) * 567m) / 10m);
                Col.Height = Convert.ToDouble(((209m - YScale.Value) * 567m) / 10m);
                if (RBMoji1.Checked)
                {
                    Col.Text = TextBox2.Text;
                    // The slot number is recorded here and used after Render to store the field in
                    // StrTitle.
                    MojiBoxNo = 1;
                }
                else if (RBMoji2.Checked)
                {
                    Col.Text = TextBox3.Text;
                    MojiBoxNo = 2;
                }
                Col.Font = new System.Drawing.Font( ComboBox22.Text, Convert.ToSingle(ComboBox12.Text));
                if (CheckBold2.Checked)
                {
                    Col.Font.Bold = true;
                }
                switch (ComboColor2.Text)
                {
                    case "黒":
                        {
                            Col.ForeColor = Color.Black;
                            break;
                        }
                    case "青":
                        {
                            Col.ForeColor = Color.Blue;
                            break;
                        }
                    case "赤":
                        {
                            Col.ForeColor = Color.Red;
                            break;
                        }
                    case "緑":
                        {
                            Col.ForeColor = Color.Green;
                            break;
                        }
                    case "白":
                        {
                            Col.ForeColor = Color.White;
                            break;
                        }
                    case "黄":
                        {
                            Col.ForeColor = Color.Yellow;
                            break;
                        }
                    case "茶":
                        {
                            Col.ForeColor = Color.Brown;
                            break;
                        }
                }
                // A transparent background lets any picture beneath show around the text.
                Col.Align = C1.C1Report.FieldAlignEnum.LeftTop;
                Col.BackColor = Color.Transparent;
                C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(Col);
                C1Report1.Render();
                StrTitle[MojiBoxNo] = Col;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selecting RBSideA turns RBSideB and RBSideC back on after RBSideALL has disabled them.
        /// </summary>
        private void RBSideA_CheckedChanged(object sender, EventArgs e)
        {
            if (RBSideA.Checked)
            {
                if (!RBSideB.Enabled)
                {
                    RBSideB.Enabled = true;
                }
                if (!RBSideC.Enabled)
                {
                    RBSideC.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Preview follows the same pattern as printing: the recorded gray guides are removed, a
        /// modal 700 × 500 PrintPreviewDialog shows the report Document, and the finally block
        /// redraws the gray guides however the dialog ends.
        /// </summary>
        private void ToolStripButtonPV_Click(object sender, EventArgs e)
        {
            try
            {

                DeleteSlit();
                using (var pd = new PrintPreviewDialog())
                {
                    pd.Width = 700;
                    pd.Height = 500;
                    pd.Document = C1Report1.Document;
                    pd.ShowIcon = false;
                    pd.ShowDialog(); // 印刷プレビュー画面を表示
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DrawSlit(false);
            }
        }

        private void TextBox2_GotFocus(object sender, EventArgs e)
        {
            // Focusing a text box selects its radio button, so BInsertText_Click then uses the
            // text box the user was last editing.
            if (!RBMoji1.Checked)
            {
                RBMoji1.Checked = true;
            }
        }

        private void TextBox3_GotFocus(object sender, EventArgs e)
        {
            if (!RBMoji2.Checked)
            {
                RBMoji2.Checked = true;
            }
        }

        /// <summary>
        /// Adds the guide lines as thin filled Fields: 3 twips tall for horizontal lines and 1 twip
        /// wide for vertical ones. The blue outer rectangle is added only when InitF is true. The
        /// gray frame, the spine lines and the tick marks are added on every call, and the gray
        /// frame and spine lines are recorded for DeleteSlit.
        /// </summary>
        private void DrawSlit(bool InitF)
        {
            Field lineYoko_T;
            Field lineTate_T;
            Field lineYoko_B;
            Field lineTate_B;
            Field lineYokoX_T;
            Field lineTateX_T;
            Field lineYokoX_B;
            Field lineTateX_B;
            Field lineInnerBottom;
            Field lineInnerRight;
            Field lineSpineLeft;
            Field lineSpineRight;
            Field tickSpineRightTop;
            Field tickSpineLeftTop;
            if (InitF)
            {
                Field lineBlueTop = new Field(); //線を描く
                // The blue top line starts at 10 mm down and runs from AdjL + 10 for 203 mm
                // (11510.1 twips), ending at AdjL + 213. The left line drops 144 mm to 154 mm.
                lineBlueTop.Top = 1 * 567d;
                lineBlueTop.Left = ((AdjL + 10) * 567) / 10d;
                lineBlueTop.Width = 11510.1d;
                lineBlueTop.Height = 3;
                lineBlueTop.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
                lineBlueTop.BorderColor = Color.Blue;
                lineBlueTop.BackColor = Color.Blue;
                C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineBlueTop);

                Field lineBlueLeft = new Field(); //線を描く
                lineBlueLeft.Top = 1 * 567d;
                lineBlueLeft.Left = ((AdjL + 10) * 567) / 10d;
                lineBlueLeft.Width = 1;
                lineBlueLeft.Height = 8164.8d;
                lineBlueLeft.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
                lineBlueLeft.BorderColor = Color.Blue;
                lineBlueLeft.BackColor = Color.Blue;
                C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineBlueLeft);
            }

            // 枠線表示
            lineYoko_T = new Field(); //線を描く
            // The outer gray frame starts 24 mm down at AdjL + 23 and is 177 mm wide. Pictures and
            // the spine text use the same top, left and width.
            lineYoko_T.Top = 1360.8d;
            lineYoko_T.Left = ((AdjL + 23) * 567) / 10d;
            lineYoko_T.Width = 10035.9d;
            lineYoko_T.Height = 3;
            lineYoko_T.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            lineYoko_T.BorderColor = Color.Gray;
            lineYoko_T.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineYoko_T);

            lineTate_T = new Field(); //線を描く
            lineTate_T.Top = 1360.8d;
            lineTate_T.Left = ((AdjL + 23) * 567) / 10d;
            lineTate_T.Width = 1;
            lineTate_T.Height = 6577.2d;
            lineTate_T.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            lineTate_T.BorderColor = Color.Gray;
            lineTate_T.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineTate_T);

            lineYoko_B = new Field(); //線を描く
            // The inner frame sits 3 mm inside the outer one: its top is 27 mm (1530.9), its left
            // is AdjL + 26, it is 171 mm wide and 110 mm tall (6237), so its bottom line is at 137
            // mm (7767.9).
            lineYoko_B.Top = 1530.9d;
            lineYoko_B.Left = ((AdjL + 26) * 567) / 10d;
            lineYoko_B.Width = 9695.7d;
            lineYoko_B.Height = 3;
            lineYoko_B.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            lineYoko_B.BorderColor = Color.Gray;
            lineYoko_B.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineYoko_B);

            lineTate_B = new Field(); //線を描く
            lineTate_B.Top = 1530.9d;
            lineTate_B.Left = ((AdjL + 26) * 567) / 10d;
            lineTate_B.Width = 1;
            lineTate_B.Height = 6237d;
            lineTate_B.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            lineTate_B.BorderColor = Color.Gray;
            lineTate_B.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineTate_B);

            if (InitF)
            {
                // 枠線表示
                lineYokoX_T = new Field(); //線を描く
                // The blue bottom line is at 154 mm (8731.8 twips), where the blue left line ends.
                // The blue right line is at AdjL + 213, the end of the blue top line.
                lineYokoX_T.Top = 8731.8d;
                lineYokoX_T.Left = ((AdjL + 10) * 567) / 10d;
                lineYokoX_T.Width = 11510.1d;
                lineYokoX_T.Height = 3;
                lineYokoX_T.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
                lineYokoX_T.BorderColor = Color.Blue;
                lineYokoX_T.BackColor = Color.Blue;
                C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineYokoX_T);

                lineTateX_T = new Field(); //線を描く
                lineTateX_T.Top = 1 * 567d;
                lineTateX_T.Left = ((AdjL + 213) * 567) / 10d;
                lineTateX_T.Width = 1;
                lineTateX_T.Height = 8164.8d;
                lineTateX_T.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
                lineTateX_T.BorderColor = Color.Blue;
                lineTateX_T.BackColor = Color.Blue;
                C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineTateX_T);
            }

            lineYokoX_B = new Field(); //線を描く
            // The outer bottom is at 140 mm (7938) = 24 + 116. The outer right line is at AdjL +
            // 200 = 23 + 177.
            lineYokoX_B.Top = 7938d;
            lineYokoX_B.Left = ((AdjL + 23) * 567) / 10d;
            lineYokoX_B.Width = 10035.9d;
            lineYokoX_B.Height = 3;
            lineYokoX_B.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            lineYokoX_B.BorderColor = Color.Gray;
            lineYokoX_B.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineYokoX_B);

            lineTateX_B = new Field(); //線を描く
            lineTateX_B.Top = 1360.8d;
            lineTateX_B.Left = ((AdjL + 200) * 567) / 10d;
            lineTateX_B.Width = 1;
            lineTateX_B.Height = 6577.2d;
            lineTateX_B.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            lineTateX_B.BorderColor = Color.Gray;
            lineTateX_B.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineTateX_B);

            lineInnerBottom = new Field(); //線を描く
            lineInnerBottom.Top = 7767.9d;
            lineInnerBottom.Left = ((AdjL + 26) * 567) / 10d;
            lineInnerBottom.Width = 9695.7d;
            lineInnerBottom.Height = 3;
            lineInnerBottom.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            lineInnerBottom.BorderColor = Color.Gray;
            lineInnerBottom.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineInnerBottom);

            lineInnerRight = new Field(); //線を描く
            lineInnerRight.Top = 1530.9d;
            lineInnerRight.Left = ((AdjL + 197) * 567) / 10d;
            lineInnerRight.Width = 1;
            lineInnerRight.Height = 6237d;
            lineInnerRight.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            lineInnerRight.BorderColor = Color.Gray;
            lineInnerRight.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineInnerRight);

            lineSpineLeft = new Field(); //線を描く
            lineSpineLeft.Top = 1530.9d;
            // The spine lines at AdjL + 105 and AdjL + 118 are 13 mm apart, matching the
            // 737.1-twip width of the spine picture and spine text.
            lineSpineLeft.Left = ((AdjL + 105) * 567) / 10d;
            lineSpineLeft.Width = 1;
            lineSpineLeft.Height = 6237d;
            lineSpineLeft.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            lineSpineLeft.BorderColor = Color.Gray;
            lineSpineLeft.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineSpineLeft);

            lineSpineRight = new Field(); //線を描く
            lineSpineRight.Top = 1530.9d;
            lineSpineRight.Left = ((AdjL + 118) * 567) / 10d;
            lineSpineRight.Width = 1;
            lineSpineRight.Height = 6237d;
            lineSpineRight.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            lineSpineRight.BorderColor = Color.Gray;
            lineSpineRight.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(lineSpineRight);

            tickSpineRightTop = new Field(); //線を描く
            // The tick marks extend the spine lines outside the outer frame: from 10 mm (567) down
            // 14 mm (793.8) to 24 mm, and from 140 mm down to 154 mm. They are not recorded, so
            // DeleteSlit leaves them, and each call adds another set.
            tickSpineRightTop.Top = 567d;
            tickSpineRightTop.Left = ((AdjL + 118) * 567) / 10d;
            tickSpineRightTop.Width = 1;
            tickSpineRightTop.Height = 793.8d;
            tickSpineRightTop.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            tickSpineRightTop.BorderColor = Color.Gray;
            tickSpineRightTop.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(tickSpineRightTop);

            tickSpineLeftTop = new Field(); //線を描く
            tickSpineLeftTop.Top = 567d;
            tickSpineLeftTop.Left = ((AdjL + 105) * 567) / 10d;
            tickSpineLeftTop.Width = 1;
            tickSpineLeftTop.Height = 793.8d;
            tickSpineLeftTop.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            tickSpineLeftTop.BorderColor = Color.Gray;
            tickSpineLeftTop.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(tickSpineLeftTop);

            Field tickSpineRightBottom = new Field(); //線を描く
            tickSpineRightBottom.Top = 7938d;
            tickSpineRightBottom.Left = ((AdjL + 118) * 567) / 10d;
            tickSpineRightBottom.Width = 1;
            tickSpineRightBottom.Height = 793.8d;
            tickSpineRightBottom.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            tickSpineRightBottom.BorderColor = Color.Gray;
            tickSpineRightBottom.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(tickSpineRightBottom);

            Field tickSpineLeftBottom = new Field(); //線を描く
            tickSpineLeftBottom.Top = 7938d;
            tickSpineLeftBottom.Left = ((AdjL + 105) * 567) / 10d;
            tickSpineLeftBottom.Width = 1;
            tickSpineLeftBottom.Height = 793.8d;
            tickSpineLeftBottom.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            tickSpineLeftBottom.BorderColor = Color.Gray;
            tickSpineLeftBottom.BackColor = Color.Gray;
            C1Report1.Sections[SectionTypeEnum.Detail].Fields.Add(tickSpineLeftBottom);

            // One Render after all the additions updates the preview pane once for the whole set.
            C1Report1.Render();

            // 枠線表示用変数代入
            Yoko[3] = lineYoko_T;
            Tate[3] = lineTate_T;
            Yoko[4] = lineYoko_B;
            Tate[4] = lineTate_B;
            // 枠線非表示用変数代入
            Yoko[7] = lineYokoX_B;
            Tate[7] = lineTateX_B;
            Yoko[8] = lineInnerBottom;
            Tate[8] = lineInnerRight;
            // Only the two spine lines are recorded in Se, so print and preview remove them along
            // with the gray frame lines.
            Se[0] = lineSpineLeft;
            Se[1] = lineSpineRight;
        }

        /// <summary>
        /// Opens the compiled help file beside the program. When the start path contains \bin,
        /// everything from there on is cut off, so a program running from its build folder looks in
        /// the folder above it. The menu item is hidden and no key is handled for it.
        /// </summary>
        private void ヘルプF11ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var a = System.Windows.Forms.Application.StartupPath;
            int intLength = a.IndexOf("\\bin");
            if (intLength > -1)
            {
                a = a.Substring(0, intLength);
            }
            Help.ShowHelp(this, a + @"\PrintBookCover.chm", HelpNavigator.Topic);
        }

        /// <summary>
        /// Selecting the full-width picture disables RBSideB and RBSideC, so RBSideA is the only
        /// other slot that can then be chosen.
        /// </summary>
        private void RBSideALL_CheckedChanged(object sender, EventArgs e)
        {
            if (RBSideALL.Checked)
            {
                if (RBSideB.Enabled)
                {
                    RBSideB.Enabled = false;
                }
                if (RBSideC.Enabled)
                {
                    RBSideC.Enabled = false;
                }
            }
        }

        private void BDeleteImage2_Click(object sender, EventArgs e)
        {
            try
            {
                if (PictureObj[2] != null)
                {
                    C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)PictureObj[2]);
                    C1Report1.Render();
                    InitializeMargins();
                    C1Report1.Render();
                    BDeleteImage2.Visible = false;
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BDeleteImage4_Click(object sender, EventArgs e)
        {
            try
            {
                if (PictureObj[0] != null)
                    {
                    C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)PictureObj[0]);
                    C1Report1.Render();
                    InitializeMargins();
                    C1Report1.Render();
                    BDeleteImage4.Visible = false;
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BDeleteImage3_Click(object sender, EventArgs e)
        {
            try
            {
                if (PictureObj[3] != null)
                {
                    C1Report1.Sections[SectionTypeEnum.Detail].Fields.Remove((Field)PictureObj[3]);
                    C1Report1.Render();
                    InitializeMargins();
                    C1Report1.Render();
                    BDeleteImage3.Visible = false;
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Writes a PDF into a subfolder of Documents. RenderToFile does not create that folder,
            // so it is created here first when it is missing.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\RensaLia");
            // This handler has no try/catch like the others, so an exception from creating the
            // folder or rendering the file leaves the handler unhandled.
            C1Report1.RenderToFile(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\RensaLia\\a.pdf", FileFormatEnum.PDF);
        }

        /// <summary>
        /// コンポーネント デザイナーで必要です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// フォームが上書きしているリソースをクリーンアップします。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, and the finally block makes
            // sure the base Form cleanup runs even if that throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the controls. The report definition is loaded from the form resources, and
        /// C1PreviewPane1 is bound to C1Report1, so every Render in this class shows there. WidthA,
        /// HeightB, WidthC, BAddFrameLine, CheckBox1 and the help item are created hidden, and
        /// KeyPreview is enabled for the shortcut keys.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMain));
            C1Report1 = new C1.C1Report.C1Report();
            btnAddImages = new System.Windows.Forms.Button();
            TextBox1 = new System.Windows.Forms.TextBox();
            TextBox2 = new System.Windows.Forms.TextBox();
            BAddFrameLine = new System.Windows.Forms.Button();
            WidthA = new System.Windows.Forms.NumericUpDown();
            HeightB = new System.Windows.Forms.NumericUpDown();
            WidthC = new System.Windows.Forms.NumericUpDown();
            Label9 = new System.Windows.Forms.Label();
            BSpine = new System.Windows.Forms.Button();
            Label11 = new System.Windows.Forms.Label();
            ComboBox1 = new System.Windows.Forms.ComboBox();
            ComboBox2 = new System.Windows.Forms.ComboBox();
            Label12 = new System.Windows.Forms.Label();
            Label13 = new System.Windows.Forms.Label();
            Label16 = new System.Windows.Forms.Label();
            MenuStrip1 = new System.Windows.Forms.MenuStrip();
            ToolStripButtonP = new System.Windows.Forms.ToolStripButton();
            ToolStripButtonPV = new System.Windows.Forms.ToolStripButton();
            ヘルプF11ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            TextBox3 = new System.Windows.Forms.TextBox();
            RBMoji2 = new System.Windows.Forms.RadioButton();
            RBMoji1 = new System.Windows.Forms.RadioButton();
            RBSideA = new System.Windows.Forms.RadioButton();
            RBSideB = new System.Windows.Forms.RadioButton();
            RBSideALL = new System.Windows.Forms.RadioButton();
            BDeleteImage = new System.Windows.Forms.Button();
            Label21 = new System.Windows.Forms.Label();
            BInsertText = new System.Windows.Forms.Button();
            Label22 = new System.Windows.Forms.Label();
            Label23 = new System.Windows.Forms.Label();
            YScale = new System.Windows.Forms.NumericUpDown();
            Label24 = new System.Windows.Forms.Label();
            Label25 = new System.Windows.Forms.Label();
            XScale = new System.Windows.Forms.NumericUpDown();
            CheckBold = new System.Windows.Forms.CheckBox();
            ComboColor = new System.Windows.Forms.ComboBox();
            Label28 = new System.Windows.Forms.Label();
            Label27 = new System.Windows.Forms.Label();
            C1PreviewPane1 = new C1.Win.C1Preview.C1PreviewPane();
            ComboRotation = new System.Windows.Forms.ComboBox();
            TextBox6 = new System.Windows.Forms.TextBox();
            CmbBackColor = new System.Windows.Forms.ComboBox();
            Label33 = new System.Windows.Forms.Label();
            Label35 = new System.Windows.Forms.Label();
            ComboColor2 = new System.Windows.Forms.ComboBox();
            CheckBold2 = new System.Windows.Forms.CheckBox();
            Label36 = new System.Windows.Forms.Label();
            Label37 = new System.Windows.Forms.Label();
            ComboBox22 = new System.Windows.Forms.ComboBox();
            ComboBox12 = new System.Windows.Forms.ComboBox();
            Label30 = new System.Windows.Forms.Label();
            RBSideC = new System.Windows.Forms.RadioButton();
            BDeleteImage4 = new System.Windows.Forms.Button();
            BDeleteImage2 = new System.Windows.Forms.Button();
            BDeleteImage3 = new System.Windows.Forms.Button();
            CheckBox1 = new System.Windows.Forms.CheckBox();
            Label1 = new System.Windows.Forms.Label();
            PictureBox1 = new System.Windows.Forms.PictureBox();
            Label2 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            Button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)C1Report1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WidthA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)HeightB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WidthC).BeginInit();
            MenuStrip1.SuspendLayout();
            GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)YScale).BeginInit();
            ((System.ComponentModel.ISupportInitialize)XScale).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1PreviewPane1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            SuspendLayout();
            //
            // C1Report1
            //
            C1Report1.ReportDefinition = resources.GetString("C1Report1.ReportDefinition");
            C1Report1.ReportName = "ブックカバー";
            //
            // btnAddImages
            //
            btnAddImages.AutoSize = true;
            btnAddImages.BackColor = System.Drawing.Color.Gold;
            btnAddImages.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnAddImages.Location = new System.Drawing.Point(77, 183);
            btnAddImages.Name = "btnAddImages";
            btnAddImages.Size = new System.Drawing.Size(152, 30);
            btnAddImages.TabIndex = 9;
            btnAddImages.Text = "１．背景画像の追加";
            btnAddImages.UseVisualStyleBackColor = false;
            btnAddImages.Click += btnLoadImages_Click;
            //
            // TextBox1
            //
            TextBox1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            TextBox1.ImeMode = System.Windows.Forms.ImeMode.On;
            TextBox1.Location = new System.Drawing.Point(13, 265);
            TextBox1.MaxLength = 100;
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new System.Drawing.Size(301, 20);
            TextBox1.TabIndex = 10;
            TextBox1.Text = "    ";
            //
            // TextBox2
            //
            TextBox2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            TextBox2.ImeMode = System.Windows.Forms.ImeMode.On;
            TextBox2.Location = new System.Drawing.Point(27, 14);
            TextBox2.MaxLength = 200;
            TextBox2.Multiline = true;
            TextBox2.Name = "TextBox2";
            TextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            TextBox2.Size = new System.Drawing.Size(254, 35);
            TextBox2.TabIndex = 17;
            TextBox2.GotFocus += TextBox2_GotFocus;
            //
            // BAddFrameLine
            //
            BAddFrameLine.AutoSize = true;
            BAddFrameLine.BackColor = System.Drawing.Color.LightGreen;
            BAddFrameLine.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            BAddFrameLine.Location = new System.Drawing.Point(671, 632);
            BAddFrameLine.Name = "BAddFrameLine";
            BAddFrameLine.Size = new System.Drawing.Size(152, 30);
            BAddFrameLine.TabIndex = 3;
            BAddFrameLine.Text = "１．枠線の追加";
            BAddFrameLine.UseVisualStyleBackColor = false;
            BAddFrameLine.Visible = false;
            BAddFrameLine.Click += BAddFrameLine_Click;
            //
            // WidthA
            //
            WidthA.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            WidthA.ImeMode = System.Windows.Forms.ImeMode.Off;
            WidthA.Location = new System.Drawing.Point(829, 631);
            WidthA.Maximum = new decimal(new int[] { 148, 0, 0, 0 });
            WidthA.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            WidthA.Name = "WidthA";
            WidthA.Size = new System.Drawing.Size(46, 20);
            WidthA.TabIndex = 0;
            WidthA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            WidthA.Value = new decimal(new int[] { 86, 0, 0, 0 });
            WidthA.Visible = false;
            //
            // HeightB
            //
            HeightB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            HeightB.ImeMode = System.Windows.Forms.ImeMode.Off;
            HeightB.Location = new System.Drawing.Point(593, 632);
            HeightB.Maximum = new decimal(new int[] { 210, 0, 0, 0 });
            HeightB.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            HeightB.Name = "HeightB";
            HeightB.Size = new System.Drawing.Size(46, 20);
            HeightB.TabIndex = 1;
            HeightB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            HeightB.Value = new decimal(new int[] { 144, 0, 0, 0 });
            HeightB.Visible = false;
            //
            // WidthC
            //
            WidthC.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            WidthC.ImeMode = System.Windows.Forms.ImeMode.Off;
            WidthC.Location = new System.Drawing.Point(983, 631);
            WidthC.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            WidthC.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            WidthC.Name = "WidthC";
            WidthC.Size = new System.Drawing.Size(46, 20);
            WidthC.TabIndex = 2;
            WidthC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            WidthC.Value = new decimal(new int[] { 13, 0, 0, 0 });
            WidthC.Visible = false;
            //
            // Label9
            //
            Label9.AutoSize = true;
            Label9.BackColor = System.Drawing.Color.Transparent;
            Label9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label9.Location = new System.Drawing.Point(602, 686);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(27, 13);
            Label9.TabIndex = 29;
            Label9.Text = "mm";
            Label9.Visible = false;
            //
            // BSpine
            //
            BSpine.AutoSize = true;
            BSpine.BackColor = System.Drawing.Color.Gold;
            BSpine.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            BSpine.Location = new System.Drawing.Point(84, 347);
            BSpine.Name = "BSpine";
            BSpine.Size = new System.Drawing.Size(152, 30);
            BSpine.TabIndex = 16;
            BSpine.Text = "２．背表紙文字追加";
            BSpine.UseVisualStyleBackColor = false;
            BSpine.Click += BSpine_Click;
            //
            // Label11
            //
            Label11.AutoSize = true;
            Label11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label11.Location = new System.Drawing.Point(22, 248);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(72, 13);
            Label11.TabIndex = 31;
            Label11.Text = "背表紙文字";
            //
            // ComboBox1
            //
            ComboBox1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            ComboBox1.FormattingEnabled = true;
            ComboBox1.ImeMode = System.Windows.Forms.ImeMode.Off;
            ComboBox1.Location = new System.Drawing.Point(47, 289);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new System.Drawing.Size(41, 21);
            ComboBox1.TabIndex = 11;
            //
            // ComboBox2
            //
            ComboBox2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            ComboBox2.FormattingEnabled = true;
            ComboBox2.Location = new System.Drawing.Point(166, 289);
            ComboBox2.Name = "ComboBox2";
            ComboBox2.Size = new System.Drawing.Size(124, 21);
            ComboBox2.TabIndex = 12;
            //
            // Label12
            //
            Label12.AutoSize = true;
            Label12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label12.Location = new System.Drawing.Point(7, 293);
            Label12.Name = "Label12";
            Label12.Size = new System.Drawing.Size(38, 13);
            Label12.TabIndex = 34;
            Label12.Text = "サイズ";
            //
            // Label13
            //
            Label13.AutoSize = true;
            Label13.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label13.Location = new System.Drawing.Point(118, 293);
            Label13.Name = "Label13";
            Label13.Size = new System.Drawing.Size(44, 13);
            Label13.TabIndex = 35;
            Label13.Text = "フォント";
            //
            // Label16
            //
            Label16.AutoSize = true;
            Label16.BackColor = System.Drawing.Color.GhostWhite;
            Label16.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label16.Location = new System.Drawing.Point(4, -12);
            Label16.Name = "Label16";
            Label16.Size = new System.Drawing.Size(59, 13);
            Label16.TabIndex = 40;
            Label16.Text = "文字入力";
            //
            // MenuStrip1
            //
            MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripButtonP, ToolStripButtonPV, ヘルプF11ToolStripMenuItem, ToolStripButton1 });
            MenuStrip1.Location = new System.Drawing.Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Size = new System.Drawing.Size(1071, 27);
            MenuStrip1.TabIndex = 47;
            MenuStrip1.Text = "MenuStrip1";
            //
            // ToolStripButtonP
            //
            ToolStripButtonP.Image = (System.Drawing.Image)resources.GetObject("ToolStripButtonP.Image");
            ToolStripButtonP.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonP.Name = "ToolStripButtonP";
            ToolStripButtonP.Size = new System.Drawing.Size(71, 20);
            ToolStripButtonP.Text = "印刷(F5)";
            ToolStripButtonP.Click += ToolStripButtonP_Click;
            //
            // ToolStripButtonPV
            //
            ToolStripButtonPV.Image = (System.Drawing.Image)resources.GetObject("ToolStripButtonPV.Image");
            ToolStripButtonPV.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonPV.Name = "ToolStripButtonPV";
            ToolStripButtonPV.Size = new System.Drawing.Size(89, 20);
            ToolStripButtonPV.Text = "プレビュー(F6)";
            ToolStripButtonPV.Click += ToolStripButtonPV_Click;
            //
            // ヘルプF11ToolStripMenuItem
            //
            ヘルプF11ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("ヘルプF11ToolStripMenuItem.Image");
            ヘルプF11ToolStripMenuItem.Name = "ヘルプF11ToolStripMenuItem";
            ヘルプF11ToolStripMenuItem.Size = new System.Drawing.Size(90, 23);
            ヘルプF11ToolStripMenuItem.Text = "ヘルプ(F11)";
            ヘルプF11ToolStripMenuItem.Visible = false;
            ヘルプF11ToolStripMenuItem.Click += ヘルプF11ToolStripMenuItem_Click;
            //
            // ToolStripButton1
            //
            ToolStripButton1.Image = (System.Drawing.Image)resources.GetObject("ToolStripButton1.Image");
            ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButton1.Name = "ToolStripButton1";
            ToolStripButton1.Size = new System.Drawing.Size(77, 20);
            ToolStripButton1.Text = "終了(F12)";
            ToolStripButton1.Click += ToolStripButton1_Click;
            //
            // GroupBox1
            //
            GroupBox1.BackColor = System.Drawing.Color.Transparent;
            GroupBox1.Controls.Add(Label16);
            GroupBox1.Controls.Add(TextBox3);
            GroupBox1.Controls.Add(RBMoji2);
            GroupBox1.Controls.Add(RBMoji1);
            GroupBox1.Controls.Add(TextBox2);
            GroupBox1.ForeColor = System.Drawing.Color.Transparent;
            GroupBox1.Location = new System.Drawing.Point(16, 417);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(290, 93);
            GroupBox1.TabIndex = 17;
            GroupBox1.TabStop = false;
            //
            // TextBox3
            //
            TextBox3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            TextBox3.ImeMode = System.Windows.Forms.ImeMode.On;
            TextBox3.Location = new System.Drawing.Point(27, 51);
            TextBox3.MaxLength = 200;
            TextBox3.Multiline = true;
            TextBox3.Name = "TextBox3";
            TextBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            TextBox3.Size = new System.Drawing.Size(254, 35);
            TextBox3.TabIndex = 18;
            TextBox3.GotFocus += TextBox3_GotFocus;
            //
            // RBMoji2
            //
            RBMoji2.AutoSize = true;
            RBMoji2.Location = new System.Drawing.Point(9, 62);
            RBMoji2.Name = "RBMoji2";
            RBMoji2.Size = new System.Drawing.Size(14, 13);
            RBMoji2.TabIndex = 84;
            RBMoji2.UseVisualStyleBackColor = true;
            //
            // RBMoji1
            //
            RBMoji1.AutoSize = true;
            RBMoji1.Checked = true;
            RBMoji1.Location = new System.Drawing.Point(9, 25);
            RBMoji1.Name = "RBMoji1";
            RBMoji1.Size = new System.Drawing.Size(14, 13);
            RBMoji1.TabIndex = 83;
            RBMoji1.TabStop = true;
            RBMoji1.UseVisualStyleBackColor = true;
            //
            // RBSideA
            //
            RBSideA.AutoSize = true;
            RBSideA.Checked = true;
            RBSideA.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            RBSideA.Location = new System.Drawing.Point(13, 102);
            RBSideA.Name = "RBSideA";
            RBSideA.Size = new System.Drawing.Size(77, 17);
            RBSideA.TabIndex = 4;
            RBSideA.TabStop = true;
            RBSideA.Text = "表面画像";
            RBSideA.UseVisualStyleBackColor = true;
            RBSideA.CheckedChanged += RBSideA_CheckedChanged;
            //
            // RBSideB
            //
            RBSideB.AutoSize = true;
            RBSideB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            RBSideB.Location = new System.Drawing.Point(13, 127);
            RBSideB.Name = "RBSideB";
            RBSideB.Size = new System.Drawing.Size(77, 17);
            RBSideB.TabIndex = 5;
            RBSideB.TabStop = true;
            RBSideB.Text = "裏面画像";
            RBSideB.UseVisualStyleBackColor = true;
            //
            // RBSideALL
            //
            RBSideALL.AutoSize = true;
            RBSideALL.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            RBSideALL.Location = new System.Drawing.Point(181, 102);
            RBSideALL.Name = "RBSideALL";
            RBSideALL.Size = new System.Drawing.Size(77, 17);
            RBSideALL.TabIndex = 7;
            RBSideALL.TabStop = true;
            RBSideALL.Text = "全面画像";
            RBSideALL.UseVisualStyleBackColor = true;
            RBSideALL.CheckedChanged += RBSideALL_CheckedChanged;
            //
            // BDeleteImage
            //
            BDeleteImage.BackColor = System.Drawing.Color.IndianRed;
            BDeleteImage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            BDeleteImage.ForeColor = System.Drawing.Color.White;
            BDeleteImage.Location = new System.Drawing.Point(101, 98);
            BDeleteImage.Name = "BDeleteImage";
            BDeleteImage.Size = new System.Drawing.Size(42, 25);
            BDeleteImage.TabIndex = 55;
            BDeleteImage.TabStop = false;
            BDeleteImage.Text = "取消";
            BDeleteImage.UseVisualStyleBackColor = false;
            BDeleteImage.Visible = false;
            BDeleteImage.Click += BDeleteImage_Click;
            //
            // Label21
            //
            Label21.AutoSize = true;
            Label21.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label21.ForeColor = System.Drawing.SystemColors.HotTrack;
            Label21.Location = new System.Drawing.Point(21, 78);
            Label21.Name = "Label21";
            Label21.Size = new System.Drawing.Size(243, 13);
            Label21.TabIndex = 62;
            Label21.Text = "画像配置 (枠線に沿って自動で配置されます)";
            //
            // BInsertText
            //
            BInsertText.AutoSize = true;
            BInsertText.BackColor = System.Drawing.Color.Gold;
            BInsertText.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            BInsertText.Location = new System.Drawing.Point(84, 605);
            BInsertText.Name = "BInsertText";
            BInsertText.Size = new System.Drawing.Size(152, 30);
            BInsertText.TabIndex = 25;
            BInsertText.Text = "３．文字の挿入";
            BInsertText.UseVisualStyleBackColor = false;
            BInsertText.Click += BInsertText_Click;
            //
            // Label22
            //
            Label22.AutoSize = true;
            Label22.BackColor = System.Drawing.Color.Transparent;
            Label22.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label22.Location = new System.Drawing.Point(232, 530);
            Label22.Name = "Label22";
            Label22.Size = new System.Drawing.Size(27, 13);
            Label22.TabIndex = 69;
            Label22.Text = "mm";
            //
            // Label23
            //
            Label23.AutoSize = true;
            Label23.BackColor = System.Drawing.Color.Transparent;
            Label23.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label23.Location = new System.Drawing.Point(134, 530);
            Label23.Name = "Label23";
            Label23.Size = new System.Drawing.Size(46, 13);
            Label23.TabIndex = 68;
            Label23.Text = "縦目盛";
            Label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // YScale
            //
            YScale.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            YScale.ImeMode = System.Windows.Forms.ImeMode.Off;
            YScale.Location = new System.Drawing.Point(183, 528);
            YScale.Maximum = new decimal(new int[] { 210, 0, 0, 0 });
            YScale.Name = "YScale";
            YScale.Size = new System.Drawing.Size(46, 20);
            YScale.TabIndex = 20;
            YScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            YScale.Value = new decimal(new int[] { 40, 0, 0, 0 });
            //
            // Label24
            //
            Label24.AutoSize = true;
            Label24.BackColor = System.Drawing.Color.Transparent;
            Label24.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label24.Location = new System.Drawing.Point(103, 531);
            Label24.Name = "Label24";
            Label24.Size = new System.Drawing.Size(27, 13);
            Label24.TabIndex = 66;
            Label24.Text = "mm";
            //
            // Label25
            //
            Label25.AutoSize = true;
            Label25.BackColor = System.Drawing.Color.Transparent;
            Label25.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label25.Location = new System.Drawing.Point(5, 531);
            Label25.Name = "Label25";
            Label25.Size = new System.Drawing.Size(46, 13);
            Label25.TabIndex = 65;
            Label25.Text = "横目盛";
            Label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // XScale
            //
            XScale.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            XScale.ImeMode = System.Windows.Forms.ImeMode.Off;
            XScale.Location = new System.Drawing.Point(54, 528);
            XScale.Maximum = new decimal(new int[] { 297, 0, 0, 0 });
            XScale.Name = "XScale";
            XScale.Size = new System.Drawing.Size(46, 20);
            XScale.TabIndex = 19;
            XScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            XScale.Value = new decimal(new int[] { 89, 0, 0, 0 });
            //
            // CheckBold
            //
            CheckBold.AutoSize = true;
            CheckBold.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)128);
            CheckBold.Location = new System.Drawing.Point(106, 316);
            CheckBold.Name = "CheckBold";
            CheckBold.Size = new System.Drawing.Size(68, 17);
            CheckBold.TabIndex = 14;
            CheckBold.Text = "太文字";
            CheckBold.UseVisualStyleBackColor = true;
            //
            // ComboColor
            //
            ComboColor.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            ComboColor.FormattingEnabled = true;
            ComboColor.Location = new System.Drawing.Point(47, 312);
            ComboColor.Name = "ComboColor";
            ComboColor.Size = new System.Drawing.Size(41, 21);
            ComboColor.TabIndex = 13;
            //
            // Label28
            //
            Label28.AutoSize = true;
            Label28.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label28.Location = new System.Drawing.Point(22, 316);
            Label28.Name = "Label28";
            Label28.Size = new System.Drawing.Size(20, 13);
            Label28.TabIndex = 75;
            Label28.Text = "色";
            //
            // Label27
            //
            Label27.AutoSize = true;
            Label27.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label27.ForeColor = System.Drawing.SystemColors.HotTrack;
            Label27.Location = new System.Drawing.Point(21, 511);
            Label27.Name = "Label27";
            Label27.Size = new System.Drawing.Size(59, 13);
            Label27.TabIndex = 76;
            Label27.Text = "文字位置";
            //
            // C1PreviewPane1
            //
            C1PreviewPane1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            C1PreviewPane1.Document = C1Report1;
            C1PreviewPane1.HideMarginsState = C1.Win.C1Preview.HideMarginsFlags.Print | C1.Win.C1Preview.HideMarginsFlags.Preview;
            C1PreviewPane1.Location = new System.Drawing.Point(322, 78);
            C1PreviewPane1.MouseMode = (C1.Win.C1Preview.MouseModeEnum)0;
            C1PreviewPane1.Name = "C1PreviewPane1";
            C1PreviewPane1.PreviewCursors.HandGrab = System.Windows.Forms.Cursors.Arrow;
            C1PreviewPane1.PreviewCursors.HandHover = System.Windows.Forms.Cursors.Arrow;
            C1PreviewPane1.SidesPadding = new System.Drawing.Size(14, 14);
            C1PreviewPane1.Size = new System.Drawing.Size(739, 545);
            C1PreviewPane1.TabIndex = 1;
            C1PreviewPane1.TrackMousePosition = true;
            C1PreviewPane1.ZoomMode = (C1.Win.C1Preview.ZoomModeEnum)1;
            //
            // ComboRotation
            //
            ComboRotation.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            ComboRotation.FormattingEnabled = true;
            ComboRotation.Location = new System.Drawing.Point(183, 152);
            ComboRotation.Name = "ComboRotation";
            ComboRotation.Size = new System.Drawing.Size(89, 21);
            ComboRotation.TabIndex = 8;
            //
            // TextBox6
            //
            TextBox6.BackColor = System.Drawing.Color.Gold;
            TextBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            TextBox6.Font = new System.Drawing.Font("MS UI Gothic", 8.8F);
            TextBox6.ForeColor = System.Drawing.Color.Black;
            TextBox6.Location = new System.Drawing.Point(524, 46);
            TextBox6.Multiline = true;
            TextBox6.Name = "TextBox6";
            TextBox6.Size = new System.Drawing.Size(192, 12);
            TextBox6.TabIndex = 94;
            TextBox6.TabStop = false;
            TextBox6.Text = "１．２．３．ボタンの順で操作します。";
            //
            // CmbBackColor
            //
            CmbBackColor.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            CmbBackColor.FormattingEnabled = true;
            CmbBackColor.Location = new System.Drawing.Point(240, 312);
            CmbBackColor.Name = "CmbBackColor";
            CmbBackColor.Size = new System.Drawing.Size(50, 21);
            CmbBackColor.TabIndex = 15;
            //
            // Label33
            //
            Label33.AutoSize = true;
            Label33.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label33.Location = new System.Drawing.Point(192, 317);
            Label33.Name = "Label33";
            Label33.Size = new System.Drawing.Size(46, 13);
            Label33.TabIndex = 107;
            Label33.Text = "背景色";
            //
            // Label35
            //
            Label35.AutoSize = true;
            Label35.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label35.Location = new System.Drawing.Point(31, 577);
            Label35.Name = "Label35";
            Label35.Size = new System.Drawing.Size(20, 13);
            Label35.TabIndex = 114;
            Label35.Text = "色";
            //
            // ComboColor2
            //
            ComboColor2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            ComboColor2.FormattingEnabled = true;
            ComboColor2.Location = new System.Drawing.Point(54, 573);
            ComboColor2.Name = "ComboColor2";
            ComboColor2.Size = new System.Drawing.Size(41, 21);
            ComboColor2.TabIndex = 23;
            //
            // CheckBold2
            //
            CheckBold2.AutoSize = true;
            CheckBold2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)128);
            CheckBold2.Location = new System.Drawing.Point(103, 577);
            CheckBold2.Name = "CheckBold2";
            CheckBold2.Size = new System.Drawing.Size(68, 17);
            CheckBold2.TabIndex = 24;
            CheckBold2.Text = "太文字";
            CheckBold2.UseVisualStyleBackColor = true;
            //
            // Label36
            //
            Label36.AutoSize = true;
            Label36.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label36.Location = new System.Drawing.Point(118, 554);
            Label36.Name = "Label36";
            Label36.Size = new System.Drawing.Size(44, 13);
            Label36.TabIndex = 113;
            Label36.Text = "フォント";
            //
            // Label37
            //
            Label37.AutoSize = true;
            Label37.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label37.Location = new System.Drawing.Point(13, 554);
            Label37.Name = "Label37";
            Label37.Size = new System.Drawing.Size(38, 13);
            Label37.TabIndex = 112;
            Label37.Text = "サイズ";
            //
            // ComboBox22
            //
            ComboBox22.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            ComboBox22.FormattingEnabled = true;
            ComboBox22.Location = new System.Drawing.Point(166, 550);
            ComboBox22.Name = "ComboBox22";
            ComboBox22.Size = new System.Drawing.Size(124, 21);
            ComboBox22.TabIndex = 22;
            //
            // ComboBox12
            //
            ComboBox12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            ComboBox12.FormattingEnabled = true;
            ComboBox12.ImeMode = System.Windows.Forms.ImeMode.Off;
            ComboBox12.Location = new System.Drawing.Point(54, 550);
            ComboBox12.Name = "ComboBox12";
            ComboBox12.Size = new System.Drawing.Size(41, 21);
            ComboBox12.TabIndex = 21;
            //
            // Label30
            //
            Label30.AutoSize = true;
            Label30.BackColor = System.Drawing.Color.Transparent;
            Label30.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label30.Location = new System.Drawing.Point(346, 56);
            Label30.Name = "Label30";
            Label30.Size = new System.Drawing.Size(85, 13);
            Label30.TabIndex = 115;
            Label30.Text = "目盛単位：Cm";
            //
            // RBSideC
            //
            RBSideC.AutoSize = true;
            RBSideC.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            RBSideC.Location = new System.Drawing.Point(13, 152);
            RBSideC.Name = "RBSideC";
            RBSideC.Size = new System.Drawing.Size(90, 17);
            RBSideC.TabIndex = 6;
            RBSideC.TabStop = true;
            RBSideC.Text = "背表紙画像";
            RBSideC.UseVisualStyleBackColor = true;
            //
            // BDeleteImage4
            //
            BDeleteImage4.BackColor = System.Drawing.Color.IndianRed;
            BDeleteImage4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            BDeleteImage4.ForeColor = System.Drawing.Color.White;
            BDeleteImage4.Location = new System.Drawing.Point(265, 98);
            BDeleteImage4.Name = "BDeleteImage4";
            BDeleteImage4.Size = new System.Drawing.Size(42, 25);
            BDeleteImage4.TabIndex = 117;
            BDeleteImage4.TabStop = false;
            BDeleteImage4.Text = "取消";
            BDeleteImage4.UseVisualStyleBackColor = false;
            BDeleteImage4.Visible = false;
            BDeleteImage4.Click += BDeleteImage4_Click;
            //
            // BDeleteImage2
            //
            BDeleteImage2.BackColor = System.Drawing.Color.IndianRed;
            BDeleteImage2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            BDeleteImage2.ForeColor = System.Drawing.Color.White;
            BDeleteImage2.Location = new System.Drawing.Point(101, 123);
            BDeleteImage2.Name = "BDeleteImage2";
            BDeleteImage2.Size = new System.Drawing.Size(42, 25);
            BDeleteImage2.TabIndex = 118;
            BDeleteImage2.TabStop = false;
            BDeleteImage2.Text = "取消";
            BDeleteImage2.UseVisualStyleBackColor = false;
            BDeleteImage2.Visible = false;
            BDeleteImage2.Click += BDeleteImage2_Click;
            //
            // BDeleteImage3
            //
            BDeleteImage3.BackColor = System.Drawing.Color.IndianRed;
            BDeleteImage3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            BDeleteImage3.ForeColor = System.Drawing.Color.White;
            BDeleteImage3.Location = new System.Drawing.Point(101, 148);
            BDeleteImage3.Name = "BDeleteImage3";
            BDeleteImage3.Size = new System.Drawing.Size(42, 25);
            BDeleteImage3.TabIndex = 119;
            BDeleteImage3.TabStop = false;
            BDeleteImage3.Text = "取消";
            BDeleteImage3.UseVisualStyleBackColor = false;
            BDeleteImage3.Visible = false;
            BDeleteImage3.Click += BDeleteImage3_Click;
            //
            // CheckBox1
            //
            CheckBox1.AutoSize = true;
            CheckBox1.Checked = true;
            CheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            CheckBox1.Location = new System.Drawing.Point(16, 42);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(72, 16);
            CheckBox1.TabIndex = 120;
            CheckBox1.TabStop = false;
            CheckBox1.Text = "枠線表示";
            CheckBox1.UseVisualStyleBackColor = true;
            CheckBox1.Visible = false;
            //
            // Label1
            //
            Label1.AutoSize = true;
            Label1.BackColor = System.Drawing.Color.Transparent;
            Label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label1.Location = new System.Drawing.Point(170, 136);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(118, 12);
            Label1.TabIndex = 122;
            Label1.Text = "画像回転の場合の向き";
            //
            // PictureBox1
            //
            PictureBox1.Image = (System.Drawing.Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new System.Drawing.Point(796, 34);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(250, 40);
            PictureBox1.TabIndex = 123;
            PictureBox1.TabStop = false;
            //
            // Label2
            //
            Label2.AutoSize = true;
            Label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label2.Location = new System.Drawing.Point(22, 249);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(72, 13);
            Label2.TabIndex = 31;
            Label2.Text = "背表紙文字";
            //
            // Label3
            //
            Label3.AutoSize = true;
            Label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label3.Location = new System.Drawing.Point(22, 249);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(72, 13);
            Label3.TabIndex = 31;
            Label3.Text = "背表紙文字";
            //
            // Label4
            //
            Label4.AutoSize = true;
            Label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label4.Location = new System.Drawing.Point(22, 249);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(72, 13);
            Label4.TabIndex = 31;
            Label4.Text = "背表紙文字";
            //
            // Label5
            //
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(14, 402);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(53, 12);
            Label5.TabIndex = 124;
            Label5.Text = "入力文字";
            //
            // Button1
            //
            Button1.AutoSize = true;
            Button1.BackColor = System.Drawing.Color.Gold;
            Button1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Button1.Location = new System.Drawing.Point(322, 628);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(152, 30);
            Button1.TabIndex = 125;
            Button1.Text = "PDF保存";
            Button1.UseVisualStyleBackColor = false;
            Button1.Click += Button1_Click;
            //
            // FMain
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.GhostWhite;
            ClientSize = new System.Drawing.Size(1071, 663);
            Controls.Add(Button1);
            Controls.Add(Label5);
            Controls.Add(PictureBox1);
            Controls.Add(Label1);
            Controls.Add(CheckBox1);
            Controls.Add(BDeleteImage3);
            Controls.Add(BDeleteImage2);
            Controls.Add(BDeleteImage4);
            Controls.Add(RBSideC);
            Controls.Add(RBSideB);
            Controls.Add(RBSideA);
            Controls.Add(Label30);
            Controls.Add(RBSideALL);
            Controls.Add(Label35);
            Controls.Add(ComboColor2);
            Controls.Add(CheckBold2);
            Controls.Add(Label36);
            Controls.Add(Label37);
            Controls.Add(ComboBox22);
            Controls.Add(ComboBox12);
            Controls.Add(Label33);
            Controls.Add(CmbBackColor);
            Controls.Add(TextBox6);
            Controls.Add(ComboRotation);
            Controls.Add(Label27);
            Controls.Add(Label28);
            Controls.Add(ComboColor);
            Controls.Add(CheckBold);
            Controls.Add(Label22);
            Controls.Add(Label23);
            Controls.Add(YScale);
            Controls.Add(Label24);
            Controls.Add(Label25);
            Controls.Add(XScale);
            Controls.Add(BInsertText);
            Controls.Add(Label21);
            Controls.Add(BDeleteImage);
            Controls.Add(Label13);
            Controls.Add(Label12);
            Controls.Add(ComboBox2);
            Controls.Add(ComboBox1);
            Controls.Add(Label11);
            Controls.Add(BSpine);
            Controls.Add(Label9);
            Controls.Add(WidthC);
            Controls.Add(HeightB);
            Controls.Add(WidthA);
            Controls.Add(BAddFrameLine);
            Controls.Add(TextBox1);
            Controls.Add(C1PreviewPane1);
            Controls.Add(btnAddImages);
            Controls.Add(MenuStrip1);
            Controls.Add(GroupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MainMenuStrip = MenuStrip1;
            MaximizeBox = false;
            Name = "FMain";
            Text = "ミニ本キット";
            ((System.ComponentModel.ISupportInitialize)C1Report1).EndInit();
            ((System.ComponentModel.ISupportInitialize)WidthA).EndInit();
            ((System.ComponentModel.ISupportInitialize)HeightB).EndInit();
            ((System.ComponentModel.ISupportInitialize)WidthC).EndInit();
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)YScale).EndInit();
            ((System.ComponentModel.ISupportInitialize)XScale).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1PreviewPane1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Designer-created controls. The code above reaches them directly by these names, so
        /// renaming a control means updating those handlers too.
        /// </summary>
        internal C1.C1Report.C1Report C1Report1;
        internal System.Windows.Forms.Button btnAddImages;
        internal System.Windows.Forms.TextBox TextBox1;
        internal System.Windows.Forms.TextBox TextBox2;
        internal System.Windows.Forms.Button BAddFrameLine;
        internal System.Windows.Forms.NumericUpDown WidthA;
        internal System.Windows.Forms.NumericUpDown HeightB;
        internal System.Windows.Forms.NumericUpDown WidthC;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Button BSpine;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.ComboBox ComboBox1;
        internal System.Windows.Forms.ComboBox ComboBox2;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.MenuStrip MenuStrip1;
        internal System.Windows.Forms.ToolStripButton ToolStripButton1;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonP;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.RadioButton RBSideA;
        internal System.Windows.Forms.RadioButton RBSideB;
        internal System.Windows.Forms.RadioButton RBSideALL;
        internal System.Windows.Forms.Button BDeleteImage;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.Button BInsertText;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.NumericUpDown YScale;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.NumericUpDown XScale;
        internal System.Windows.Forms.CheckBox CheckBold;
        internal System.Windows.Forms.ComboBox ComboColor;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.Label Label27;
        internal C1.Win.C1Preview.C1PreviewPane C1PreviewPane1;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonPV;
        internal System.Windows.Forms.ComboBox ComboRotation;
        internal System.Windows.Forms.TextBox TextBox6;
        internal System.Windows.Forms.ComboBox CmbBackColor;
        internal System.Windows.Forms.Label Label33;
        internal System.Windows.Forms.Label Label35;
        internal System.Windows.Forms.ComboBox ComboColor2;
        internal System.Windows.Forms.CheckBox CheckBold2;
        internal System.Windows.Forms.Label Label36;
        internal System.Windows.Forms.Label Label37;
        internal System.Windows.Forms.ComboBox ComboBox22;
        internal System.Windows.Forms.ComboBox ComboBox12;
        internal System.Windows.Forms.ToolStripMenuItem ヘルプF11ToolStripMenuItem;
        internal System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.RadioButton RBSideC;
        internal System.Windows.Forms.Button BDeleteImage4;
        internal System.Windows.Forms.Button BDeleteImage2;
        internal System.Windows.Forms.Button BDeleteImage3;
        internal System.Windows.Forms.CheckBox CheckBox1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.RadioButton RBMoji2;
        internal System.Windows.Forms.RadioButton RBMoji1;
        internal System.Windows.Forms.TextBox TextBox3;
        internal System.Windows.Forms.PictureBox PictureBox1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Button Button1;
    }
}

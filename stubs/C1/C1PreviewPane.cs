// Stand-in for ComponentOne's C1.Win.C1Preview preview pane, which no registry here serves. It
// shows the whole page of its C1Report, scaled into itself, and draws it again on each Render().
// It draws through the report itself, not through a PrintDocument, so it needs no printer.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Preview
{
    [Flags]
    public enum HideMarginsFlags { Print = 1, Preview = 2 }
    public enum MouseModeEnum { }
    public enum ZoomModeEnum { }

    public class C1PreviewPane : Control, ISupportInitialize
    {
        private C1.C1Report.C1Report _report;

        public C1PreviewPane()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = SystemColors.AppWorkspace;
        }

        public object Document
        {
            get { return _report; }
            set
            {
                if (_report != null) _report.Rendered -= Report_Rendered;
                _report = value as C1.C1Report.C1Report;
                if (_report != null) _report.Rendered += Report_Rendered;
                Invalidate();
            }
        }

        public HideMarginsFlags HideMarginsState { get; set; }
        public MouseModeEnum MouseMode { get; set; }
        public PreviewCursors PreviewCursors { get; } = new PreviewCursors();
        public Size SidesPadding { get; set; }
        public bool TrackMousePosition { get; set; }
        public ZoomModeEnum ZoomMode { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        private void Report_Rendered(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>The page's rectangle: the whole page, as large as fits inside the padding.</summary>
        private RectangleF PageRectangle
        {
            get
            {
                var room = new SizeF(ClientSize.Width - 2 * SidesPadding.Width, ClientSize.Height - 2 * SidesPadding.Height);
                var scale = Math.Min(room.Width / (float)_report.Layout.PageWidth, room.Height / (float)_report.Layout.PageHeight);
                var size = new SizeF((float)_report.Layout.PageWidth * scale, (float)_report.Layout.PageHeight * scale);
                return new RectangleF((ClientSize.Width - size.Width) / 2, (ClientSize.Height - size.Height) / 2, size.Width, size.Height);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_report == null) return;
            var page = PageRectangle;
            if (page.Width <= 0 || page.Height <= 0) return;
            e.Graphics.FillRectangle(Brushes.White, page);
            _report.Draw(e.Graphics, page);
        }
    }

    public class PreviewCursors
    {
        public Cursor HandGrab { get; set; }
        public Cursor HandHover { get; set; }
    }
}

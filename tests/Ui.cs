using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MyCover2.Tests
{
    /// <summary>
    /// Runs each test on the one UI thread that Mono's WinForms wants, with a shown FMain, and
    /// answers the modal dialogs that FMain opens. A dialog that no test answers is closed and
    /// fails the test, so none is left open.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        static readonly Queue<(Func<Form, bool> Ready, Action<Form> Answer)> Answers = new Queue<(Func<Form, bool>, Action<Form>)>();
        static readonly List<string> Unexpected = new List<string>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var action in Work.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action<FMain> body)
        {
            ExceptionDispatchInfo failure = null;
            using (var done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    Answers.Clear();
                    Unexpected.Clear();
                    var timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) => AnswerDialog();
                    timer.Start();
                    var form = new FMain();
                    try
                    {
                        form.Show();
                        Application.DoEvents();
                        body(form);
                        Assert.Empty(Unexpected);
                        Assert.Empty(Answers);
                    }
                    catch (Exception error) { failure = ExceptionDispatchInfo.Capture(error); }
                    finally { timer.Dispose(); form.Dispose(); done.Set(); }
                });
                done.Wait();
            }
            failure?.Throw();
        }

        /// <summary>
        /// The next modal dialog to open is handed to answer, which must close it; with ready, only
        /// once ready says so, or after ten seconds.
        /// </summary>
        public static void Answer(Action<Form> answer, Func<Form, bool> ready = null) => Answers.Enqueue((ready, answer));

        /// <summary>Answers the next print preview once its control has made the pages.</summary>
        public static void AnswerPreview(Action<PrintPreviewControl> answer) => Answer(
            dialog => answer(((PrintPreviewDialog)dialog).PrintPreviewControl),
            dialog => Field<PreviewPageInfo[]>(((PrintPreviewDialog)dialog).PrintPreviewControl, "page_infos") != null);

        /// <summary>Answers the next message box, adding its title to titles.</summary>
        public static void AnswerMessage(List<string> titles) => Answer(box => { titles.Add(box.Text); box.Close(); });

        /// <summary>Answers the next file dialog with the given file.</summary>
        public static void AnswerFile(string path) => Answer(dialog =>
        {
            var files = Owner(dialog);
            Field<ComboBox>(files, "fileNameComboBox").Text = path;
            Field<Button>(files, "openSaveButton").PerformClick();
        });

        /// <summary>The common dialog (file, print) that a Mono dialog window belongs to.</summary>
        public static CommonDialog Owner(Form dialog) => Field<CommonDialog>(dialog, "owner");

        /// <summary>Presses a key in a text box; the form sees it first.</summary>
        public static void Press(FMain form, Keys key)
        {
            var keyDown = Message.Create(form.TextBox1.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form.TextBox1, new object[] { keyDown });
        }

        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        static int waited;

        static void AnswerDialog()
        {
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
            if (dialog == null) return;
            if (Answers.Count == 0)
            {
                Unexpected.Add(dialog.Text);
                dialog.Close();
                return;
            }
            try
            {
                if (Answers.Peek().Ready?.Invoke(dialog) == false && ++waited < 200) return;
                waited = 0;
                Answers.Dequeue().Answer(dialog);
            }
            catch (Exception error) { Unexpected.Add(error.Message); dialog.Close(); }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MultiPanleManager.ControlPanelHandler;

// The program keeps its state in statics (wall size, language, the stand-in wall), so tests run
// one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MultiPanleManager.Tests
{
    /// <summary>
    /// Base of the tests: a fresh program state, the wall's serial.log, and ways to press the
    /// program's controls and answer its dialogs the way an operator would.
    /// </summary>
    public abstract class WallTest : IDisposable
    {
        protected WallTest()
        {
            SysConfigManager.Row = 5;
            SysConfigManager.Col = 5;
            SysConfigManager.MyTreeViewSave = null;
            SysConfigManager.matrixConfig = null;
            Language.setLan(LAN.CN);
            SetWall(5, 5);
            File.Delete("serial.log");
            File.Delete(SysConfigManager.CONFIG_FILE_NAME);
            // The matrix panel reads data.xml beside the program; under the test host that is
            // the host's folder.
            string dataXml = Path.Combine(Application.StartupPath, "data.xml");
            if (!File.Exists(dataXml))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"), dataXml);
        }

        public virtual void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>
        /// The size of the stand-in wall for ports made from now on.
        /// </summary>
        protected static void SetWall(int rows, int cols)
        {
            Environment.SetEnvironmentVariable("WALL_ROWS", rows.ToString());
            Environment.SetEnvironmentVariable("WALL_COLS", cols.ToString());
        }

        protected static List<string> Log()
        {
            return File.Exists("serial.log") ? File.ReadAllLines("serial.log").ToList() : new List<string>();
        }

        /// <summary>
        /// The serial.log line of a frame, its check code (the low byte of the sum from byte 2 on)
        /// appended.
        /// </summary>
        protected static string Frame(params int[] bytes)
        {
            int sum = bytes.Skip(2).Sum();
            return "COM1 " + string.Join(" ", bytes.Concat(new[] { sum % 256 }).Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// A matrix command as serial.log shows it, with no check code.
        /// </summary>
        protected static string Line(params int[] bytes)
        {
            return "COM1 " + string.Join(" ", bytes.Select(b => b.ToString("X2")));
        }

        protected static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null)
                    return (T)info.GetValue(owner);
            }
            throw new ArgumentException(field);
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        protected static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        protected static void MouseDown(Control control, int x = 5, int y = 5)
        {
            Raise(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        protected static void MouseUp(Control control, int x = 5, int y = 5)
        {
            Raise(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        protected static void MouseMove(Control control, int x, int y)
        {
            Raise(control, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x, y, 0));
        }

        /// <summary>
        /// A wall panel of 5 x 5 cells 100 pixels square, past the 30-pixel row header and the
        /// 20-pixel column header.
        /// </summary>
        protected static PictureBox NewWall()
        {
            PictureBox wall = new PictureBox();
            wall.Size = new Size(530, 520);
            return wall;
        }

        /// <summary>
        /// Drags over the wall from one cell to another, by the cells' centres.
        /// </summary>
        protected static void Drag(PictureBox wall, int rowFrom, int colFrom, int rowTo, int colTo)
        {
            int colWidth = (wall.Width - COLHEADER) / SysConfigManager.Col;
            int rowHeight = (wall.Height - ROWHEADER) / SysConfigManager.Row;
            MouseDown(wall, COLHEADER + colFrom * colWidth + colWidth / 2, ROWHEADER + rowFrom * rowHeight + rowHeight / 2);
            MouseMove(wall, COLHEADER + colTo * colWidth + colWidth / 2, ROWHEADER + rowTo * rowHeight + rowHeight / 2);
            MouseUp(wall, COLHEADER + colTo * colWidth + colWidth / 2, ROWHEADER + rowTo * rowHeight + rowHeight / 2);
        }

        /// <summary>
        /// Runs action and answers each dialog it opens: a message box is closed and its text
        /// kept, and a form of type T is handed to answer, which must close it.
        /// </summary>
        protected static List<string> Answering<T>(Action action, Action<T> answer) where T : Form
        {
            List<string> messages = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible)
                        continue;
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Get<string>(form, "msgbox_text"));
                        form.Close();
                    }
                    else if (form is T && answer != null)
                    {
                        timer.Stop();
                        answer((T)form);
                        timer.Start();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        protected static List<string> Answering(Action action)
        {
            return Answering<Form>(action, null);
        }

        /// <summary>
        /// Lets the program work, its timers and the wall's replies included, until done holds
        /// or the time is up.
        /// </summary>
        protected static bool WaitFor(Func<bool> done, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SMSClient.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: shows them, clicks, types, and answers the
    /// modal dialogs (message boxes, file dialogs, the program's own dialogs) that a click opens.
    /// </summary>
    internal static class Gui
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Lets the windows handle their pending messages.
        /// </summary>
        internal static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Pumps messages until <paramref name="done"/> holds, for at most 15 seconds.
        /// </summary>
        internal static bool WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!done() && DateTime.Now < end)
                Pump();
            return done();
        }

        internal static void Show(Form form)
        {
            form.Show();
            Pump();
        }

        /// <summary>
        /// Clicks a control, as its mouse click would.
        /// </summary>
        internal static void Click(Control control)
        {
            Button button = control as Button;
            if (button != null)
                button.PerformClick();
            else
                typeof(Control).GetMethod("OnClick", Members).Invoke(control, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>
        /// Clicks a point of a control with the mouse's left button: the press and the release go
        /// through the control's own message handling, as the display's mouse events do.
        /// </summary>
        internal static void MouseClick(Control control, System.Drawing.Point point)
        {
            IntPtr position = (IntPtr)((point.Y << 16) | point.X);
            // WM_LBUTTONDOWN with the left button held, then WM_LBUTTONUP.
            foreach (int message in new[] { 0x201, 0x202 })
            {
                object[] args = { Message.Create(control.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), position) };
                typeof(Control).GetMethod("WndProc", Members).Invoke(control, args);
            }
            Pump();
        }

        /// <summary>
        /// Clicks a bar item where it shows on its bar or in its open menu.
        /// </summary>
        internal static void Click(DevExpress.XtraBars.BarItem item)
        {
            object link = item.Links.Last();
            ToolStripItem toolStripItem = (ToolStripItem)link.GetType().GetProperty("ToolStripItem", Members).GetValue(link, null);
            toolStripItem.PerformClick();
            Pump();
        }

        /// <summary>
        /// Opens a bar's sub-menu, so that its items show.
        /// </summary>
        internal static void Open(DevExpress.XtraBars.BarSubItem subItem)
        {
            object link = subItem.Links.Last();
            ((ToolStripDropDownItem)link.GetType().GetProperty("ToolStripItem", Members).GetValue(link, null)).ShowDropDown();
            Pump();
        }

        /// <summary>
        /// Runs <paramref name="open"/> and hands each modal dialog that it shows, in turn, to the
        /// next handler; a dialog that its handler leaves open is closed. Gives each dialog's
        /// caption and message, as "caption: message".
        /// </summary>
        internal static List<string> Dialogs(Action open, params Action<Form>[] handlers)
        {
            List<string> seen = new List<string>();
            // Dialogs already open belong to the caller.
            List<Form> handled = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList();
            bool busy = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !handled.Contains(f));
                if (dialog == null)
                    return;
                handled.Add(dialog);
                if (busy)
                {
                    // A dialog that a handler opened without answering it: noted and closed, so
                    // that nothing waits for it.
                    seen.Add("unexpected " + dialog.Text + ": " + MessageText(dialog));
                    dialog.Close();
                    return;
                }
                seen.Add(dialog.Text + ": " + MessageText(dialog));
                busy = true;
                try
                {
                    if (seen.Count <= handlers.Length)
                        handlers[seen.Count - 1](dialog);
                    if (!dialog.IsDisposed && dialog.Visible)
                        dialog.Close();
                }
                finally
                {
                    busy = false;
                }
            };
            timer.Start();
            try
            {
                open();
                Pump();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// The text of a message box, or empty for another dialog.
        /// </summary>
        internal static string MessageText(Form dialog)
        {
            FieldInfo text = dialog.GetType().GetField("msgbox_text", Members);
            return text == null ? "" : (string)text.GetValue(dialog);
        }

        /// <summary>
        /// Presses the button with this caption (without its '&amp;') in a dialog.
        /// </summary>
        internal static void Press(Form dialog, string caption)
        {
            FieldInfo buttons = dialog.GetType().GetField("buttons", Members);
            IEnumerable<Button> candidates = buttons != null ? ((Button[])buttons.GetValue(dialog)).Where(b => b != null) : All<Button>(dialog);
            candidates.First(b => b.Text.Replace("&", "") == caption).PerformClick();
        }

        /// <summary>
        /// Answers an open or save file dialog with a file name.
        /// </summary>
        internal static void ChooseFile(Form fileDialog, string path)
        {
            All<ComboBox>(fileDialog).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            All<Button>(fileDialog).First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
        }

        /// <summary>
        /// The control of that name anywhere in the form.
        /// </summary>
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A private field of a form, such as a designer's component.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T inner in All<T>(child))
                    yield return inner;
            }
        }
    }
}

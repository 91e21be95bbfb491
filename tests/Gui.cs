using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SMSClient.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: shows them, clicks, and answers the modal
    /// dialogs that a click opens.
    /// </summary>
    internal static class Gui
    {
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
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>
        /// Runs <paramref name="open"/>, which shows a modal dialog of type T, hands the dialog to
        /// <paramref name="use"/> once it is shown, and then closes it unless use did.
        /// </summary>
        internal static T Dialog<T>(Action open, Action<T> use = null) where T : Form
        {
            T shown = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                shown = dialog;
                if (use != null)
                    use(dialog);
                if (!dialog.IsDisposed && dialog.Visible)
                    dialog.Close();
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>
        /// The control of that name anywhere in the form.
        /// </summary>
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A private field of a form, such as a designer's control that has no name.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }
    }
}

// Stand-in for DevExpress.XtraEditors (WinForms editors and message box).
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Message boxes ask through the Windows Forms message box; the look and feel is not used.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// Holds the look-and-feel settings that the designers set; nothing is painted from them.
    /// </summary>
    public class UserLookAndFeel
    {
        public UserLookAndFeel ActiveLookAndFeel
        {
            get { return this; }
        }
    }
}

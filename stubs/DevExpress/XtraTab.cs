// Stand-in for DevExpress.XtraTab: a Windows Forms tab control whose pages switch.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private DefaultBoolean _ShowTabHeader = DefaultBoolean.Default;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        /// <summary>
        /// False hides the tab headers; the pages still switch through SelectedTabPage.
        /// </summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return _ShowTabHeader; }
            set
            {
                _ShowTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    Appearance = TabAppearance.FlatButtons;
                    ItemSize = new System.Drawing.Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XtraTabPage : TabPage
    {
        private bool _PageVisible = true;
        private TabControl _HiddenFrom;

        /// <summary>
        /// A hidden page leaves its tab control until it is shown again.
        /// </summary>
        public bool PageVisible
        {
            get { return _PageVisible; }
            set
            {
                _PageVisible = value;
                TabControl owner = Parent as TabControl;
                if (!value && owner != null)
                {
                    _HiddenFrom = owner;
                    owner.TabPages.Remove(this);
                }
                else if (value && _HiddenFrom != null)
                {
                    _HiddenFrom.TabPages.Add(this);
                    _HiddenFrom = null;
                }
            }
        }
    }
}

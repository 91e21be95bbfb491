// Stand-in for DevExpress.XtraLayout: the layout control places each item's control, with its
// caption, where the designer put the item. Bordered groups show as group boxes and tabbed
// groups as tab controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }


    public class CaptionImageOptions
    {
        public Image Image { get; set; }
    }


    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility _Visibility;

        protected BaseLayoutItem()
        {
            TextVisible = true;
            Text = "";
        }

        public string Name { get; set; }

        public string Text { get; set; }

        public string CustomizationFormText { get; set; }

        public bool TextVisible { get; set; }

        public Size TextSize { get; set; }

        public int TextToControlDistance { get; set; }


        public Point Location { get; set; }

        public Size Size { get; set; }

        public Size MaxSize { get; set; }

        public Size MinSize { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }

        public bool AllowHotTrack { get; set; }




        /// <summary>
        /// This stub never draws the caption image, whereas DevExpress shows it beside the item's
        /// caption.
        /// </summary>
        public CaptionImageOptions ImageOptions { get; } = new CaptionImageOptions();

        public LayoutVisibility Visibility
        {
            get { return _Visibility; }
            set
            {
                _Visibility = value;
                if (Owner != null)
                    Owner.PerformLayout();
            }
        }

        internal bool IsHidden
        {
            get { return _Visibility == LayoutVisibility.Never || _Visibility == LayoutVisibility.OnlyInCustomization; }
        }

        internal LayoutControl Owner { get; set; }

        /// <summary>
        /// Does nothing in this stub, whereas DevExpress holds back layout updates until EndInit;
        /// here the items are placed again on every OnLayout of their control.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Places what the item shows inside <paramref name="host"/>, with its top-left corner
        /// at <paramref name="origin"/>.
        /// </summary>
        internal abstract void Arrange(LayoutControl owner, Control host, Point origin, bool hidden);
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Label _Caption;

        public LayoutControlItem()
        {
        }

        public LayoutControlItem(LayoutControl layoutControl, Control control)
        {
            Control = control;
        }

        public Control Control { get; set; }

        /// <summary>
        /// The item keeps the designer's location and size, only scaled. MinSize, MaxSize and
        /// SizeConstraintsType are ignored here, whereas the DevExpress layout control resizes its
        /// items to fill its client area within those limits.
        /// </summary>
        internal override void Arrange(LayoutControl owner, Control host, Point origin, bool hidden)
        {
            if (Control == null)
                return;
            hidden = hidden || IsHidden;
            Rectangle bounds = owner.Scale(new Rectangle(Location, Size));
            bounds.Offset(origin);
            int textWidth = 0;
            if (TextVisible && !string.IsNullOrEmpty(Text))
            {
                if (_Caption == null)
                    _Caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                _Caption.Text = Text;
                // The caption keeps the designer's width, or more where this system's font needs it.
                textWidth = Math.Max(owner.Scale(new Rectangle(Point.Empty, TextSize)).Width, TextRenderer.MeasureText(_Caption.Text, _Caption.Font).Width);
                if (_Caption.Parent != host)
                    host.Controls.Add(_Caption);
                _Caption.SetBounds(bounds.X + 2, bounds.Y + 2, textWidth, Math.Min(20, Math.Max(bounds.Height - 4, 1)));
                _Caption.Visible = !hidden;
                textWidth += owner.Scale(new Rectangle(0, 0, Math.Max(TextToControlDistance, 5), 0)).Width;
            }
            if (Control.Parent != host)
                host.Controls.Add(Control);
            Control.SetBounds(bounds.X + 2 + textWidth, bounds.Y + 2, Math.Max(bounds.Width - 4 - textWidth, 1), Math.Max(bounds.Height - 4, 1));
            Control.Visible = !hidden;
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        internal override void Arrange(LayoutControl owner, Control host, Point origin, bool hidden)
        {
        }
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
    }

    /// <summary>
    /// A group of items. With borders and text it shows as a group box around its items.
    /// </summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        private readonly LayoutGroupItemCollection _Items = new LayoutGroupItemCollection();
        private GroupBox _Box;

        public LayoutControlGroup()
        {
            GroupBordersVisible = true;
        }

        public LayoutGroupItemCollection Items
        {
            get { return _Items; }
        }

        public bool GroupBordersVisible { get; set; }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        /// <summary>
        /// This stub never draws the image, whereas DevExpress shows it in the group's caption.
        /// </summary>
        public Image CaptionImage
        {
            get { return CaptionImageOptions.Image; }
            set { CaptionImageOptions.Image = value; }
        }

        public CaptionImageOptions CaptionImageOptions { get; } = new CaptionImageOptions();


        internal override void Arrange(LayoutControl owner, Control host, Point origin, bool hidden)
        {
            hidden = hidden || IsHidden;
            Rectangle bounds = owner.Scale(new Rectangle(Location, Size));
            bounds.Offset(origin);
            Point client = bounds.Location;
            if (GroupBordersVisible && TextVisible)
            {
                if (_Box == null)
                    _Box = new GroupBox();
                _Box.Text = Text;
                if (_Box.Parent != host)
                    host.Controls.Add(_Box);
                _Box.SetBounds(bounds.X + 2, bounds.Y + 2, bounds.Width - 4, bounds.Height - 4);
                _Box.Visible = !hidden;
                _Box.SendToBack();
                // These are fixed insets for the border and caption, whereas DevExpress takes the
                // group's padding and caption height from its look and feel.
                client.Offset(12, 26);
            }
            ArrangeItems(owner, host, client, hidden);
        }

        internal void ArrangeItems(LayoutControl owner, Control host, Point client, bool hidden)
        {
            foreach (BaseLayoutItem item in _Items)
            {
                item.Owner = owner;
                item.Arrange(owner, host, client, hidden);
            }
        }
    }

    public class TabbedGroupPageCollection : List<LayoutControlGroup>
    {
        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
                Add((LayoutControlGroup)item);
        }
    }

    /// <summary>
    /// Groups as the pages of a tab control.
    /// </summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        private readonly TabbedGroupPageCollection _TabPages = new TabbedGroupPageCollection();
        private readonly List<TabPage> _Pages = new List<TabPage>();
        private TabControl _TabControl;
        private LayoutControlGroup _SelectedTabPage;

        public TabbedGroupPageCollection TabPages
        {
            get { return _TabPages; }
        }

        public LayoutControlGroup SelectedTabPage
        {
            get { return _TabControl == null || _TabControl.SelectedTab == null ? _SelectedTabPage : _TabPages[_Pages.IndexOf(_TabControl.SelectedTab)]; }
            set
            {
                _SelectedTabPage = value;
                if (_TabControl != null && _TabPages.Contains(value))
                    _TabControl.SelectedTab = _Pages[_TabPages.IndexOf(value)];
            }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? 0 : _TabPages.IndexOf(SelectedTabPage); }
            set { SelectedTabPage = value >= 0 && value < _TabPages.Count ? _TabPages[value] : null; }
        }

        internal override void Arrange(LayoutControl owner, Control host, Point origin, bool hidden)
        {
            hidden = hidden || IsHidden;
            if (_TabControl == null)
            {
                _TabControl = new TabControl();
                foreach (LayoutControlGroup page in _TabPages)
                    _Pages.Add(new TabPage(page.Text));
                host.Controls.Add(_TabControl);
            }
            Rectangle bounds = owner.Scale(new Rectangle(Location, Size));
            bounds.Offset(origin);
            _TabControl.SetBounds(bounds.X + 2, bounds.Y + 2, bounds.Width - 4, bounds.Height - 4);
            _TabControl.Visible = !hidden;
            for (int i = 0; i < _TabPages.Count; i++)
            {
                // A hidden page has no tab.
                LayoutControlGroup page = _TabPages[i];
                TabPage tabPage = _Pages[i];
                if (page.IsHidden)
                    _TabControl.TabPages.Remove(tabPage);
                else if (!_TabControl.TabPages.Contains(tabPage))
                    _TabControl.TabPages.Insert(Math.Min(i, _TabControl.TabPages.Count), tabPage);
                page.Owner = owner;
                tabPage.Text = page.Text;
                page.ArrangeItems(owner, tabPage, new Point(4, 4), hidden || page.IsHidden);
            }
            if (_SelectedTabPage != null && _TabControl.TabPages.Contains(_Pages[_TabPages.IndexOf(_SelectedTabPage)]))
            {
                _TabControl.SelectedTab = _Pages[_TabPages.IndexOf(_SelectedTabPage)];
                _SelectedTabPage = null;
            }
        }
    }

    /// <summary>
    /// Places the items of its Root group over its client area.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        private LayoutControlGroup _Root;
        private SizeF _Scale = new SizeF(1, 1);

        public LayoutControl()
        {
            AutoScroll = true;
        }

        /// <summary>
        /// The root stays null until it is assigned, and nothing is laid out until then, whereas a
        /// DevExpress layout control creates its root group itself.
        /// </summary>
        public LayoutControlGroup Root
        {
            get { return _Root; }
            set { _Root = value; }
        }

        public object MenuManager { get; set; }

        /// <summary>
        /// Does nothing in this stub, whereas DevExpress holds back layout updates until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The designer's item geometry, scaled as the form was scaled to its font.
        /// </summary>
        internal Rectangle Scale(Rectangle rectangle)
        {
            return new Rectangle((int)(rectangle.X * _Scale.Width), (int)(rectangle.Y * _Scale.Height), (int)(rectangle.Width * _Scale.Width), (int)(rectangle.Height * _Scale.Height));
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            _Scale = new SizeF(_Scale.Width * factor.Width, _Scale.Height * factor.Height);
            base.ScaleControl(factor, specified);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_Root == null)
                return;
            SuspendLayout();
            _Root.Owner = this;
            _Root.ArrangeItems(this, this, new Point(_Root.Location.X + 10, _Root.Location.Y + 10), _Root.IsHidden);
            ResumeLayout(false);
        }
    }
}

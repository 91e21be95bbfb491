// Stand-in for DevExpress.XtraEditors: the form, the editors and the message box. Each control
// is the thinnest subclass of the nearest Windows Forms control; editors edit their value and
// raise EditValueChanged. Masks are kept as settings and don't block plain input.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
        private readonly UserLookAndFeel _LookAndFeel = new UserLookAndFeel();
        private bool _Disposing;

        public UserLookAndFeel LookAndFeel
        {
            get { return _LookAndFeel; }
        }

        /// <summary>
        /// Disposes once: a Dispose called again, for example from a Disposed handler, does
        /// nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_Disposing)
                return;
            _Disposing = true;
            base.Dispose(disposing);
        }
    }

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

        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text)
        {
            return MessageBox.Show(text);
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

    /// <summary>
    /// What gives editors a common style: a style controller or a layout control.
    /// </summary>
    public interface IStyleController
    {
    }

    public class StyleController : Component, ISupportInitialize, IStyleController
    {
        public StyleController()
        {
        }

        public StyleController(IContainer container)
        {
            container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LabelControl : Label
    {
        private readonly AppearanceObject _Appearance = new AppearanceObject();

        public LabelControl()
        {
            AutoSize = true;
            _Appearance.Changed += delegate { Font = _Appearance.Font; };
        }

        public AppearanceObject Appearance
        {
            get { return _Appearance; }
        }

        /// <summary>
        /// None and Vertical keep the label's width; its text then wraps within it.
        /// </summary>
        public new LabelAutoSizeMode AutoSizeMode
        {
            // The getter gives back only Default or None, so a label set to Horizontal reads back
            // as Default and one set to Vertical reads back as None in this stub, while DevExpress
            // returns the mode that was set.
            get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; }
            set { AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; }
        }

        public IStyleController StyleController { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextAlign = _Appearance.TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.TopRight
                : _Appearance.TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.TopCenter : ContentAlignment.TopLeft;
            base.OnPaint(e);
        }
    }

    public class SimpleButton : Button
    {
        public IStyleController StyleController { get; set; }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    #region Text editors

    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit _Properties;
        private readonly ToolTip _ToolTip = new ToolTip();
        private ErrorProvider _ErrorProvider;
        private string _ErrorText = "";
        private SuperToolTip _SuperTip;

        public TextEdit()
            : this(new RepositoryItemTextEdit())
        {
        }

        protected TextEdit(RepositoryItemTextEdit properties)
        {
            _Properties = properties;
            _Properties.Changed += delegate { ApplyProperties(); };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties
        {
            get { return _Properties; }
        }

        public virtual object EditValue
        {
            // In this stub EditValue always reads back as the text, a string, and a null or DBNull
            // written to it reads back as an empty string; DevExpress keeps the assigned object
            // itself, so a number or null comes back as it went in.
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? "" : _Properties.EditFormat.GetDisplayText(value); }
        }

        public IStyleController StyleController { get; set; }

        public object MenuManager { get; set; }

        public SuperToolTip SuperTip
        {
            get { return _SuperTip; }
            set
            {
                _SuperTip = value;
                _ToolTip.SetToolTip(this, value == null ? null : value.ToString());
            }
        }

        /// <summary>
        /// Shows an error icon beside the editor with this text as its tooltip; empty clears it.
        /// </summary>
        public string ErrorText
        {
            get { return _ErrorText; }
            set
            {
                _ErrorText = value ?? "";
                if (_ErrorProvider == null)
                    _ErrorProvider = new ErrorProvider();
                _ErrorProvider.SetError(this, _ErrorText);
            }
        }

        protected virtual void ApplyProperties()
        {
            // A MaxLength of 0 becomes the Windows Forms limit of 32767 characters here, while in
            // DevExpress 0 means the length is not limited.
            MaxLength = _Properties.MaxLength > 0 ? _Properties.MaxLength : 32767;
            PasswordChar = _Properties.PasswordChar;
            ReadOnly = _Properties.ReadOnly;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnEditValueChanged();
        }

        protected void OnEditValueChanged()
        {
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
            : base(new RepositoryItemMemoEdit())
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }
    }

    /// <summary>
    /// A text editor with buttons at its right; a click raises ButtonClick.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly System.Collections.Generic.List<Button> _Buttons = new System.Collections.Generic.List<Button>();

        public ButtonEdit()
            : this(new RepositoryItemButtonEdit())
        {
        }

        protected ButtonEdit(RepositoryItemButtonEdit properties)
            : base(properties)
        {
            properties.Buttons.Changed += delegate { CreateButtons(); };
        }

        public event ButtonPressedEventHandler ButtonClick;

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            // Only DisableTextEditor is applied; with HideTextEditor the text box stays shown and
            // editable in this stub, whereas DevExpress hides the text and leaves only the
            // buttons.
            ReadOnly = ReadOnly || Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// The buttons stand beside the text box, over its right end, in the same parent.
        /// </summary>
        private void CreateButtons()
        {
            foreach (Button old in _Buttons)
                old.Dispose();
            _Buttons.Clear();
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                EditorButton pressed = editorButton;
                Button button = new Button { Text = editorButton.Kind == ButtonPredefines.Combo ? "v" : "...", Cursor = Cursors.Default };
                button.Click += delegate
                {
                    if (ButtonClick != null)
                        ButtonClick(this, new ButtonPressedEventArgs(pressed));
                };
                _Buttons.Add(button);
            }
            PlaceButtons();
        }

        private void PlaceButtons()
        {
            int right = Right;
            foreach (Button button in _Buttons)
            {
                if (button.Parent != Parent)
                {
                    if (Parent != null)
                        Parent.Controls.Add(button);
                }
                button.SetBounds(right - 24, Top, 24, Height);
                button.Visible = Visible;
                button.BringToFront();
                right -= 24;
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            PlaceButtons();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            PlaceButtons();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PlaceButtons();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            PlaceButtons();
        }
    }

    #endregion

    #region Value editors

    public class DateEdit : DateTimePicker
    {
        private readonly RepositoryItemDateEdit _Properties = new RepositoryItemDateEdit();

        public DateEdit()
        {
            _Properties.Changed += delegate
            {
                string format = _Properties.DisplayFormat.FormatString;
                Format = DateTimePickerFormat.Custom;
                // Any one-letter format, the default "d" included, gives this fixed pattern with a
                // time in this stub; DevExpress formats "d" as the culture's short date, without a
                // time.
                CustomFormat = string.IsNullOrEmpty(format) || format.Length == 1 ? "dd MMM yyyy HH:mm" : format;
            };
        }

        public event EventHandler EditValueChanged;

        public event EventHandler DateTimeChanged;

        public RepositoryItemDateEdit Properties
        {
            get { return _Properties; }
        }

        public object EditValue
        {
            get { return Value; }
            // Null or DBNull sets the picker to the current time here, so EditValue never reads
            // back null; a DevExpress DateEdit holds null and shows an empty box.
            set { Value = value == null || value == DBNull.Value ? DateTime.Now : Convert.ToDateTime(value); }
        }

        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        public IStyleController StyleController { get; set; }

        public object MenuManager { get; set; }

        /// <summary>
        /// The error text is only stored in this stub and no error icon appears, unlike the
        /// TextEdit stub and DevExpress, which show one beside the editor with this text.
        /// </summary>
        public string ErrorText { get; set; }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (DateTimeChanged != null)
                DateTimeChanged(this, EventArgs.Empty);
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }
    }

    public class SpinEdit : NumericUpDown
    {
        private readonly RepositoryItemSpinEdit _Properties;

        public SpinEdit()
            : this(new RepositoryItemSpinEdit())
        {
        }

        protected SpinEdit(RepositoryItemSpinEdit properties)
        {
            _Properties = properties;
            Maximum = decimal.MaxValue;
            Minimum = decimal.MinValue;
            _Properties.Changed += delegate
            {
                if (_Properties.MaxValue != 0 || _Properties.MinValue != 0)
                {
                    Maximum = _Properties.MaxValue;
                    Minimum = _Properties.MinValue;
                }
                DecimalPlaces = _Properties.IsFloatValue ? Math.Max(2, _Properties.Precision) : _Properties.Precision;
            };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemSpinEdit Properties
        {
            get { return _Properties; }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value == DBNull.Value ? 0 : Math.Min(Maximum, Math.Max(Minimum, Convert.ToDecimal(value))); }
        }

        public IStyleController StyleController { get; set; }

        public object MenuManager { get; set; }

        /// <summary>
        /// As in DateEdit, the error text is only stored here and shows no icon, while DevExpress
        /// shows one.
        /// </summary>
        public string ErrorText { get; set; }

        public SuperToolTip SuperTip { get; set; }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// In this stub it is only a spin box; a DevExpress CalcEdit drops down a calculator for
    /// entering the value.
    /// </summary>
    public class CalcEdit : SpinEdit
    {
        public CalcEdit()
            : base(new RepositoryItemCalcEdit())
        {
        }

        public new RepositoryItemCalcEdit Properties
        {
            get { return (RepositoryItemCalcEdit)base.Properties; }
        }
    }

    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit _Properties = new RepositoryItemCheckEdit();
        private readonly ToolTip _ToolTip = new ToolTip();
        private SuperToolTip _SuperTip;

        public CheckEdit()
        {
            _Properties.Changed += delegate { Text = _Properties.Caption; };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemCheckEdit Properties
        {
            get { return _Properties; }
        }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        }

        public IStyleController StyleController { get; set; }

        public object MenuManager { get; set; }

        public SuperToolTip SuperTip
        {
            get { return _SuperTip; }
            set
            {
                _SuperTip = value;
                _ToolTip.SetToolTip(this, value == null ? null : value.ToString());
            }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// One radio button for each of Properties.Items; EditValue is the chosen item's value.
    /// </summary>
    public class RadioGroup : Panel
    {
        private readonly RepositoryItemRadioGroup _Properties = new RepositoryItemRadioGroup();
        private object _EditValue;

        public RadioGroup()
        {
            _Properties.Items.Changed += delegate { CreateButtons(); };
        }

        public event EventHandler EditValueChanged;

        public event EventHandler SelectedIndexChanged;

        public RepositoryItemRadioGroup Properties
        {
            get { return _Properties; }
        }

        public object EditValue
        {
            get { return _EditValue; }
            set
            {
                if (Equals(_EditValue, value))
                    return;
                _EditValue = value;
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = Equals(_Properties.Items[i].Value, value);
                if (EditValueChanged != null)
                    EditValueChanged(this, EventArgs.Empty);
                if (SelectedIndexChanged != null)
                    SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        public int SelectedIndex
        {
            get { return _Properties.Items.FindIndex(item => Equals(item.Value, _EditValue)); }
            set { EditValue = value < 0 ? null : _Properties.Items[value].Value; }
        }

        public IStyleController StyleController { get; set; }

        public object MenuManager { get; set; }

        private void CreateButtons()
        {
            Controls.Clear();
            foreach (RadioGroupItem item in _Properties.Items)
            {
                RadioGroupItem radioItem = item;
                RadioButton button = new RadioButton { Text = item.Description, AutoSize = true, Checked = Equals(item.Value, _EditValue) };
                button.CheckedChanged += delegate
                {
                    if (button.Checked)
                        EditValue = radioItem.Value;
                };
                Controls.Add(button);
            }
            PerformLayout();
        }

        /// <summary>
        /// The buttons stand one under the other when there is height for them, else side by side.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int count = Controls.Count;
            if (count == 0)
                return;
            bool vertical = ClientSize.Height >= count * 20;
            for (int i = 0; i < count; i++)
            {
                Control button = Controls[i];
                button.Location = vertical ? new Point(4, 2 + i * (ClientSize.Height - 4) / count) : new Point(4 + i * ClientSize.Width / count, (ClientSize.Height - button.Height) / 2);
            }
        }
    }

    /// <summary>
    /// Lists Properties.DataSource, showing DisplayMember; EditValue is the ValueMember of the
    /// chosen row.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        private readonly RepositoryItemLookUpEdit _Properties = new RepositoryItemLookUpEdit();
        private object _EditValue;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            _Properties.Changed += delegate { Bind(); };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemLookUpEdit Properties
        {
            get { return _Properties; }
        }

        public object EditValue
        {
            get { return _EditValue; }
            set
            {
                bool changed = !Equals(_EditValue, value);
                _EditValue = value;
                if (DataSource != null && value != null && value != DBNull.Value)
                    SelectedValue = value;
                else if (value == null || value == DBNull.Value)
                    SelectedIndex = -1;
                if (changed && EditValueChanged != null)
                    EditValueChanged(this, EventArgs.Empty);
            }
        }

        public IStyleController StyleController { get; set; }

        public object MenuManager { get; set; }

        /// <summary>
        /// Only stored here, so no error icon is shown, unlike DevExpress.
        /// </summary>
        public string ErrorText { get; set; }

        private void Bind()
        {
            object value = _EditValue;
            DisplayMember = _Properties.DisplayMember;
            ValueMember = _Properties.ValueMember;
            DataSource = _Properties.DataSource;
            EditValue = value;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            object value = SelectedIndex < 0 ? null : SelectedValue;
            if (DataSource == null || Equals(value, _EditValue))
                return;
            _EditValue = value;
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox _Properties = new RepositoryItemComboBox();

        public ComboBoxEdit()
        {
            _Properties.Items.Changed += delegate
            {
                Items.Clear();
                Items.AddRange(_Properties.Items.ToArray());
            };
            _Properties.Changed += delegate
            {
                DropDownStyle = _Properties.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemComboBox Properties
        {
            get { return _Properties; }
        }

        public object EditValue
        {
            get { return SelectedItem ?? Text; }
            set { SelectedItem = value; }
        }

        public IStyleController StyleController { get; set; }

        public object MenuManager { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public IStyleController StyleController { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        private readonly RepositoryItemProgressBar _Properties = new RepositoryItemProgressBar();

        public ProgressBarControl()
        {
            _Properties.Changed += delegate
            {
                Maximum = _Properties.Maximum;
                Minimum = _Properties.Minimum;
            };
        }

        public RepositoryItemProgressBar Properties
        {
            get { return _Properties; }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = Math.Min(Maximum, Math.Max(Minimum, value == null ? 0 : Convert.ToInt32(value))); }
        }

        public int Position
        {
            get { return Value; }
            set { EditValue = value; }
        }

        public IStyleController StyleController { get; set; }
    }

    #endregion

    #region Navigator

    public enum NavigatorButtonType { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit, Custom }

    public class NavigatorButton
    {
        public NavigatorButton(NavigatorButtonType buttonType)
        {
            ButtonType = buttonType;
            Visible = true;
        }

        public NavigatorButtonType ButtonType { get; private set; }

        public bool Visible { get; set; }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button)
        {
            Button = button;
        }

        public NavigatorButton Button { get; private set; }

        public bool Handled { get; set; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    #endregion
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, Glyph, Close, Plus, Minus, Delete, OK, Undo }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum ProgressViewStyle { Solid, Broken }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }

        public string Description { get; set; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width)
            : this(fieldName, caption)
        {
            Width = width;
        }

        public LookUpColumnInfo(string fieldName, int width, string caption)
            : this(fieldName, caption, width)
        {
        }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }
    }

    /// <summary>
    /// A list whose AddRange and Add tell the editor to show the new items.
    /// </summary>
    public class ItemCollection<T> : System.Collections.Generic.List<T>
    {
        /// <summary>
        /// Only Add, AddRange and Clear raise Changed; Insert, Remove and the indexer, inherited
        /// from List&lt;T&gt;, change the items without telling the editor, and calls made through
        /// a List&lt;T&gt; reference skip the new methods and raise nothing either.
        /// </summary>
        public event EventHandler Changed;

        public new void Add(T item)
        {
            base.Add(item);
            OnChanged();
        }

        public new void AddRange(System.Collections.Generic.IEnumerable<T> items)
        {
            base.AddRange(items);
            OnChanged();
        }

        public new void Clear()
        {
            base.Clear();
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor. Changed tells the editor to apply them.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _ReadOnly;
        private BorderStyles _BorderStyle;

        public event EventHandler Changed;

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; OnChanged(); }
        }

        /// <summary>
        /// BorderStyle raises Changed, but no editor in this stub reads it, so the border stays as
        /// Windows Forms draws it; DevExpress draws the chosen border style.
        /// </summary>
        public BorderStyles BorderStyle
        {
            get { return _BorderStyle; }
            set { _BorderStyle = value; OnChanged(); }
        }

        public string Name { get; set; }

        /// <summary>
        /// AutoHeight is stored but not applied here; in DevExpress it makes the editor size its
        /// height to its font.
        /// </summary>
        public bool AutoHeight { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }

        protected void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _MaxLength;
        private char _PasswordChar;

        public int MaxLength
        {
            get { return _MaxLength; }
            set { _MaxLength = value; OnChanged(); }
        }

        public char PasswordChar
        {
            get { return _PasswordChar; }
            set { _PasswordChar = value; OnChanged(); }
        }

        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo EditFormat { get; } = new FormatInfo();

        /// <summary>
        /// NullText is stored but never shown in this stub; DevExpress shows it in an editor whose
        /// value is null.
        /// </summary>
        public string NullText { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _TextEditStyle;

        public ItemCollection<EditorButton> Buttons { get; } = new ItemCollection<EditorButton>();

        public TextEditStyles TextEditStyle
        {
            get { return _TextEditStyle; }
            set { _TextEditStyle = value; OnChanged(); }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatString = "d";
        }

        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private bool _IsFloatValue = true;
        private decimal _MaxValue;
        private decimal _MinValue;
        private int _Precision;

        public bool IsFloatValue
        {
            get { return _IsFloatValue; }
            set { _IsFloatValue = value; OnChanged(); }
        }

        public decimal MaxValue
        {
            get { return _MaxValue; }
            set { _MaxValue = value; OnChanged(); }
        }

        public decimal MinValue
        {
            get { return _MinValue; }
            set { _MinValue = value; OnChanged(); }
        }

        public int Precision
        {
            get { return _Precision; }
            set { _Precision = value; OnChanged(); }
        }
    }

    public class RepositoryItemCalcEdit : RepositoryItemSpinEdit
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _Caption = "";

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; OnChanged(); }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public ItemCollection<RadioGroupItem> Items { get; } = new ItemCollection<RadioGroupItem>();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ItemCollection<object> Items { get; } = new ItemCollection<object>();

        public bool ImmediatePopup { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object _DataSource;
        private string _DisplayMember = "";
        private string _ValueMember = "";

        public object DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; OnChanged(); }
        }

        public string DisplayMember
        {
            get { return _DisplayMember; }
            set { _DisplayMember = value; OnChanged(); }
        }

        public string ValueMember
        {
            get { return _ValueMember; }
            set { _ValueMember = value; OnChanged(); }
        }

        /// <summary>
        /// Columns are stored, but the list shows only the DisplayMember here, while DevExpress
        /// shows these columns in the drop-down.
        /// </summary>
        public ItemCollection<LookUpColumnInfo> Columns { get; } = new ItemCollection<LookUpColumnInfo>();

        public bool ImmediatePopup { get; set; }

        /// <summary>
        /// The ValueMember of the first row whose DisplayMember shows this text, or null.
        /// </summary>
        public object GetKeyValueByDisplayValue(object displayValue)
        {
            IEnumerable rows = _DataSource as IEnumerable;
            if (rows == null)
                return null;
            foreach (object row in rows)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(row);
                PropertyDescriptor display = properties.Find(_DisplayMember, true);
                if (display != null && Equals(Convert.ToString(display.GetValue(row)), Convert.ToString(displayValue)))
                {
                    PropertyDescriptor value = properties.Find(_ValueMember, true);
                    return value == null ? row : value.GetValue(row);
                }
            }
            return null;
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int _Maximum = 100;
        private int _Minimum;

        public int Maximum
        {
            get { return _Maximum; }
            set { _Maximum = value; OnChanged(); }
        }

        public int Minimum
        {
            get { return _Minimum; }
            set { _Minimum = value; OnChanged(); }
        }

        public ProgressViewStyle ProgressViewStyle { get; set; }

        /// <summary>
        /// ShowTitle is kept, but nothing draws it in this stub; DevExpress writes the position as
        /// text over the bar when it is true.
        /// </summary>
        public bool ShowTitle { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>
    /// The editor's mask as set; the stand-in doesn't enforce it.
    /// </summary>
    public class MaskProperties
    {
        public MaskProperties()
        {
            EditMask = "";
        }

        public string EditMask { get; set; }

        public MaskType MaskType { get; set; }

        public bool ShowPlaceHolders { get; set; }

        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider _ErrorProvider = new ErrorProvider();

        public DXErrorProvider()
        {
        }

        public DXErrorProvider(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl ContainerControl
        {
            get { return _ErrorProvider.ContainerControl; }
            set { _ErrorProvider.ContainerControl = value; }
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment value)
        {
            _ErrorProvider.SetIconAlignment(control, value);
        }

        public void SetError(Control control, string errorText)
        {
            _ErrorProvider.SetError(control, errorText);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

// Stand-in for DevExpress.Utils and DevExpress.LookAndFeel: appearances, images and tooltips.
// Settings objects hold what the designers set; no skins or look-and-feel are painted.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum HorzAlignment { Default, Near, Center, Far }
    /// <summary>
    /// A display or edit format: the format string applied to a value of the given type.
    /// </summary>
    public class FormatInfo
    {
        public FormatInfo()
        {
            FormatString = "";
        }

        public string FormatString { get; set; }

        public FormatType FormatType { get; set; }

        /// <summary>
        /// The value as text, through FormatString when the value can be formatted.
        /// </summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(FormatString))
                return FormatString.Contains("{") ? string.Format(FormatString, value) : formattable.ToString(FormatString, CultureInfo.CurrentCulture);
            return Convert.ToString(value);
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>
    /// Colours, font and text alignment of a part of a control.
    /// </summary>
    public class AppearanceObject
    {
        private readonly AppearanceOptions _Options = new AppearanceOptions();
        private readonly TextOptions _TextOptions = new TextOptions();
        private Font _Font;

        /// <summary>
        /// Raised when a value that a control shows changes.
        /// </summary>
        public event EventHandler Changed;

        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }

        public Font Font
        {
            get { return _Font; }
            set
            {
                _Font = value;
                _Options.UseFont = true;
                if (Changed != null)
                    Changed(this, EventArgs.Empty);
            }
        }

        public AppearanceOptions Options
        {
            get { return _Options; }
        }

        public TextOptions TextOptions
        {
            get { return _TextOptions; }
        }
    }

    /// <summary>
    /// Images of one size. The designers load them from an ImageCollectionStreamer.
    /// </summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly List<Image> _Images = new List<Image>();
        private Size _ImageSize = new Size(16, 16);

        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container.Add(this);
        }

        public Size ImageSize
        {
            get { return _ImageSize; }
            set { _ImageSize = value; }
        }

        public List<Image> Images
        {
            get { return _Images; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(_Images); }
            set
            {
                _Images.Clear();
                if (value != null)
                    _Images.AddRange(value.Images);
            }
        }
    }

    /// <summary>
    /// The images of an ImageCollection as a resource: one PNG strip of square images, side by
    /// side, each as high as the strip.
    /// </summary>
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(IEnumerable<Image> images)
        {
            Images = new List<Image>(images);
        }

        public List<Image> Images { get; private set; }

        internal static ImageCollectionStreamer FromStrip(byte[] png)
        {
            List<Image> images = new List<Image>();
            using (Bitmap strip = new Bitmap(new MemoryStream(png)))
            {
                int size = strip.Height;
                for (int x = 0; x + size <= strip.Width; x += size)
                    images.Add(strip.Clone(new Rectangle(x, 0, size, size), strip.PixelFormat));
            }
            return new ImageCollectionStreamer(images);
        }
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            byte[] bytes = value as byte[];
            return bytes != null ? ImageCollectionStreamer.FromStrip(bytes) : base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>
    /// A tooltip of a title and text items; a control shows their text as its tooltip.
    /// </summary>
    public class SuperToolTip
    {
        private readonly ToolTipItemCollection _Items = new ToolTipItemCollection();

        public ToolTipItemCollection Items
        {
            get { return _Items; }
        }

        public override string ToString()
        {
            List<string> lines = new List<string>();
            foreach (BaseToolTipItem item in _Items)
                lines.Add(item.Text);
            return string.Join(Environment.NewLine, lines);
        }
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
    }

    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
    }

    public class ToolTipController : Component
    {
        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
        {
            container.Add(this);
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

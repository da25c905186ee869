// Stand-in for the DevExpress shared types (DevExpress.Utils, DevExpress.Data): appearance and image
// settings, which keep their values for the controls that read them, and the enumerations the
// designer code names.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center }
    public enum FormatType { None, DateTime }
    public enum DefaultBoolean { Default }
    public enum ToolTipAnchor { Default }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colours and font of a control part.</summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>A keyboard shortcut.</summary>
    public class KeyShortcut
    {
        public KeyShortcut(Keys vrpKey) { }
    }

    /// <summary>The image of a control part.</summary>
    public class ImageOptions
    {
        public virtual Image Image { get; set; }
    }

    /// <summary>An image given directly or by its index in an image list.</summary>
    public class ImageCollectionImageOptions : ImageOptions
    {
        public virtual object ImageList { get; set; }
        public virtual int ImageIndex { get; set; } = -1;
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

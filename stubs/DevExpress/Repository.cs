// Stand-in for the DevExpress editor settings (DevExpress.XtraEditors.Repository, .Controls, .Mask)
// and the editor registry (DevExpress.XtraEditors.Registrator, .Drawing, .ViewInfo): repository
// items hold an editor's settings and tell their editor when a setting it shows changes.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; styling settings only keep their value.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        int initializing;
        public BaseEdit OwnerEdit { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        string nullText = "";
        public string NullText { get => nullText; set { nullText = value; OnChanged(); } }

        /// <summary>Shows a changed setting in the owning editor (after EndInit when initializing).</summary>
        protected void OnChanged() { if (initializing == 0) OwnerEdit?.OnPropertiesChanged(); }
        public void BeginInit() => initializing++;
        public void EndInit() { if (--initializing == 0) OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() => Buttons.Add(new EditorButton(ButtonPredefines.Combo));
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember, valueMember;
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; OnChanged(); } }

        /// <summary>The value of the named member of a row (the row itself without a member).</summary>
        internal object GetValue(object vrpRow, string vrpMember)
        {
            if (string.IsNullOrEmpty(vrpMember) || vrpRow == null) return vrpRow;
            return TypeDescriptor.GetProperties(vrpRow)[vrpMember]?.GetValue(vrpRow);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Buttons.Add(new EditorButton(ButtonPredefines.Combo)); Items = new ComboBoxItemCollection(OnChanged); }
        public ComboBoxItemCollection Items { get; }
        public bool PopupSizeable { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() => Items = new RadioGroupItemCollection(OnChanged);
        public RadioGroupItemCollection Items { get; }
        public int Columns { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// This stub has only None and RegEx, unlike DevExpress, which also offers other mask types
    /// such as numeric and date masks.
    /// </summary>
    public enum MaskType { None, RegEx }

    /// <summary>Input mask of a text edit; a RegEx mask refuses text it does not match.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;

        /// <summary>
        /// Here the whole text must match. With EditMask \d{3}, typing "1" is refused and undone,
        /// whereas a DevExpress RegEx mask accepts such a partial entry while it can still be
        /// completed. ShowPlaceHolders is not read anywhere in this stub.
        /// </summary>
        internal bool Accepts(string vrpText) => MaskType != MaskType.RegEx || string.IsNullOrEmpty(vrpText) || string.IsNullOrEmpty(EditMask)
            || System.Text.RegularExpressions.Regex.IsMatch(vrpText, "^(?:" + EditMask + ")$");
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Right }
    public enum BorderStyles { Default, NoBorder }
    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButtonImageOptions : ImageOptions { }

    /// <summary>A button of a button edit.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines vrpKind) { Kind = vrpKind; }

        /// <summary>
        /// This stub keeps only kind, caption and visibility. It drops width, enabled state, side,
        /// image options, shortcut, appearances, tool tip and tag, which DevExpress keeps on the
        /// button.
        /// </summary>
        public EditorButton(ButtonPredefines vrpKind, string vrpCaption, int vrpWidth, bool vrpEnabled, bool vrpVisible, bool vrpIsLeft,
            EditorButtonImageOptions vrpImageOptions, KeyShortcut vrpShortcut, SerializableAppearanceObject vrpAppearance,
            SerializableAppearanceObject vrpAppearanceHovered, SerializableAppearanceObject vrpAppearancePressed,
            SerializableAppearanceObject vrpAppearanceDisabled, string vrpToolTip, object vrpTag, object vrpSuperTip, ToolTipAnchor vrpToolTipAnchor)
        {
            Kind = vrpKind; Caption = vrpCaption; Visible = vrpVisible;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>Buttons of a button edit; the edit shows them again when they change.</summary>
    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(EditorButton[] vrpButtons) { foreach (EditorButton vrlButton in vrpButtons) Add(vrlButton); }
        /// <summary>
        /// Only insertions raise CollectionChanged in this stub, so removing buttons does not
        /// refresh a ButtonEdit. DevExpress raises the event for removals as well.
        /// </summary>
        protected override void InsertItem(int vrpIndex, EditorButton vrpItem) { base.InsertItem(vrpIndex, vrpItem); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A column of a lookup's drop-down.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string vrpFieldName, string vrpCaption) { FieldName = vrpFieldName; Caption = vrpCaption; }

        /// <summary>
        /// This stub ignores width, format, visibility, alignment and sort settings, unlike
        /// DevExpress, which sets them on the column.
        /// </summary>
        public LookUpColumnInfo(string vrpFieldName, string vrpCaption, int vrpWidth, FormatType vrpFormatType, string vrpFormatString,
            bool vrpVisible, HorzAlignment vrpAlignment, DevExpress.Data.ColumnSortOrder vrpSortOrder, DefaultBoolean vrpAllowSort)
            : this(vrpFieldName, vrpCaption)
        {
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] vrpColumns) { foreach (LookUpColumnInfo vrlColumn in vrpColumns) Add(vrlColumn); }
    }

    /// <summary>Items of a combo box edit.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        readonly Action changed;
        internal ComboBoxItemCollection(Action vrpChanged) { changed = vrpChanged; }
        public void AddRange(object[] vrpItems) { foreach (object vrlItem in vrpItems) Items.Add(vrlItem); changed(); }
        protected override void InsertItem(int vrpIndex, object vrpItem) { base.InsertItem(vrpIndex, vrpItem); changed(); }
    }

    /// <summary>An option of a radio group: its value and its shown text.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object vrpValue, string vrpDescription) { Value = vrpValue; Description = vrpDescription; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        readonly Action changed;
        internal RadioGroupItemCollection(Action vrpChanged) { changed = vrpChanged; }
        public void AddRange(RadioGroupItem[] vrpItems) { foreach (RadioGroupItem vrlItem in vrpItems) Items.Add(vrlItem); changed(); }
        protected override void InsertItem(int vrpIndex, RadioGroupItem vrpItem) { base.InsertItem(vrpIndex, vrpItem); changed(); }

        /// <summary>Index of the item with the value; items without a value stand for their index.</summary>
        public int IndexOfValue(object vrpValue)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Value == null ? vrpValue is int vrlIndex && vrlIndex == i : Equals(this[i].Value, vrpValue)) return i;
            }
            return -1;
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Draws an editor; the stand-in's editors are drawn by their Windows Forms controls.</summary>
    public class BaseEditPainter { }
    public class ButtonEditPainter : BaseEditPainter { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Layout information of an editor kind; the stand-in's editors are laid out by their Windows Forms controls.</summary>
    public class PopupContainerEditViewInfo { }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Names the static method that registers a custom editor.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string vrpRegistrationMethodName) { }
    }

    /// <summary>An editor kind: its name, editor type and settings type.</summary>
    public class EditorClassInfo
    {
        /// <summary>
        /// This stub does not keep the view info type, painter or design-time flag, unlike
        /// DevExpress.
        /// </summary>
        public EditorClassInfo(string vrpName, Type vrpEditorType, Type vrpPropertiesType, Type vrpViewInfoType, Drawing.BaseEditPainter vrpPainter, bool vrpDesignTimeVisible)
        {
            Name = vrpName; EditorType = vrpEditorType; PropertiesType = vrpPropertiesType;
        }

        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
    }

    /// <summary>Editor kinds by name; a name is held once.</summary>
    public class EditorClassInfoCollection : KeyedCollection<string, EditorClassInfo>
    {
        protected override string GetKeyForItem(EditorClassInfo vrpItem) => vrpItem.Name;
    }

    /// <summary>The registry of editor kinds; an editor's settings are made from its kind.</summary>
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();

        /// <summary>
        /// This stub registers only these eight kinds, so CreateRepositoryItem throws for any other
        /// name. DateEdit, for example, is registered in DevExpress but throws here.
        /// </summary>
        EditorRegistrationInfo()
        {
            Add("BaseEdit", typeof(BaseEdit), typeof(RepositoryItem));
            Add("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit));
            Add("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit));
            Add("PopupContainerEdit", typeof(PopupContainerEdit), typeof(RepositoryItemPopupContainerEdit));
            Add("LookUpEdit", typeof(LookUpEdit), typeof(RepositoryItemLookUpEdit));
            Add("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit));
            Add("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox));
            Add("RadioGroup", typeof(RadioGroup), typeof(RepositoryItemRadioGroup));
        }

        void Add(string vrpName, Type vrpEditor, Type vrpProperties) => Editors.Add(new EditorClassInfo(vrpName, vrpEditor, vrpProperties, null, null, true));

        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();

        public RepositoryItem CreateRepositoryItem(string vrpName)
        {
            if (!Editors.Contains(vrpName)) throw new ArgumentException("Editor not registered: " + vrpName, nameof(vrpName));
            return (RepositoryItem)Activator.CreateInstance(Editors[vrpName].PropertiesType);
        }
    }
}

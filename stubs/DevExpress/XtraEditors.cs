// Stand-in for the DevExpress XtraEditors controls (DevExpress.XtraEditors): each editor is a
// Windows Forms control hosting a plain inner control (text box, combo box, check box, radio
// buttons) and keeping its settings in a repository item (Properties).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }

    /// <summary>Base of the suite's controls: a Windows Forms control with a tool tip text.</summary>
    public class BaseControl : Control, ISupportInitialize
    {
        public string ToolTip { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>An editor: a value (EditValue) shown by an inner Windows Forms control.</summary>
    public class BaseEdit : BaseControl
    {
        RepositoryItem properties;
        object editValue;
        protected Control Inner;
        protected bool Updating;

        public BaseEdit()
        {
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Size = new Size(100, 20);
        }

        public virtual string EditorTypeName => "BaseEdit";

        /// <summary>The editor's settings, made through the editor registry by EditorTypeName.</summary>
        public RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = EditorRegistrationInfo.Default.CreateRepositoryItem(EditorTypeName);
                    properties.OwnerEdit = this;
                }
                return properties;
            }
        }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                Updating = true;
                try { ShowValue(); } finally { Updating = false; }
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        public override string Text { get => Inner?.Text ?? ""; set { if (Inner != null) Inner.Text = value; } }

        protected virtual Control CreateInner() => new TextBox();

        /// <summary>Shows EditValue in the inner control.</summary>
        protected virtual void ShowValue() => Inner.Text = Convert.ToString(editValue);

        /// <summary>Called when a setting of Properties that changes the look of the value changes.</summary>
        protected internal virtual void OnPropertiesChanged() { Updating = true; try { ShowValue(); } finally { Updating = false; } }
    }

    /// <summary>Text edit: a text box; the typed text is the EditValue.</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit() => Inner.TextChanged += (s, e) => { if (!Updating) OnTextTyped(); };

        public override string EditorTypeName => "TextEdit";
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected TextBox TextBox => (TextBox)Inner;

        /// <summary>Takes the typed text as EditValue; text that the mask refuses is undone.</summary>
        protected virtual void OnTextTyped()
        {
            // Refused text is replaced by the current EditValue and the caret moves to the end. A
            // DevExpress mask instead blocks the keystroke itself.
            if (Properties.Mask.Accepts(Inner.Text)) { EditValue = Inner.Text; return; }
            OnPropertiesChanged();
            if (Inner is TextBox vrlBox) vrlBox.SelectionStart = vrlBox.TextLength;
        }

        protected internal override void OnPropertiesChanged()
        {
            if (Inner is TextBox vrlBox)
            {
                // In DevExpress, MaxLength 0 means no limit; here it maps to 32767, the TextBox
                // default.
                vrlBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                vrlBox.PasswordChar = Properties.PasswordChar;
            }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>Text edit with buttons at its right side (Properties.Buttons).</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttons);
            Properties.Buttons.CollectionChanged += (s, e) => ShowButtons();
            ShowButtons();
        }

        public override string EditorTypeName => "ButtonEdit";
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        void ShowButtons()
        {
            buttons.Controls.Clear();
            foreach (EditorButton vrlButton in Properties.Buttons)
            {
                if (!vrlButton.Visible || !ShowsButton(vrlButton)) continue;
                Button vrlControl = new Button { Text = vrlButton.Kind == ButtonPredefines.Combo ? "▼" : vrlButton.Caption ?? "…", AutoSize = true, Margin = Padding.Empty, Height = 20 };
                vrlControl.Click += (s, e) => OnClickButton(vrlButton);
                buttons.Controls.Add(vrlControl);
            }
        }

        protected virtual bool ShowsButton(EditorButton vrpButton) => true;

        protected virtual void OnClickButton(EditorButton vrpButton) { }
    }

    /// <summary>Button edit with a popup opened by its drop-down (Combo) button.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        readonly ToolStripDropDown popup = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty };

        public PopupBaseEdit() => popup.Closed += (s, e) => { popup.Items.Clear(); };

        public bool IsPopupOpen => popup.Visible;

        protected override void OnClickButton(EditorButton vrpButton)
        {
            if (vrpButton.Kind == ButtonPredefines.Combo) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
            else base.OnClickButton(vrpButton);
        }

        /// <summary>The control shown in the popup; none for editors without one.</summary>
        protected virtual Control PopupContent => null;

        public virtual void ShowPopup()
        {
            Control vrlContent = PopupContent;
            if (vrlContent == null) return;
            popup.Items.Clear();
            popup.Items.Add(new ToolStripControlHost(vrlContent) { AutoSize = false, Size = vrlContent.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            if (IsHandleCreated) popup.Show(this, new Point(0, Height));
        }

        public virtual void ClosePopup() => popup.Close();
    }

    /// <summary>Popup edit whose popup is Properties.PopupControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "PopupContainerEdit";
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        protected override Control PopupContent => Properties.PopupControl;
    }

    /// <summary>The panel shown in a PopupContainerEdit's popup.</summary>
    public class PopupContainerControl : Panel { }

    /// <summary>Lookup edit: a drop-down over Properties.DataSource showing DisplayMember; EditValue is
    /// the ValueMember of the chosen row and NullText is shown while nothing is chosen.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        readonly System.Collections.Generic.List<object> rows = new System.Collections.Generic.List<object>();
        IBindingList boundList;

        public LookUpEdit()
        {
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (Updating) return;
                EditValue = Combo.SelectedIndex < 0 ? null : Properties.GetValue(rows[Combo.SelectedIndex], Properties.ValueMember);
            };
        }

        public override string EditorTypeName => "LookUpEdit";
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected ComboBox Combo => (ComboBox)Inner;
        protected override void OnTextTyped() { }
        protected override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        /// <summary>
        /// The ComboBox's own arrow opens the list, and Properties.Columns is never read, so the
        /// drop-down lists only the DisplayMember text. DevExpress shows the defined columns in its
        /// drop-down.
        /// </summary>
        protected override bool ShowsButton(EditorButton vrpButton) => vrpButton.Kind != ButtonPredefines.Combo;

        /// <summary>Lists the data source's rows (again when a bound list changes).</summary>
        protected internal override void OnPropertiesChanged()
        {
            object vrlSource = Properties.DataSource is IListSource vrlListSource ? vrlListSource.GetList() : Properties.DataSource;
            if (!ReferenceEquals(boundList, vrlSource))
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                boundList = vrlSource as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
            }
            Updating = true;
            try
            {
                rows.Clear();
                Combo.Items.Clear();
                foreach (object vrlRow in vrlSource as IEnumerable ?? new object[0])
                {
                    rows.Add(vrlRow);
                    Combo.Items.Add(Convert.ToString(Properties.GetValue(vrlRow, Properties.DisplayMember)));
                }
            }
            finally { Updating = false; }
            base.OnPropertiesChanged();
        }

        void OnListChanged(object sender, ListChangedEventArgs e) => OnPropertiesChanged();

        protected override void ShowValue()
        {
            int vrlIndex = -1;
            for (int i = 0; EditValue != null && i < rows.Count && vrlIndex < 0; i++)
            {
                object vrlValue = Properties.GetValue(rows[i], Properties.ValueMember);
                if (Equals(vrlValue, EditValue) || vrlValue is IConvertible && EditValue is IConvertible && Convert.ToString(vrlValue) == Convert.ToString(EditValue)) vrlIndex = i;
            }
            Combo.SelectedIndex = vrlIndex;
            if (vrlIndex < 0) Combo.Text = Properties.NullText ?? "";
        }
    }

    /// <summary>Check edit: a check box with Properties.Caption.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            base.EditValue = false;
            Box.CheckedChanged += (s, e) => { if (!Updating) Checked = Box.Checked; };
        }

        public override string EditorTypeName => "CheckEdit";
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        CheckBox Box => (CheckBox)Inner;
        protected override Control CreateInner() => new CheckBox();

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return EditValue is bool vrlChecked && vrlChecked; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get => base.EditValue;
            // This stub turns every value into a bool: null and DBNull give false, and other
            // values go through Convert.ToBoolean, so "true" gives true and "x" throws. DevExpress
            // keeps the value as set and compares it with Properties.ValueChecked and
            // ValueUnchecked.
            set => base.EditValue = value is bool ? value : value != null && value != DBNull.Value && Convert.ToBoolean(value);
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); CheckedChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ShowValue() { Box.Checked = Checked; Box.Text = Properties.Caption; }
    }

    /// <summary>Combo box edit: a drop-down of Properties.Items; EditValue is the chosen item or the typed text.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit()
        {
            Combo.SelectedIndexChanged += (s, e) => { if (!Updating) EditValue = Combo.SelectedItem; };
        }

        protected override void OnTextTyped() { if (Combo.SelectedIndex < 0) EditValue = Combo.Text; }

        public override string EditorTypeName => "ComboBoxEdit";
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        ComboBox Combo => (ComboBox)Inner;
        protected override Control CreateInner() => new ComboBox();
        protected override bool ShowsButton(EditorButton vrpButton) => vrpButton.Kind != ButtonPredefines.Combo;

        public int SelectedIndex { get => Combo.SelectedIndex; set => Combo.SelectedIndex = value; }

        protected internal override void OnPropertiesChanged()
        {
            Updating = true;
            try
            {
                Combo.Items.Clear();
                foreach (object vrlItem in Properties.Items) Combo.Items.Add(vrlItem);
                Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
            finally { Updating = false; }
            base.OnPropertiesChanged();
        }

        protected override void ShowValue()
        {
            int vrlIndex = EditValue == null ? -1 : Combo.Items.IndexOf(EditValue);
            Combo.SelectedIndex = vrlIndex;
            if (vrlIndex < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = Convert.ToString(EditValue);
        }
    }

    /// <summary>Radio group: one radio button per Properties.Items entry; EditValue is the chosen item's value.</summary>
    public class RadioGroup : BaseEdit
    {
        int selectedIndex = -1;

        public override string EditorTypeName => "RadioGroup";
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        /// <summary>
        /// Properties.Columns is not read here. The buttons flow left to right and wrap by width,
        /// whereas DevExpress arranges them in that number of columns.
        /// </summary>
        protected override Control CreateInner() => new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, WrapContents = true };

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value ?? value : null; }
        }

        protected internal override void OnPropertiesChanged()
        {
            Inner.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int vrlIndex = i;
                RadioButton vrlButton = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true };
                vrlButton.CheckedChanged += (s, e) => { if (!Updating && vrlButton.Checked) SelectedIndex = vrlIndex; };
                Inner.Controls.Add(vrlButton);
            }
            selectedIndex = Properties.Items.IndexOfValue(EditValue);
            base.OnPropertiesChanged();
        }

        protected override void ShowValue()
        {
            selectedIndex = Properties.Items.IndexOfValue(EditValue);
            for (int i = 0; i < Inner.Controls.Count; i++) ((RadioButton)Inner.Controls[i]).Checked = i == selectedIndex;
        }
    }

    /// <summary>Simple button: a Windows Forms button with image options; its clicks are the control's clicks.</summary>
    public class SimpleButton : BaseControl, IButtonControl
    {
        readonly Button button = new Button { Dock = DockStyle.Fill };

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(button);
            Controls.Add(button);
            button.Click += (s, e) => OnClick(e);
            Size = new Size(75, 23);
        }

        public SimpleButtonImageOptions ImageOptions { get; }

        protected override void OnTextChanged(EventArgs e) { button.Text = Text; base.OnTextChanged(e); }

        /// <summary>As a form's accept or cancel button: the result the click gives the form.</summary>
        public DialogResult DialogResult { get; set; }
        public void NotifyDefault(bool vrpValue) => button.NotifyDefault(vrpValue);
        public void PerformClick() { if (Enabled) OnClick(EventArgs.Empty); }

        protected override void OnClick(EventArgs e)
        {
            Form vrlForm = FindForm();
            if (vrlForm != null && DialogResult != DialogResult.None) vrlForm.DialogResult = DialogResult;
            base.OnClick(e);
        }
    }

    /// <summary>Image settings of a simple button, passed on to the button.</summary>
    public class SimpleButtonImageOptions : DevExpress.Utils.ImageCollectionImageOptions
    {
        readonly Button button;
        public SimpleButtonImageOptions(Button vrpButton) => button = vrpButton;
        public override Image Image { get => button.Image; set => button.Image = value; }
        public override object ImageList { get => button.ImageList; set => button.ImageList = value as ImageList; }
        public override int ImageIndex { get => button.ImageIndex; set => button.ImageIndex = value; }
        /// <summary>
        /// Location is stored but not applied, so the image sits where the Windows Forms Button
        /// puts it. DevExpress places the image by this value.
        /// </summary>
        public ImageLocation Location { get; set; }
    }

    /// <summary>The suite's form: a Windows Forms form.</summary>
    public class XtraForm : Form
    {
        public XtraForm() => IconOptions = new FormIconOptions(this);
        public FormIconOptions IconOptions { get; }
    }

    /// <summary>The icon settings of a form, passed on to the form.</summary>
    public class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form vrpForm) => form = vrpForm;
        public bool ShowIcon { get => form.ShowIcon; set => form.ShowIcon = value; }
    }

    /// <summary>Label control: a Windows Forms label.</summary>
    public class LabelControl : Label { }

    /// <summary>Group control: a group box showing its Text as caption.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

// Stand-in for the DevExpress grid (DevExpress.XtraGrid) and tab control (DevExpress.XtraTab): the
// grid shows the rows of its DataSource in the columns of its main view on a Windows Forms
// DataGridView (row handles are the grid's row indexes); the tab control shows a header button per
// visible page and the selected page below them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>Grid control: shows its DataSource through its MainView.</summary>
    public class GridControl : BaseControl
    {
        public const int InvalidRowHandle = int.MinValue + 1;
        object dataSource;
        BaseView mainView;
        int initializing;
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false
        };

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
        }

        public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public BaseView MainView { get => mainView; set { mainView = value; if (value != null) value.GridControl = this; Bind(); } }
        public ViewCollection ViewCollection { get; } = new ViewCollection();

        protected override void OnContextMenuStripChanged(EventArgs e) { Grid.ContextMenuStrip = ContextMenuStrip; base.OnContextMenuStripChanged(e); }
        public override void BeginInit() => initializing++;
        public override void EndInit() { if (--initializing == 0) Bind(); }

        /// <summary>Shows the data source's rows in the main view's visible columns.</summary>
        internal void Bind()
        {
            if (initializing > 0) return;
            ColumnView vrlView = mainView as ColumnView;
            Grid.DataSource = null;
            Grid.Columns.Clear();
            if (vrlView == null) return;
            Grid.ReadOnly = !vrlView.OptionsBehavior.Editable;
            PropertyDescriptorCollection vrlFields = ListBindingHelper.GetListItemProperties(dataSource);
            foreach (GridColumn vrlColumn in vrlView.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                // A yes/no field is shown as a check box, any other as text.
                DataGridViewColumn vrlShown = vrlFields?.Find(vrlColumn.FieldName, true)?.PropertyType == typeof(bool)
                    ? new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                vrlShown.Name = vrlColumn.Name;
                vrlShown.DataPropertyName = vrlColumn.FieldName;
                vrlShown.HeaderText = vrlColumn.Caption;
                vrlShown.Width = vrlColumn.Width;
                // The format string is applied whatever FormatType says, whereas DevExpress uses
                // it only when FormatType is not None.
                vrlShown.DefaultCellStyle.Format = vrlColumn.DisplayFormat.FormatString;
                Grid.Columns.Add(vrlShown);
            }
            GridColumnSortInfo vrlSort = vrlView.SortInfo.FirstOrDefault();
            // Only the first sort column takes effect, and only through a BindingSource that
            // supports sorting. Any other data source keeps its own order, whereas DevExpress
            // sorts the rows in the view itself.
            if (vrlSort != null && dataSource is BindingSource vrlBinding && vrlBinding.SupportsSorting)
            {
                vrlBinding.Sort = vrlSort.Column.FieldName + (vrlSort.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC");
            }
            Grid.DataSource = dataSource;
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] vrpViews) { foreach (BaseView vrlView in vrpViews) Add(vrlView); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class TextOptions
    {
        /// <summary>
        /// HAlignment is only stored, because Bind never passes it to the cells. DevExpress aligns
        /// cell text by it.
        /// </summary>
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    /// <summary>A column of a grid view: the data field it shows and its caption.</summary>
    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] vrpColumns) { foreach (GridColumn vrlColumn in vrpColumns) Add(vrlColumn); }
    }

    /// <summary>A column the view sorts its rows by.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn vrpColumn, ColumnSortOrder vrpSortOrder) { Column = vrpColumn; SortOrder = vrpSortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] vrpSortInfo) { foreach (GridColumnSortInfo vrlSort in vrpSortInfo) Add(vrlSort); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a grid control.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() => GridControl?.Bind();
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    /// <summary>A view showing rows in columns; a row handle is the row's index in the grid.</summary>
    public class ColumnView : BaseView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();

        DataGridView Grid => GridControl?.Grid;

        public int FocusedRowHandle
        {
            get { return Grid?.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle; }
            set
            {
                if (Grid == null || value < 0 || value >= Grid.Rows.Count || Grid.Columns.Count == 0) return;
                DataGridViewColumn vrlColumn = Grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible);
                Grid.CurrentCell = Grid.Rows[value].Cells[vrlColumn.Index];
            }
        }

        /// <summary>The data source's row shown in the grid row (null for an invalid handle).</summary>
        public object GetRow(int vrpRowHandle) => Grid != null && vrpRowHandle >= 0 && vrpRowHandle < Grid.Rows.Count ? Grid.Rows[vrpRowHandle].DataBoundItem : null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public System.Data.DataRow GetFocusedDataRow() => (GetFocusedRow() as System.Data.DataRowView)?.Row;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None }

    public class GridOptionsSelection
    {
        /// <summary>
        /// EnableAppearanceFocusedCell and FocusRectStyle are only stored and change nothing on
        /// screen, whereas DevExpress uses them to style the focused cell.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        /// <summary>
        /// ShowGroupPanel is only stored and no group panel is ever shown, while DevExpress shows
        /// one above the rows as long as it is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    /// <summary>Where a point of the grid falls: in which row, if any.</summary>
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public bool InRow => RowHandle != GridControl.InvalidRowHandle;
    }

    /// <summary>The grid's table view.</summary>
    public class GridView : ColumnView
    {
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary>The row under a point given in the grid control's coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point vrpPoint)
        {
            GridHitInfo vrlInfo = new GridHitInfo();
            if (GridControl == null) return vrlInfo;
            DataGridView.HitTestInfo vrlHit = GridControl.Grid.HitTest(vrpPoint.X, vrpPoint.Y);
            if (vrlHit.RowIndex >= 0) vrlInfo.RowHandle = vrlHit.RowIndex;
            return vrlInfo;
        }
    }
}

namespace DevExpress.XtraTab
{
    /// <summary>A page of a tab control: a panel with a header text.</summary>
    public class XtraTabPage : Panel
    {
        bool pageVisible = true;
        public bool PageVisible { get => pageVisible; set { pageVisible = value; (Parent as XtraTabControl)?.ShowPages(); } }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); (Parent as XtraTabControl)?.ShowPages(); }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl vrpOwner) { owner = vrpOwner; }
        public void AddRange(XtraTabPage[] vrpPages) { foreach (XtraTabPage vrlPage in vrpPages) Add(vrlPage); }
        protected override void InsertItem(int vrpIndex, XtraTabPage vrpPage) { base.InsertItem(vrpIndex, vrpPage); owner.Controls.Add(vrpPage); owner.ShowPages(); }
    }

    /// <summary>Tab control: a header button per visible page (in rows), the selected page below.</summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        readonly System.Collections.Generic.List<CheckBox> headers = new System.Collections.Generic.List<CheckBox>();
        XtraTabPage selected;

        public XtraTabControl() => TabPages = new XtraTabPageCollection(this);

        public XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set { selected = value; ShowPages(); }
        }

        internal void ShowPages()
        {
            if (selected != null && (!selected.PageVisible || !TabPages.Contains(selected))) selected = null;
            if (selected == null) selected = TabPages.FirstOrDefault(p => p.PageVisible);
            foreach (CheckBox vrlHeader in headers) { Controls.Remove(vrlHeader); vrlHeader.Dispose(); }
            headers.Clear();
            foreach (XtraTabPage vrlPage in TabPages)
            {
                vrlPage.Visible = vrlPage == selected;
                if (!vrlPage.PageVisible) continue;
                CheckBox vrlHeader = new CheckBox { Appearance = Appearance.Button, AutoSize = true, Text = vrlPage.Text, Checked = vrlPage == selected };
                vrlHeader.Click += (s, e) => SelectedTabPage = vrlPage;
                headers.Add(vrlHeader);
                Controls.Add(vrlHeader);
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            int vrlLeft = 0, vrlTop = 0, vrlRowHeight = 0;
            foreach (CheckBox vrlHeader in headers)
            {
                Size vrlSize = vrlHeader.PreferredSize;
                if (vrlLeft > 0 && vrlLeft + vrlSize.Width > Width) { vrlLeft = 0; vrlTop += vrlRowHeight; vrlRowHeight = 0; }
                vrlHeader.Bounds = new Rectangle(new Point(vrlLeft, vrlTop), vrlSize);
                vrlLeft += vrlSize.Width;
                vrlRowHeight = Math.Max(vrlRowHeight, vrlSize.Height);
            }
            vrlTop += vrlRowHeight;
            foreach (XtraTabPage vrlPage in TabPages) vrlPage.Bounds = new Rectangle(0, vrlTop, Width, Math.Max(0, Height - vrlTop));
        }

        public void BeginInit() { }
        public void EndInit() => ShowPages();
    }
}

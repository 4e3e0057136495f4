// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid: the grid binds a DataSet, DataTable or
// DataView, keeps the designer's bands and columns (keys matched ignoring case, captions, hidden
// columns, row layout), and gives its rows and cells over the bound DataRows. It shows them in a
// DataGridView it hosts, its columns in the row layout's order under the layout's group captions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

// The tests read what the grid shows (its summaries) through its internal members.
[assembly: InternalsVisibleTo("Report.Tests")]

namespace Infragistics.Win.UltraWinGrid
{
    public enum LabelPosition { Default, None, LabelOnly, Left, Right, Top, Bottom, LeftOfCell }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
    public enum RowLayoutSizing { Default, None, Horizontal, Vertical, Both }
    public enum RowSelectorNumberStyle { Default, None, RowIndex, VisibleIndex, ListIndex }
    public enum SelectType { Default, None, Single, Extended }
    /// <summary>Ordered from the least to the most restrictive.</summary>
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum SummaryType { Count, Sum, Average, Maximum, Minimum }
    public enum SummaryPosition { Default, Left, Center, Right, UseSummaryPositionColumn }
    [Flags] public enum SummaryDisplayAreas { Default = 0, None = 1, Top = 2, Bottom = 4, GroupByRowsFooter = 8, InGroupByRows = 16 }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }
    internal enum FilterComparisionOperator { Equals, Like }
    public enum RowLayoutColumnInfoContext { Column, Group }
    public enum MergedCellStyle { Default, Never, Always, OnlyWhenSorted }
    public enum ColumnStyle { Default, Edit, CheckBox, DropDown, DropDownList }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum FixedHeaderIndicator { Default, Button, None }

    /// <summary>A named row layout the designer stores with the band.</summary>
    public class RowLayout
    {
        public RowLayout(string key) { }
        public List<RowLayoutColumnInfo> ColumnInfos { get; } = new List<RowLayoutColumnInfo>();
        public RowLayoutStyle RowLayoutStyle { get; set; }
    }

    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public class DoubleClickCellEventArgs : EventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class UltraGrid : Control, ISupportInitialize
    {
        /// <summary>
        /// Unlike the Infragistics grid, this one paints no cells itself. Cells show in this hosted
        /// DataGridView, group captions in a strip above it, summaries as one line of text below
        /// it, and filtering in a separate bar.
        /// </summary>
        readonly DataGridView view = new DataGridView();
        readonly Label footer = new Label { Dock = DockStyle.Bottom, AutoSize = true, Visible = false };
        readonly FilterBar filterBar;
        readonly Control headings = new Control { Dock = DockStyle.Top, Visible = false };
        object dataSource;
        string dataMember = "";
        DataView rowsView;
        List<UltraGridRow> rowList;
        readonly Dictionary<DataRow, UltraGridRow> rowCache = new Dictionary<DataRow, UltraGridRow>();

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            view.Dock = DockStyle.Fill;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.AutoGenerateColumns = false;
            view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            view.DataBindingComplete += (s, e) => SyncColumns();
            view.CellFormatting += OnCellFormatting;
            view.CellBeginEdit += (s, e) => e.Cancel = RowAt(e.RowIndex)?.Cells[ColumnAt(e.ColumnIndex).Key].Editable != true;
            view.CurrentCellChanged += (s, e) => { if (view.CurrentCell != null) activeRow = RowAt(view.CurrentCell.RowIndex); };
            view.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0)
                    return;
                DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(RowAt(e.RowIndex)));
            };
            view.Scroll += (s, e) => headings.Invalidate();
            view.ColumnWidthChanged += (s, e) => headings.Invalidate();
            headings.Paint += PaintHeadings;
            filterBar = new FilterBar(this);
            Controls.Add(view);
            Controls.Add(headings);
            Controls.Add(footer);
            Controls.Add(filterBar);
        }

        public event DoubleClickRowEventHandler DoubleClickRow;

        UltraGridRow activeRow;

        /// <summary>The row the user has selected (or the code has set).</summary>
        public UltraGridRow ActiveRow
        {
            get { return activeRow != null && activeRow.DataRow.RowState != DataRowState.Detached ? activeRow : null; }
            set
            {
                activeRow = value;
                int i = value == null ? -1 : VisibleRows.ToList().IndexOf(value);
                if (i >= 0 && i < view.Rows.Count)
                    view.CurrentCell = view.Rows[i].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            }
        }

        public UltraGridCell ActiveCell
        {
            get
            {
                DataGridViewCell c = view.CurrentCell;
                return c == null ? null : RowAt(c.RowIndex)?.Cells[ColumnAt(c.ColumnIndex).Key];
            }
        }

        UltraGridRow RowAt(int index)
        {
            DataRowView rv = index >= 0 && index < view.Rows.Count ? view.Rows[index].DataBoundItem as DataRowView : null;
            return rv == null ? null : RowOf(rv.Row);
        }

        UltraGridColumn ColumnAt(int index)
        {
            return DisplayLayout.Bands[0].Columns[view.Columns[index].DataPropertyName];
        }

        /// <summary>Leaves the active cell; the active row stays.</summary>
        internal void DeactivateCell()
        {
            view.EndEdit();
            view.CurrentCell = null;
        }

        /// <summary>Ends the edit in progress, so the bound row holds the value typed.</summary>
        public void UpdateData()
        {
            view.EndEdit();
            BindingContext[rowsView]?.EndCurrentEdit();
        }

        /// <summary>
        /// BeginUpdate only suspends layout, so the view still repaints on data changes until
        /// EndUpdate, unlike Infragistics, where BeginUpdate stops painting.
        /// </summary>
        public void BeginUpdate() { view.SuspendLayout(); }
        public void EndUpdate() { view.ResumeLayout(); RefreshView(); }
        public void DataBind() { Bind(); }

        public UltraGridLayout DisplayLayout { get; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is DataSet old)
                    old.Tables.CollectionChanged -= OnTablesChanged;
                dataSource = value;
                if (dataSource is DataSet ds)
                    ds.Tables.CollectionChanged += OnTablesChanged;
                Bind();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; Bind(); }
        }

        /// <summary>Every bound row, in the order shown, whether or not it passes the filters.</summary>
        public RowsCollection Rows
        {
            get
            {
                if (rowList == null)
                {
                    rowList = new List<UltraGridRow>();
                    if (rowsView != null)
                        foreach (DataRowView rv in new DataView(rowsView.Table, "", rowsView.Sort, DataViewRowState.CurrentRows))
                            rowList.Add(RowOf(rv.Row));
                }
                return new RowsCollection(rowList);
            }
        }

        /// <summary>The rows that pass the filters, as the view shows them.</summary>
        internal IEnumerable<UltraGridRow> VisibleRows
        {
            get { return rowsView == null ? Enumerable.Empty<UltraGridRow>() : rowsView.Cast<DataRowView>().Select(rv => RowOf(rv.Row)); }
        }

        public void BeginInit() { }
        public void EndInit() { Bind(); }

        /// <summary>The table the grid shows, found from DataSource and DataMember.</summary>
        internal DataTable BoundTable
        {
            get
            {
                if (dataSource is DataSet ds)
                    return dataMember.Length > 0 && ds.Tables.Contains(dataMember) ? ds.Tables[dataMember]
                        : ds.Tables.Count > 0 ? ds.Tables[0] : null;
                if (dataSource is DataView dv)
                    return dv.Table;
                return dataSource as DataTable;
            }
        }

        UltraGridRow RowOf(DataRow dr)
        {
            UltraGridRow row;
            if (!rowCache.TryGetValue(dr, out row))
                rowCache[dr] = row = new UltraGridRow(this, dr);
            return row;
        }

        void Bind()
        {
            if (rowsView != null)
            {
                rowsView.ListChanged -= OnListChanged;
                rowsView.Table.RowChanged -= OnRowChanged;
                rowsView.Table.RowDeleted -= OnRowChanged;
            }
            rowsView = null;
            rowList = null;
            DataTable table = BoundTable;
            if (table == null)
            {
                view.DataSource = null;
                return;
            }
            // Only one table is shown. Band 0 becomes the bound table's band and any other bands
            // are kept but never shown, whereas Infragistics shows a DataSet's related child
            // tables as further bands.
            DisplayLayout.Bands.BindTo(table);
            rowsView = new DataView(table);
            rowsView.ListChanged += OnListChanged;
            table.RowChanged += OnRowChanged;
            table.RowDeleted += OnRowChanged;
            ApplyFilters();
            view.DataSource = rowsView;
            SyncColumns();
        }

        /// <summary>Narrows the rows to those that meet every column filter of band 0.</summary>
        internal void ApplyFilters()
        {
            if (rowsView != null && DisplayLayout.Bands.Count > 0)
                rowsView.RowFilter = DisplayLayout.Bands[0].ColumnFilters.RowFilter(rowsView.Table);
            // Only the layout's Override is read here. AllowRowFiltering set on a band's Override
            // has no grid and does nothing in this stub, whereas Infragistics honours band
            // overrides.
            filterBar.Visible = DisplayLayout.Override.AllowRowFiltering == DefaultableBoolean.True;
            RefreshView();
        }

        void OnTablesChanged(object sender, CollectionChangeEventArgs e)
        {
            Bind();
        }

        /// <summary>A row the filter hides changes no view, but it still joins or leaves Rows.</summary>
        void OnRowChanged(object sender, DataRowChangeEventArgs e)
        {
            rowList = null;
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            rowList = null;
            if (e.ListChangedType == ListChangedType.Reset)
                foreach (DataRow dr in rowCache.Keys.Where(r => r.RowState == DataRowState.Detached).ToList())
                    rowCache.Remove(dr);
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted)
                DisplayLayout.Bands.BindTo(rowsView.Table);
            ShowSummaries();
        }

        /// <summary>Shows band 0's summaries, computed over the rows, under the grid.</summary>
        internal void ShowSummaries()
        {
            if (DisplayLayout.Bands.Count == 0)
                return;
            List<SummarySettings> summaries = DisplayLayout.Bands[0].Summaries.ToList();
            footer.Visible = summaries.Count > 0;
            // Summaries read as one line grouped by column, not in summary cells under each column
            // as in Infragistics. For example, a column captioned 坯重 with a count then a sum reads
            // "坯重: 3 45.5". SummaryDisplayArea, SummaryPosition and the summary appearances are
            // only stored.
            footer.Text = string.Join("   ", summaries.GroupBy(x => x.SourceColumn)
                .Select(g => g.Key.Header.Caption + ": " + string.Join(" ", g.Select(x => x.SummaryText.Trim()))));
        }

        /// <summary>Shows the band's captions, hidden columns and order in the hosted view: its
        /// columns are made anew in the layout's order whenever that order changes (Mono's view
        /// reorders columns whose DisplayIndex is set one at a time).</summary>
        internal void SyncColumns()
        {
            if (rowsView == null || DisplayLayout.Bands.Count == 0)
                return;
            List<UltraGridColumn> order = DisplayLayout.Bands[0].OrderedColumns().Where(c => c.DataColumn != null).ToList();
            if (!view.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName).SequenceEqual(order.Select(c => c.DataColumn.ColumnName)))
            {
                view.Columns.Clear();
                foreach (UltraGridColumn col in order)
                    view.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = col.DataColumn.ColumnName, Name = col.DataColumn.ColumnName });
            }
            for (int i = 0; i < order.Count; i++)
            {
                view.Columns[i].HeaderText = order[i].Header.Caption;
                view.Columns[i].Visible = order[i].IsShown;
            }
            int rows = DisplayLayout.Bands[0].GroupHeadings().Select(h => h.Row + 1).DefaultIfEmpty(0).Max();
            headings.Height = rows * HeadingRowHeight;
            headings.Visible = rows > 0;
            headings.Invalidate();
        }

        int HeadingRowHeight { get { return Font.Height + 6; } }

        void PaintHeadings(object sender, PaintEventArgs e)
        {
            foreach (KeyValuePair<string, Rectangle> box in HeadingBoxes())
            {
                e.Graphics.DrawRectangle(SystemPens.ControlDark, box.Value);
                TextRenderer.DrawText(e.Graphics, box.Key, Font, box.Value, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>Each group caption and its box over the view's columns on screen that it spans,
        /// right of the row selectors.</summary>
        internal List<KeyValuePair<string, Rectangle>> HeadingBoxes()
        {
            List<KeyValuePair<string, Rectangle>> boxes = new List<KeyValuePair<string, Rectangle>>();
            if (rowsView == null || DisplayLayout.Bands.Count == 0)
                return boxes;
            int start = view.RowHeadersVisible ? view.RowHeadersWidth : 0;
            Dictionary<UltraGridColumn, Rectangle> cells = new Dictionary<UltraGridColumn, Rectangle>();
            foreach (DataGridViewColumn vc in view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible))
            {
                Rectangle r = view.GetColumnDisplayRectangle(vc.Index, false);
                if (r.Width > 0)
                    cells[ColumnAt(vc.Index)] = r;
            }
            foreach (GroupHeading h in DisplayLayout.Bands[0].GroupHeadings())
            {
                List<Rectangle> shown = h.Columns.Where(cells.ContainsKey).Select(c => cells[c]).ToList();
                int left = shown.Select(r => Math.Max(r.Left, start)).DefaultIfEmpty(0).Min(), right = shown.Select(r => r.Right).DefaultIfEmpty(0).Max();
                if (right > left)
                    boxes.Add(new KeyValuePair<string, Rectangle>(h.Caption, new Rectangle(left, h.Row * HeadingRowHeight, right - left - 1, HeadingRowHeight - 1)));
            }
            return boxes;
        }

        internal void RefreshView()
        {
            SyncColumns();
            ShowSummaries();
            view.Invalidate();
        }

        internal void AutoResize(UltraGridColumn column)
        {
            foreach (DataGridViewColumn vc in view.Columns)
                if (string.Equals(vc.DataPropertyName, column.Key, StringComparison.OrdinalIgnoreCase))
                    view.AutoResizeColumn(vc.Index, DataGridViewAutoSizeColumnMode.AllCells);
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= view.Rows.Count)
                return;
            DataRowView rv = view.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (rv == null || !rowCache.ContainsKey(rv.Row))
                return;
            UltraGridRow row = rowCache[rv.Row];
            UltraGridColumn col = ColumnAt(e.ColumnIndex);
            // Only the cell's own colours, then the row's CellAppearance, then the row's
            // Appearance apply, and of the font only bold. The column's CellAppearance and the
            // Override appearances have no effect here, unlike Infragistics.
            Appearance cell = row.AppearanceOf(col.Key);
            Color back = cell?.BackColor ?? Color.Empty, fore = cell?.ForeColor ?? Color.Empty;
            if (back.IsEmpty) back = row.CellAppearance.BackColor;
            if (fore.IsEmpty) fore = row.CellAppearance.ForeColor;
            if (back.IsEmpty) back = row.Appearance.BackColor;
            if (fore.IsEmpty) fore = row.Appearance.ForeColor;
            if (!back.IsEmpty) e.CellStyle.BackColor = back;
            if (!fore.IsEmpty) e.CellStyle.ForeColor = fore;
            if (cell != null && cell.FontData.Bold == DefaultableBoolean.True)
                e.CellStyle.Font = new Font(view.Font, FontStyle.Bold);
            if (col.ValueList != null)
            {
                e.Value = col.ValueList.TextOf(e.Value);
                e.FormattingApplied = true;
            }
        }
    }

    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            Override.Grid = grid;
        }

        internal UltraGrid Grid { get; }
        public BandsCollection Bands { get; }
        public BandsCollection BandsSerializer { get { return Bands; } }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        public DefaultableBoolean CaptionVisible { get; set; }
        public Appearance CaptionAppearance { get; set; } = new Appearance();
        public bool UseFixedHeaders { get; set; }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        readonly UltraGridLayout layout;

        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

        public int Count { get { return bands.Count; } }
        public UltraGridBand this[int index] { get { return bands[index]; } }

        public void Add(UltraGridBand band)
        {
            band.Layout = layout;
            bands.Add(band);
        }

        /// <summary>Makes band 0 the band of the bound table: the designer's band of that name
        /// (else its first band), with a column for every table column.</summary>
        internal void BindTo(DataTable table)
        {
            UltraGridBand band = bands.FirstOrDefault(b => string.Equals(b.Key, table.TableName, StringComparison.OrdinalIgnoreCase))
                ?? bands.FirstOrDefault();
            if (band == null)
                Add(band = new UltraGridBand(table.TableName, -1));
            bands.Remove(band);
            bands.Insert(0, band);
            band.BindTo(table);
        }

        public IEnumerator<UltraGridBand> GetEnumerator() { return bands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
            Summaries = new SummariesCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this);
        }

        internal UltraGridLayout Layout { get; set; }
        public string Key { get; }
        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public SummariesCollection Summaries { get; }
        public ColumnFiltersCollection ColumnFilters { get; }
        public List<RowLayout> RowLayouts { get; } = new List<RowLayout>();
        public LabelPosition RowLayoutLabelPosition { get; set; }

        internal void BindTo(DataTable table)
        {
            foreach (DataColumn dc in table.Columns)
                if (!Columns.Exists(dc.ColumnName))
                    Columns.Add(new UltraGridColumn(dc.ColumnName));
            foreach (UltraGridColumn col in Columns)
                col.DataColumn = table.Columns.Contains(col.Key) ? table.Columns[col.Key] : null;
        }

        /// <summary>The columns in the order they show: by row-layout origin when the band uses a
        /// row layout, then by visible position.</summary>
        internal List<UltraGridColumn> OrderedColumns()
        {
            return Columns.OrderBy(c => RowLayoutStyle == RowLayoutStyle.None ? 0 : c.RowLayoutColumnInfo.OriginX)
                .ThenBy(c => c.Header.VisiblePosition).ToList();
        }

        /// <summary>The row layout's group captions (its label-only columns) over the shown columns
        /// each spans: those that start within its span and lie below it. Row 0 is the top heading
        /// row; a group within another's span and below it goes one row further down.</summary>
        internal List<GroupHeading> GroupHeadings()
        {
            if (RowLayoutStyle == RowLayoutStyle.None)
                return new List<GroupHeading>();
            List<UltraGridColumn> shown = OrderedColumns().Where(c => c.IsShown).ToList();
            List<GroupHeading> groups = Columns.Where(g => !g.Hidden && g.RowLayoutColumnInfo.LabelPosition == LabelPosition.LabelOnly).OrderBy(g => g.RowLayoutColumnInfo.OriginX)
                .Select(g => new GroupHeading { Group = g.RowLayoutColumnInfo, Caption = g.Header.Caption, Columns = shown.Where(c => g.RowLayoutColumnInfo.Spans(c.RowLayoutColumnInfo)).ToList() })
                .Where(h => h.Columns.Count > 0).ToList();
            foreach (GroupHeading h in groups)
                h.Row = groups.Count(o => o.Group.Spans(h.Group) && o.Group.OriginX + o.Group.SpanX >= h.Group.OriginX + h.Group.SpanX);
            return groups;
        }

        internal void Changed()
        {
            Layout?.Grid.RefreshView();
        }

        /// <summary>The rows that pass the filters.</summary>
        internal IEnumerable<UltraGridRow> Rows
        {
            get { return Layout == null ? Enumerable.Empty<UltraGridRow>() : Layout.Grid.VisibleRows; }
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        readonly UltraGridBand band;

        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn col = columns.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
                if (col == null)
                    throw new ArgumentException("Key not found: " + key, "key");
                return col;
            }
        }

        public bool Exists(string key)
        {
            return columns.Any(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public void Add(UltraGridColumn column)
        {
            column.Band = band;
            columns.Add(column);
        }

        public void AddRange(object[] items)
        {
            foreach (UltraGridColumn c in items)
                Add(c);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridColumn
    {
        bool hidden;

        public UltraGridColumn(string key, int index) : this(key)
        {
        }

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
            RowLayoutColumnInfo = new RowLayoutColumnInfo(this);
        }

        public string Key { get; }
        public UltraGridBand Band { get; internal set; }
        internal DataColumn DataColumn { get; set; }
        public ColumnHeader Header { get; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; }
        public Activation CellActivation { get; set; }
        public object Tag { get; set; }
        public ValueList ValueList { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance MergedCellAppearance { get; set; } = new Appearance();
        public MergedCellStyle MergedCellStyle { get; set; }
        /// <summary>
        /// Style, Width and the merged-cell settings are only stored. Every column shows as a text
        /// box at the view's own width, where Infragistics would draw check boxes or drop-downs,
        /// apply the width and merge cells.
        /// </summary>
        public ColumnStyle Style { get; set; }
        public int Width { get; set; }

        public Type DataType
        {
            get { return DataColumn != null ? DataColumn.DataType : typeof(string); }
        }

        /// <summary>
        /// The row count is ignored, as the size type is below; the column is always fitted to all
        /// its cells.
        /// </summary>
        public void PerformAutoResize(int rows)
        {
            Band?.Layout?.Grid.AutoResize(this);
        }

        public void PerformAutoResize(PerformAutoSizeType type)
        {
            Band?.Layout?.Grid.AutoResize(this);
        }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Band?.Changed(); }
        }

        /// <summary>A column shows cells unless it is hidden or only labels a group.</summary>
        internal bool IsShown
        {
            get { return !hidden && RowLayoutColumnInfo.LabelPosition != LabelPosition.LabelOnly; }
        }

        public override string ToString() { return Key; }
    }

    public class ColumnHeader
    {
        readonly UltraGridColumn column;
        string caption;

        internal ColumnHeader(UltraGridColumn column) { this.column = column; }

        public int VisiblePosition { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        /// <summary>
        /// Fixed is only stored; the hosted view freezes no column.
        /// </summary>
        public bool Fixed { get; set; }

        /// <summary>The caption set, else the bound DataColumn's caption, else the key.</summary>
        public string Caption
        {
            get { return caption ?? column.DataColumn?.Caption ?? column.Key; }
            set { caption = value; column.Band?.Changed(); }
        }
    }

    public class RowLayoutColumnInfo
    {
        internal RowLayoutColumnInfo(UltraGridColumn column) { }

        /// <summary>
        /// All four arguments are ignored in this stub, so the group keeps default origin, span and
        /// label position until they are set. The Infragistics constructor records the context and
        /// key it is given.
        /// </summary>
        public RowLayoutColumnInfo(RowLayoutColumnInfoContext context, string key, int index, DefaultableBoolean labelOnly)
        {
        }

        public int OriginX { get; set; }
        public int OriginY { get; set; }
        /// <summary>2 where the designer leaves it out, as it does the default.</summary>
        public int SpanX { get; set; } = 2;
        public int SpanY { get; set; } = 2;
        public LabelPosition LabelPosition { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }

        /// <summary>Whether the item starts within this one's columns and below its top.</summary>
        internal bool Spans(RowLayoutColumnInfo item)
        {
            return item.OriginX >= OriginX && item.OriginX < OriginX + SpanX && item.OriginY > OriginY;
        }
    }

    /// <summary>A group caption of the row layout and the shown columns it spans.</summary>
    internal class GroupHeading
    {
        internal RowLayoutColumnInfo Group;
        internal string Caption;
        internal List<UltraGridColumn> Columns;
        internal int Row;
    }

    public class UltraGridOverride
    {
        public RowLayoutSizing AllowRowLayoutCellSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing AllowRowLayoutCellSpanSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowMoving AllowRowLayoutColMoving { get; set; }
        public RowLayoutSizing AllowRowLayoutLabelSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing AllowRowLayoutLabelSpanSizing { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance RowSelectorAppearance { get; set; } = new Appearance();
        public HeaderStyle HeaderStyle { get; set; }
        public int MaxSelectedRows { get; set; }
        public int MinRowHeight { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance SummaryFooterAppearance { get; set; } = new Appearance();
        public Appearance SummaryValueAppearance { get; set; } = new Appearance();
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
        internal UltraGrid Grid { get; set; }
        DefaultableBoolean allowRowFiltering;

        /// <summary>True shows the filter row over the grid.</summary>
        public DefaultableBoolean AllowRowFiltering
        {
            get { return allowRowFiltering; }
            set { allowRowFiltering = value; Grid?.ApplyFilters(); }
        }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly List<UltraGridRow> rows;

        internal RowsCollection(List<UltraGridRow> rows) { this.rows = rows; }

        public int Count { get { return rows.Count; } }
        public UltraGridRow this[int index] { get { return rows[index]; } }

        public IEnumerator<UltraGridRow> GetEnumerator() { return rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridRow
    {
        readonly UltraGrid grid;
        internal readonly Dictionary<string, object> unboundValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal UltraGridRow(UltraGrid grid, DataRow row)
        {
            this.grid = grid;
            DataRow = row;
            Cells = new CellsCollection(this);
        }

        internal DataRow DataRow { get; }
        internal UltraGrid Grid { get { return grid; } }
        internal UltraGridBand Band { get { return grid.DisplayLayout.Bands[0]; } }
        public CellsCollection Cells { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        /// <summary>The appearance of all the row's cells.</summary>
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Activation Activation { get; set; }

        /// <summary>The row's position among the grid's rows.</summary>
        public int Index { get { return grid.Rows.ToList().IndexOf(this); } }
        internal readonly Dictionary<string, Appearance> cellAppearances = new Dictionary<string, Appearance>(StringComparer.OrdinalIgnoreCase);
        internal readonly Dictionary<string, Activation> cellActivations = new Dictionary<string, Activation>(StringComparer.OrdinalIgnoreCase);

        internal Appearance AppearanceOf(string key)
        {
            Appearance a;
            return cellAppearances.TryGetValue(key, out a) ? a : null;
        }
    }

    public class CellsCollection
    {
        readonly UltraGridRow row;

        internal CellsCollection(UltraGridRow row) { this.row = row; }

        /// <summary>
        /// Each access makes a new cell object in this stub, whereas Infragistics keeps one object
        /// per cell. Compare cells by Row and Column, as Activated does, not by reference.
        /// </summary>
        public UltraGridCell this[string key] { get { return new UltraGridCell(row, row.Band.Columns[key]); } }
        public UltraGridCell this[int index] { get { return new UltraGridCell(row, row.Band.Columns[index]); } }
        public int Count { get { return row.Band.Columns.Count; } }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }

        /// <summary>The bound row's field (DBNull when empty); an unbound column keeps its value
        /// in the row.</summary>
        public object Value
        {
            get
            {
                if (Column.DataColumn != null)
                    return Row.DataRow[Column.DataColumn];
                object v;
                return Row.unboundValues.TryGetValue(Column.Key, out v) ? v : null;
            }
            set
            {
                if (Column.DataColumn != null)
                    Row.DataRow[Column.DataColumn] = value ?? DBNull.Value;
                else
                    Row.unboundValues[Column.Key] = value;
            }
        }

        /// <summary>The text shown: the value list's text for the value, where the column has one.</summary>
        public string Text
        {
            get { return Column.ValueList != null ? Column.ValueList.TextOf(Value) : Convert.ToString(Value); }
        }

        public Appearance Appearance
        {
            get
            {
                Appearance a;
                if (!Row.cellAppearances.TryGetValue(Column.Key, out a))
                    Row.cellAppearances[Column.Key] = a = new Appearance();
                return a;
            }
            set { Row.cellAppearances[Column.Key] = value; }
        }

        public Activation Activation
        {
            get
            {
                Activation a;
                return Row.cellActivations.TryGetValue(Column.Key, out a) ? a : Activation.AllowEdit;
            }
            set { Row.cellActivations[Column.Key] = value; }
        }

        /// <summary>Whether this is the grid's active cell; false leaves it.</summary>
        public bool Activated
        {
            get
            {
                UltraGridCell active = Row.Grid.ActiveCell;
                return active != null && active.Row == Row && active.Column == Column;
            }
            set
            {
                if (!value && Activated)
                    Row.Grid.DeactivateCell();
            }
        }

        /// <summary>The most restrictive of the column's, the row's and the cell's activation.</summary>
        internal bool Editable
        {
            get { return (Activation)Math.Max(Math.Max((int)Column.CellActivation, (int)Row.Activation), (int)Activation) == Activation.AllowEdit; }
        }
    }

    public class SummarySettings
    {
        internal UltraGridColumn SourceColumn { get; set; }
        internal SummaryType SummaryType { get; set; }
        string displayFormat;

        public string DisplayFormat
        {
            get { return displayFormat; }
            set { displayFormat = value; SourceColumn?.Band?.Changed(); }
        }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public SummaryPosition SummaryPosition { get; set; }
        public Appearance Appearance { get; } = new Appearance();

        /// <summary>The summary over the source column's values in the grid's rows (empty values
        /// are left out of all but the count).</summary>
        internal object Value
        {
            get
            {
                List<UltraGridRow> rows = SourceColumn.Band.Rows.ToList();
                if (SummaryType == SummaryType.Count)
                    return rows.Count;
                List<decimal> values = new List<decimal>();
                foreach (UltraGridRow row in rows)
                {
                    decimal d;
                    if (decimal.TryParse(Convert.ToString(row.Cells[SourceColumn.Key].Value), out d))
                        values.Add(d);
                }
                if (values.Count == 0)
                    return SummaryType == SummaryType.Sum ? (object)0m : null;
                switch (SummaryType)
                {
                    case SummaryType.Sum: return values.Sum();
                    case SummaryType.Average: return values.Average();
                    case SummaryType.Maximum: return values.Max();
                    default: return values.Min();
                }
            }
        }

        /// <summary>The text shown under the grid: the value in DisplayFormat.</summary>
        internal string SummaryText
        {
            get { return string.Format(DisplayFormat ?? "{0}", Value); }
        }
    }

    public class SummariesCollection : IEnumerable<SummarySettings>
    {
        readonly List<SummarySettings> summaries = new List<SummarySettings>();
        readonly UltraGridBand band;

        internal SummariesCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return summaries.Count; } }
        public SummarySettings this[int index] { get { return summaries[index]; } }

        public SummarySettings Add(SummaryType type, UltraGridColumn column)
        {
            if (column == null)
                throw new ArgumentNullException("column");
            SummarySettings summary = new SummarySettings { SummaryType = type, SourceColumn = column };
            summaries.Add(summary);
            band.Changed();
            return summary;
        }

        public void Clear()
        {
            summaries.Clear();
            band.Changed();
        }

        public IEnumerator<SummarySettings> GetEnumerator() { return summaries.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    internal class ColumnFilter
    {
        readonly UltraGridBand band;

        internal ColumnFilter(UltraGridBand band, string key)
        {
            this.band = band;
            Key = key;
            FilterConditions = new FilterConditionsCollection(this);
        }

        internal string Key { get; }
        public FilterConditionsCollection FilterConditions { get; }
        internal void Changed() { band.Layout?.Grid.ApplyFilters(); }
    }

    internal class FilterConditionsCollection : List<KeyValuePair<FilterComparisionOperator, object>>
    {
        readonly ColumnFilter filter;

        internal FilterConditionsCollection(ColumnFilter filter) { this.filter = filter; }

        public void Add(FilterComparisionOperator op, object value)
        {
            Add(new KeyValuePair<FilterComparisionOperator, object>(op, value));
            filter.Changed();
        }
    }

    public class ColumnFiltersCollection
    {
        readonly Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);
        readonly UltraGridBand band;

        internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }

        internal ColumnFilter this[string key]
        {
            get
            {
                ColumnFilter f;
                if (!filters.TryGetValue(key, out f))
                    filters[key] = f = new ColumnFilter(band, key);
                return f;
            }
        }

        public void ClearAllFilters()
        {
            filters.Clear();
            band.Layout?.Grid.ApplyFilters();
        }

        /// <summary>The DataView row filter that keeps the rows meeting every condition.</summary>
        internal string RowFilter(DataTable table)
        {
            List<string> parts = new List<string>();
            foreach (ColumnFilter f in filters.Values)
            {
                if (!table.Columns.Contains(f.Key))
                    continue;
                foreach (var c in f.FilterConditions)
                {
                    string v = Convert.ToString(c.Value).Replace("'", "''");
                    string col = "Convert([" + table.Columns[f.Key].ColumnName.Replace("]", "\\]") + "], 'System.String')";
                    // Like means "contains" here. The typed text has [, % and * escaped for
                    // DataView LIKE and is wrapped in %, so "5%" matches cells containing 5%
                    // literally. The Infragistics Like operator treats * and ? in the value as
                    // wildcards instead. Both compare the cell's text.
                    parts.Add(c.Key == FilterComparisionOperator.Equals ? col + " = '" + v + "'"
                        : col + " LIKE '%" + v.Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'");
                }
            }
            return string.Join(" AND ", parts);
        }
    }

    /// <summary>The filter row shown while row filtering is allowed: the user picks a column and
    /// types the text its cells must contain.</summary>
    class FilterBar : FlowLayoutPanel
    {
        /// <summary>
        /// A column picker and one text box stand in for the Infragistics filter row, which sits
        /// under the headers with a cell per column. Each 过滤 click adds one more condition, and all
        /// conditions must hold, so a second filter on the same column narrows the rows further.
        /// </summary>
        readonly ComboBox column = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
        readonly TextBox text = new TextBox { Width = 140 };

        internal FilterBar(UltraGrid grid)
        {
            Dock = DockStyle.Top;
            AutoSize = true;
            Visible = false;
            Button apply = new Button { Text = "过滤", AutoSize = true };
            Button clear = new Button { Text = "清除", AutoSize = true };
            column.DropDown += (s, e) =>
            {
                column.Items.Clear();
                foreach (UltraGridColumn c in grid.DisplayLayout.Bands[0].Columns.Where(c => c.IsShown))
                    column.Items.Add(new ValueListItem(c.Key, c.Header.Caption));
            };
            apply.Click += (s, e) =>
            {
                if (column.SelectedItem is ValueListItem item)
                    grid.DisplayLayout.Bands[0].ColumnFilters[(string)item.DataValue].FilterConditions.Add(FilterComparisionOperator.Like, text.Text);
            };
            clear.Click += (s, e) => grid.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            Controls.AddRange(new Control[] { column, text, apply, clear });
        }
    }
}

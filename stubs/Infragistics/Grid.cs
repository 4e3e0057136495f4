// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid: the grid binds a DataSet, DataTable or
// DataView, keeps the designer's bands and columns (keys matched ignoring case, captions, hidden
// columns, row layout), and gives its rows and cells over the bound DataRows. It shows them in a
// DataGridView it hosts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum LabelPosition { Default, None, LabelOnly, Left, Right, Top, Bottom, LeftOfCell }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
    public enum RowLayoutSizing { Default, None, Horizontal, Vertical, Both }
    public enum RowSelectorNumberStyle { Default, None, RowIndex, VisibleIndex, ListIndex }
    public enum SelectType { Default, None, Single, Extended }

    public class UltraGrid : Control, ISupportInitialize
    {
        readonly DataGridView view = new DataGridView();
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
            view.ReadOnly = true;
            view.DataBindingComplete += (s, e) => SyncColumns();
            view.CellFormatting += OnCellFormatting;
            Controls.Add(view);
        }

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

        public RowsCollection Rows
        {
            get
            {
                if (rowList == null)
                {
                    rowList = new List<UltraGridRow>();
                    if (rowsView != null)
                        foreach (DataRowView rv in rowsView)
                            rowList.Add(RowOf(rv.Row));
                }
                return new RowsCollection(rowList);
            }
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
                rowsView.ListChanged -= OnListChanged;
            rowsView = null;
            rowList = null;
            DataTable table = BoundTable;
            if (table == null)
            {
                view.DataSource = null;
                return;
            }
            DisplayLayout.Bands.BindTo(table);
            rowsView = new DataView(table);
            rowsView.ListChanged += OnListChanged;
            view.DataSource = rowsView;
            SyncColumns();
        }

        void OnTablesChanged(object sender, CollectionChangeEventArgs e)
        {
            Bind();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            rowList = null;
            if (e.ListChangedType == ListChangedType.Reset)
                foreach (DataRow dr in rowCache.Keys.Where(r => r.RowState == DataRowState.Detached).ToList())
                    rowCache.Remove(dr);
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted)
                DisplayLayout.Bands.BindTo(rowsView.Table);
        }

        /// <summary>Shows the band's captions, hidden columns and order in the hosted view.</summary>
        internal void SyncColumns()
        {
            if (rowsView == null || DisplayLayout.Bands.Count == 0)
                return;
            UltraGridBand band = DisplayLayout.Bands[0];
            List<UltraGridColumn> order = band.OrderedColumns();
            foreach (DataGridViewColumn vc in view.Columns)
            {
                UltraGridColumn col = band.Columns.Exists(vc.DataPropertyName) ? band.Columns[vc.DataPropertyName] : null;
                if (col == null)
                    continue;
                vc.HeaderText = col.Header.Caption;
                vc.Visible = col.IsShown;
                vc.DisplayIndex = Math.Min(Math.Max(order.IndexOf(col), 0), view.Columns.Count - 1);
            }
        }

        internal void RefreshView()
        {
            SyncColumns();
            view.Invalidate();
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= view.Rows.Count)
                return;
            DataRowView rv = view.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (rv == null || !rowCache.ContainsKey(rv.Row))
                return;
            UltraGridRow row = rowCache[rv.Row];
            Color back = row.Appearance.BackColor, fore = row.Appearance.ForeColor;
            if (!back.IsEmpty) e.CellStyle.BackColor = back;
            if (!fore.IsEmpty) e.CellStyle.ForeColor = fore;
        }
    }

    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
        }

        internal UltraGrid Grid { get; }
        public BandsCollection Bands { get; }
        public BandsCollection BandsSerializer { get { return Bands; } }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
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
        }

        internal UltraGridLayout Layout { get; set; }
        public string Key { get; }
        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public RowLayoutStyle RowLayoutStyle { get; set; }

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

        internal void Changed()
        {
            Layout?.Grid.RefreshView();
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

        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public LabelPosition LabelPosition { get; set; }
        public Size PreferredCellSize { get; set; }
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
        internal UltraGridBand Band { get { return grid.DisplayLayout.Bands[0]; } }
        public CellsCollection Cells { get; }
        public Appearance Appearance { get; } = new Appearance();
        public object ListObject { get { return DataRow; } }
    }

    public class CellsCollection
    {
        readonly UltraGridRow row;

        internal CellsCollection(UltraGridRow row) { this.row = row; }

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

        public string Text { get { return Convert.ToString(Value); } }
    }
}

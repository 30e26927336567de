// Stand-in for ComponentOne's C1FlexGrid (assembly C1.Win.C1FlexGrid), written from the project's callers:
// rows, columns, outline nodes, cell styles and their string parser, the printer, event arguments and enums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum { None, FixedSingle }
}

namespace C1.Win.C1FlexGrid
{
    #region Enums

    /// <summary>The first value is the default of a new column.</summary>
    public enum TextAlignEnum { LeftCenter, LeftTop, CenterCenter }
    public enum ImageAlignEnum { CenterCenter }
    public enum SelectionModeEnum { Default, ListBox, Row, RowRange }
    public enum VisualStyle { Custom, Office2010Blue, Office2010Silver }
    public enum AllowFreezingEnum { None, Columns, Both }
    public enum AllowDraggingEnum { None }
    public enum DrawModeEnum { Normal, OwnerDraw }
    public enum HitTestTypeEnum { None, Cell, OutlineTree }
    [Flags] public enum DrawCellFlags { Background = 1, Border = 2, Content = 4 }
    [Flags] public enum PrintGridFlags { FitToPageWidth = 1, ShowPageSetupDialog = 2, ShowPrintDialog = 4 }

    #endregion

    #region Events

    public class RangeEventArgs : EventArgs { }
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);

    public class RowColEventArgs : EventArgs { }
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    /// <summary>
    /// Raised for every painted cell when DrawMode is OwnerDraw. A Style set by the handler is laid over
    /// the cell's own style; Handled = true leaves the drawing to the handler.
    /// </summary>
    public class OwnerDrawCellEventArgs : EventArgs
    {
        private readonly C1FlexGrid grid;
        private readonly Row row;

        internal OwnerDrawCellEventArgs(C1FlexGrid grid, Graphics g, Row row, int col, Rectangle bounds, CellStyle style, string text)
        {
            this.grid = grid;
            this.row = row;
            Graphics = g;
            Col = col;
            Bounds = bounds;
            Style = style;
            Text = text;
        }

        public int Row { get { return row.Index; } }
        public int Col { get; private set; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public CellStyle Style { get; set; }
        public string Text { get; set; }
        public bool Handled { get; set; }

        public void DrawCell(DrawCellFlags flags)
        {
            grid.DrawCellCore(Graphics, row, Col, Bounds, Style, Text, flags);
        }
    }
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

    public class HitTestInfo
    {
        internal HitTestInfo(int row, int col)
        {
            Row = row;
            Column = col;
            Type = (row >= 0 && col >= 0) ? HitTestTypeEnum.Cell : HitTestTypeEnum.None;
        }

        public HitTestTypeEnum Type { get; internal set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    #endregion

    #region Rows and columns

    /// <summary>A grid row: its cell values, images, style, selection and (for node rows) outline state.</summary>
    public class Row
    {
        internal readonly C1FlexGrid Grid;
        internal readonly List<object> Values = new List<object>();
        internal Dictionary<int, Image> Images;
        internal int Height = -1;
        internal int Level;
        internal int Indent;
        internal bool IsCollapsed;
        private bool selected;
        private CellStyle style;

        internal Row(C1FlexGrid grid, bool isNode, int level)
        {
            Grid = grid;
            Level = level;
            if (isNode) Node = new Node(this);
        }

        public int Index { get; internal set; }
        public bool IsNode { get { return Node != null; } }
        public Node Node { get; private set; }
        public object UserData { get; set; }
        /// <summary>The bound item that filled this row, or null for an unbound row.</summary>
        public object DataSource { get; internal set; }

        public bool Selected
        {
            get { return selected; }
            set { selected = value; Grid.Invalidate(); }
        }

        public CellStyle Style
        {
            get { return style; }
            set { style = value; Grid.Invalidate(); }
        }

        internal object Get(int col)
        {
            return col < Values.Count ? Values[col] : null;
        }

        internal void Set(int col, object value)
        {
            while (Values.Count <= col) Values.Add(null);
            Values[col] = value;
        }
    }

    /// <summary>An outline node; collapsing it hides the rows below it up to the next node of the same or a lower level.</summary>
    public class Node
    {
        internal Node(Row row) { Row = row; }

        public Row Row { get; private set; }

        public bool Collapsed
        {
            get { return Row.IsCollapsed; }
            set { Row.IsCollapsed = value; Row.Grid.LayoutChanged(); }
        }

        public bool Expanded
        {
            get { return !Collapsed; }
            set { Collapsed = !value; }
        }
    }

    public class Column
    {
        private readonly C1FlexGrid grid;
        private string caption;
        private int width;
        private bool visible = true;
        private CellStyle style;

        internal Column(C1FlexGrid grid, int width)
        {
            this.grid = grid;
            this.width = width;
        }

        public string Name { get; set; }
        public Type DataType { get; set; }
        public TextAlignEnum TextAlign { get; set; }
        public TextAlignEnum TextAlignFixed { get; set; }
        public ImageAlignEnum ImageAlign { get; set; }
        public ImageAlignEnum ImageAlignFixed { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; grid.Invalidate(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; grid.LayoutChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; grid.LayoutChanged(); }
        }

        public CellStyle Style
        {
            get { return style ?? (style = new CellStyle()); }
        }

        internal CellStyle StyleOrNull { get { return style; } }
    }

    /// <summary>The grid's rows (grid.Rows), or a snapshot of the selected ones (grid.Rows.Selected).</summary>
    public class RowCollection : IEnumerable
    {
        private readonly C1FlexGrid grid;
        internal readonly List<Row> List;
        private int defaultSize = 20;

        internal RowCollection(C1FlexGrid grid, List<Row> list)
        {
            this.grid = grid;
            List = list;
        }

        public int Count
        {
            get { return List.Count; }
            set { grid.SetRowCount(value); }
        }

        public int Fixed { get { return 1; } }

        public int DefaultSize
        {
            get { return defaultSize; }
            set { defaultSize = value; grid.LayoutChanged(); }
        }

        public RowCollection Selected
        {
            get { return new RowCollection(null, List.FindAll(r => r.Selected)); }
        }

        public Row this[int index] { get { return List[index]; } }

        public Row Add()
        {
            grid.SetRowCount(List.Count + 1);
            return List[List.Count - 1];
        }

        /// <summary>Adds count empty rows at the end.</summary>
        public void Add(int count)
        {
            grid.SetRowCount(List.Count + count);
        }

        public Node InsertNode(int index, int level)
        {
            Row row = new Row(grid, true, level);
            List.Insert(index, row);
            grid.RowsChanged();
            return row.Node;
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    public class ColumnCollection
    {
        private readonly C1FlexGrid grid;
        internal readonly List<Column> List = new List<Column>();

        internal ColumnCollection(C1FlexGrid grid) { this.grid = grid; }

        public int Count
        {
            get { return List.Count; }
            set { grid.SetColCount(value); }
        }

        public Column this[int index] { get { return List[index]; } }

        /// <summary>Adds count columns at the end.</summary>
        public void Add(int count)
        {
            grid.SetColCount(List.Count + count);
        }
    }

    public class GridTree
    {
        private int column = -1;
        private readonly C1FlexGrid grid;

        internal GridTree(C1FlexGrid grid) { this.grid = grid; }

        /// <summary>The column that shows the outline (+/- and indent); -1 for none.</summary>
        public int Column
        {
            get { return column; }
            set { column = value; grid.Invalidate(); }
        }
    }

    #endregion

    #region Styles

    /// <summary>A cell style. Unset values (Color.Empty, null font) are taken from the style beneath.</summary>
    public class CellStyle
    {
        private bool? wordWrap;

        internal CellStyle() { }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }

        public bool WordWrap
        {
            get { return wordWrap == true; }
            set { wordWrap = value; }
        }

        internal Color BorderColor { get; set; }

        /// <summary>Lays the set values of another style over this one.</summary>
        internal void Apply(CellStyle over)
        {
            if (over == null) return;
            if (!over.BackColor.IsEmpty) BackColor = over.BackColor;
            if (!over.ForeColor.IsEmpty) ForeColor = over.ForeColor;
            if (!over.BorderColor.IsEmpty) BorderColor = over.BorderColor;
            if (over.Font != null) Font = over.Font;
            if (over.wordWrap.HasValue) wordWrap = over.wordWrap;
        }
    }

    /// <summary>
    /// Named styles. The grid draws with Normal, Alternate, Fixed, Highlight and EmptyArea when present;
    /// other names are styles the project assigns to rows or cells.
    /// </summary>
    public class CellStyleCollection
    {
        private readonly C1FlexGrid grid;
        private readonly Dictionary<string, CellStyle> styles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

        internal CellStyleCollection(C1FlexGrid grid) { this.grid = grid; }

        /// <summary>Null when no style of that name exists.</summary>
        public CellStyle this[string name]
        {
            get
            {
                CellStyle s;
                styles.TryGetValue(name, out s);
                return s;
            }
        }

        /// <summary>Returns the existing style when the name is already there.</summary>
        public CellStyle Add(string name)
        {
            CellStyle s = this[name];
            if (s == null) styles[name] = s = new CellStyle();
            return s;
        }

        public void Clear()
        {
            styles.Clear();
            grid.LayoutChanged();
        }

        /// <summary>Reads "Name{Key:Value; ...}" entries, e.g. "Fixed{Font:Segoe UI, 9pt; BackColor:LightYellow; Border:Flat,1,Gray,Both;}".</summary>
        public void ParseString(string str)
        {
            if (string.IsNullOrEmpty(str)) return;
            int pos = 0;
            while (true)
            {
                int open = str.IndexOf('{', pos);
                int close = open < 0 ? -1 : str.IndexOf('}', open);
                if (close < 0) break;
                CellStyle s = Add(str.Substring(pos, open - pos).Trim());
                foreach (KeyValuePair<string, string> item in ParseItems(str.Substring(open + 1, close - open - 1)))
                    SetProperty(s, item.Key, item.Value);
                pos = close + 1;
            }
            grid.LayoutChanged();
        }

        /// <summary>Splits "Key:Value; Key:Value;" into pairs.</summary>
        internal static IEnumerable<KeyValuePair<string, string>> ParseItems(string body)
        {
            foreach (string part in body.Split(';'))
            {
                int colon = part.IndexOf(':');
                if (colon > 0)
                    yield return new KeyValuePair<string, string>(part.Substring(0, colon).Trim(), part.Substring(colon + 1).Trim());
            }
        }

        private static void SetProperty(CellStyle s, string key, string value)
        {
            try
            {
                switch (key)
                {
                    case "Font": s.Font = (Font)new FontConverter().ConvertFromInvariantString(value); break;
                    case "BackColor": s.BackColor = ParseColor(value); break;
                    case "ForeColor": s.ForeColor = ParseColor(value); break;
                    case "WordWrap": s.WordWrap = bool.Parse(value); break;
                    case "Border":
                        string[] parts = value.Split(',');
                        if (parts.Length > 2) s.BorderColor = ParseColor(parts[2]);
                        break;
                }
            }
            catch (Exception)
            {
                // A value this stand-in can't read keeps the default, as other keys it doesn't know do.
            }
        }

        /// <summary>Named colours, #RRGGBB, or "r, g, b".</summary>
        private static Color ParseColor(string value)
        {
            value = value.Trim();
            if (value.IndexOf(',') >= 0)
                return (Color)new ColorConverter().ConvertFromInvariantString(value);
            return ColorTranslator.FromHtml(value);
        }
    }

    #endregion

    /// <summary>Printing parameters of a grid: its PrintDocument draws the grid's rows page by page.</summary>
    public class GridPrinter
    {
        private readonly C1FlexGrid grid;
        private int nextRow;
        internal string Header;
        internal string Footer;
        internal bool FitToPageWidth;

        internal GridPrinter(C1FlexGrid grid)
        {
            this.grid = grid;
            PrintDocument = new PrintDocument();
            PrintDocument.BeginPrint += (s, e) => nextRow = 0;
            PrintDocument.PrintPage += (s, e) => nextRow = this.grid.PrintPage(e, this, nextRow);
        }

        public PrintDocument PrintDocument { get; private set; }
    }
}

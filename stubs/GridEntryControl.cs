// Stand-in for the grid-entry ActiveX control prjGridEntry.GridEntry, which is not on these
// machines: a small working grid behind _GridEntry, and the connection point container for its
// __GridEntry events. ComRegistration makes new GridEntryClass() create one.
namespace prjGridEntry.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The grid: row 0 is the fixed header row, data rows follow. Cells, rows, columns and their
    /// settings are kept here; an index outside the grid fails with ArgumentOutOfRangeException.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class GridEntryControl : _GridEntry, GridEntryControl.IConnectionPointContainer
    {
        /// <summary>Width of a new column and height of a new row, in twips.</summary>
        public const int DefaultColWidth = 960;
        public const int DefaultRowHeight = 240;

        private sealed class Column
        {
            public int Width = DefaultColWidth;
            public int Data;
            public short FixedAlignment;
            public bool Merge;
            public WhatFormat Format = WhatFormat.Alpha_Numeric_Format;
            public WhatControl Control = WhatControl.No_Control;
            public short MaxLength;
            public bool Disabled;
        }

        private sealed class Row
        {
            public List<string> Cells = new List<string>();
            public int Height = DefaultRowHeight;
            public int Data;
            public bool Merge;
            public bool Disabled;
        }

        private readonly List<Column> columns = new List<Column>();
        private readonly List<Row> rows = new List<Row>();

        public GridEntryControl()
        {
            this.ConnectionPoint = new GridEntryConnectionPoint(this);
            this.CurrentRow = 1;
        }

        // What the user sees and does

        /// <summary>The current cell: where the user last clicked.</summary>
        public int CurrentRow { get; private set; }
        public int CurrentCol { get; private set; }

        public bool TextBoxVisible { get; private set; }
        public int TextBoxRow { get; private set; }
        public int TextBoxCol { get; private set; }
        public string TextBoxText { get; private set; }
        public bool ButtonVisible { get; private set; }
        public bool UpDownVisible { get; private set; }

        /// <summary>The events' connection point, with the sinks advised on it.</summary>
        public GridEntryConnectionPoint ConnectionPoint { get; }

        /// <summary>The user clicks a cell: it becomes the current cell and Click is raised.</summary>
        public void ClickCell(int row, int col)
        {
            this.RowAt(row);
            this.ColumnAt(col);
            this.CurrentRow = row;
            this.CurrentCol = col;
            this.ConnectionPoint.Raise(sink => sink.Click());
        }

        /// <summary>Raises any __GridEntry event on every advised sink, in Advise order.</summary>
        public void Raise(Action<__GridEntry> raiseEvent)
        {
            this.ConnectionPoint.Raise(raiseEvent);
        }

        private Column ColumnAt(int index)
        {
            if (index < 0 || index >= this.columns.Count)
            {
                throw new ArgumentOutOfRangeException("index", index, "The grid has no such column.");
            }
            return this.columns[index];
        }

        private Row RowAt(int index)
        {
            if (index < 0 || index >= this.rows.Count)
            {
                throw new ArgumentOutOfRangeException("index", index, "The grid has no such row.");
            }
            return this.rows[index];
        }

        private static void Move<T>(List<T> list, int index, int position)
        {
            T item = list[index];
            list.RemoveAt(index);
            list.Insert(position, item);
        }

        // _GridEntry: cell data

        public void Refresh()
        {
        }

        public void Clear()
        {
            foreach (Row row in this.rows)
            {
                for (int col = 0; col < row.Cells.Count; col++)
                {
                    row.Cells[col] = "";
                }
            }
        }

        public void AddItem(string Item, object index)
        {
            int position = this.rows.Count;
            if (index != null && !(index is Missing))
            {
                position = Convert.ToInt32(index, CultureInfo.InvariantCulture);
                if (position < 0 || position > this.rows.Count)
                {
                    throw new ArgumentOutOfRangeException("index", position, "The grid has no such row position.");
                }
            }
            Row row = new Row();
            row.Cells.AddRange((Item ?? "").Split('\t'));
            while (this.columns.Count < row.Cells.Count)
            {
                this.columns.Add(new Column());
                foreach (Row other in this.rows)
                {
                    other.Cells.Add("");
                }
            }
            while (row.Cells.Count < this.columns.Count)
            {
                row.Cells.Add("");
            }
            this.rows.Insert(position, row);
        }

        public void RemoveItem(int index)
        {
            this.RowAt(index);
            this.rows.RemoveAt(index);
        }

        public string get_TextMatrix(int Row, int Col)
        {
            this.ColumnAt(Col);
            return this.RowAt(Row).Cells[Col];
        }

        public void set_TextMatrix(int Row, int Col, string p2)
        {
            this.ColumnAt(Col);
            this.RowAt(Row).Cells[Col] = p2 ?? "";
        }

        // _GridEntry: layout

        public int get_ColWidth(int index)
        {
            return this.ColumnAt(index).Width;
        }

        public void set_ColWidth(int index, int p1)
        {
            this.ColumnAt(index).Width = p1;
        }

        public int get_RowHeight(int index)
        {
            return this.RowAt(index).Height;
        }

        public void set_RowHeight(int index, int p1)
        {
            this.RowAt(index).Height = p1;
        }

        public int get_ColPos(int index)
        {
            this.ColumnAt(index);
            int position = 0;
            for (int col = 0; col < index; col++)
            {
                position += this.columns[col].Width;
            }
            return position;
        }

        public int get_RowPos(int index)
        {
            this.RowAt(index);
            int position = 0;
            for (int row = 0; row < index; row++)
            {
                position += this.rows[row].Height;
            }
            return position;
        }

        public void set_ColPosition(int index, int p1)
        {
            this.ColumnAt(index);
            this.ColumnAt(p1);
            Move(this.columns, index, p1);
            foreach (Row row in this.rows)
            {
                Move(row.Cells, index, p1);
            }
        }

        public void set_RowPosition(int index, int p1)
        {
            this.RowAt(index);
            this.RowAt(p1);
            Move(this.rows, index, p1);
        }

        public bool get_ColIsVisible(int index)
        {
            return this.ColumnAt(index).Width > 0;
        }

        public bool get_RowIsVisible(int index)
        {
            return this.RowAt(index).Height > 0;
        }

        public short get_FixedAlignment(int index)
        {
            return this.ColumnAt(index).FixedAlignment;
        }

        public void set_FixedAlignment(int index, short p1)
        {
            this.ColumnAt(index).FixedAlignment = p1;
        }

        public bool get_MergeCol(int index)
        {
            return this.ColumnAt(index).Merge;
        }

        public void set_MergeCol(int index, bool p1)
        {
            this.ColumnAt(index).Merge = p1;
        }

        public bool get_MergeRow(int index)
        {
            return this.RowAt(index).Merge;
        }

        public void set_MergeRow(int index, bool p1)
        {
            this.RowAt(index).Merge = p1;
        }

        public int get_ColData(int index)
        {
            return this.ColumnAt(index).Data;
        }

        public void set_ColData(int index, int p1)
        {
            this.ColumnAt(index).Data = p1;
        }

        public int get_RowData(int index)
        {
            return this.RowAt(index).Data;
        }

        public void set_RowData(int index, int p1)
        {
            this.RowAt(index).Data = p1;
        }

        // _GridEntry: column and row editing

        public void ColFormat(ref short intCol, ref WhatFormat intFormat)
        {
            this.ColumnAt(intCol).Format = intFormat;
        }

        public short GetFormat(ref short intCol)
        {
            return (short)this.ColumnAt(intCol).Format;
        }

        public void ColControl(ref short intCol, ref WhatControl intWhatControl)
        {
            this.ColumnAt(intCol).Control = intWhatControl;
        }

        public short GetControl(ref short intCol)
        {
            return (short)this.ColumnAt(intCol).Control;
        }

        public void ColMaxLength(ref short intCol, ref short intMaxLength)
        {
            this.ColumnAt(intCol).MaxLength = intMaxLength;
        }

        public short GetColMaxLength(ref short intCol)
        {
            return this.ColumnAt(intCol).MaxLength;
        }

        public void ColDisable(ref short intCol, ref bool blnDisable)
        {
            this.ColumnAt(intCol).Disabled = blnDisable;
        }

        public bool IsEnableEdit(ref short intCol)
        {
            return !this.ColumnAt(intCol).Disabled;
        }

        public void RowDisable(ref short intCol, ref bool blnDisable)
        {
            this.RowAt(intCol).Disabled = blnDisable;
        }

        public bool IsEnableRow(ref short intCol)
        {
            return !this.RowAt(intCol).Disabled;
        }

        // _GridEntry: edit controls

        public void PutTextBox()
        {
            Row row = this.RowAt(this.CurrentRow);
            if (this.ColumnAt(this.CurrentCol).Disabled || row.Disabled)
            {
                return;
            }
            this.TextBoxVisible = true;
            this.TextBoxRow = this.CurrentRow;
            this.TextBoxCol = this.CurrentCol;
            this.TextBoxText = row.Cells[this.CurrentCol];
        }

        public void ControlsAppear(ref bool blnAppear)
        {
            WhatControl control = blnAppear ? this.ColumnAt(this.CurrentCol).Control : WhatControl.No_Control;
            this.ButtonVisible = control == WhatControl.Button_Control;
            this.UpDownVisible = control == WhatControl.UpDown_Control;
        }

        public void VanishCtrls(ref bool blnVanish)
        {
            if (blnVanish)
            {
                this.TextBoxVisible = false;
                this.ButtonVisible = false;
                this.UpDownVisible = false;
            }
        }

        // _GridEntry: totals and input helpers

        public double ColumnTotal(ref short intCol, ref short intTotalRow, ref short intTotalColumn)
        {
            Column column = this.ColumnAt(intCol);
            double total = 0;
            for (int row = 1; row < this.rows.Count; row++)
            {
                double value;
                if (row != intTotalRow && double.TryParse(this.rows[row].Cells[intCol], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    total += value;
                }
            }
            if (intTotalRow > 0)
            {
                string format = column.Format == WhatFormat.Currency_Format ? "0.00" : column.Format == WhatFormat.Integer_Format ? "0" : null;
                this.set_TextMatrix(intTotalRow, intTotalColumn, total.ToString(format, CultureInfo.InvariantCulture));
            }
            return total;
        }

        /// <summary>Under Mono the string arrives as null (DESIGN.md, fact 3): null reads as empty.</summary>
        public bool PressedDecimal(ref string strTemp)
        {
            return (strTemp ?? "").IndexOf('.') >= 0;
        }

        public short PosAfterDecimal(ref string strTemp)
        {
            string text = strTemp ?? "";
            int point = text.IndexOf('.');
            return (short)(point < 0 ? 0 : text.Length - point - 1);
        }

        /// <summary>The enum's values already are the OLE system-colour values.</summary>
        public int ColorEnum(ref enumColors WhatColor)
        {
            return (int)WhatColor;
        }

        // IConnectionPointContainer: the one connection point, for __GridEntry

        /// <summary>
        /// IConnectionPointContainer with the connection point handed out as a raw pointer, so that
        /// the caller's wrapper holds the only reference and its release reaches the connection point.
        /// </summary>
        [ComImport, Guid("B196B284-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IConnectionPointContainer
        {
            [PreserveSig]
            int EnumConnectionPoints(out IntPtr ppEnum);

            [PreserveSig]
            int FindConnectionPoint(ref Guid riid, out IntPtr ppCP);
        }

        /// <summary>
        /// This stub always answers E_NOTIMPL with a null enumerator, so its one connection point
        /// can be reached only through FindConnectionPoint with the __GridEntry IID. A COM control
        /// that raises events would list its connection points here instead.
        /// </summary>
        int IConnectionPointContainer.EnumConnectionPoints(out IntPtr ppEnum)
        {
            ppEnum = IntPtr.Zero;
            return GridEntryConnectionPoint.E_NOTIMPL;
        }

        int IConnectionPointContainer.FindConnectionPoint(ref Guid riid, out IntPtr ppCP)
        {
            if (riid != typeof(__GridEntry).GUID)
            {
                ppCP = IntPtr.Zero;
                return GridEntryConnectionPoint.CONNECT_E_NOCONNECTION;
            }
            ppCP = this.ConnectionPoint.AddReference();
            return 0;
        }
    }
}

/*
 * Exercises the GridEntry grid as a caller would, with one xUnit test per area: separate
 * instances, cell text, layout, column editing settings, edit controls, column totals, decimal
 * helpers, colour lookup and events. The constructor runs ComRegistration.Register and builds a
 * new grid for each test, so no grid state carries from one test to the next. Most tests start
 * from the three-row table built by AddOrders. They check results through get_TextMatrix, or
 * through the GridEntryControl behind the grid, which ComRegistration.ControlOf returns. The last
 * test expects ArgumentOutOfRangeException for row or column indexes past the filled table.
 */
using System;
using prjGridEntry;
using prjGridEntry.Stubs;
using Xunit;

namespace prjGridEntry.Tests
{
    /// <summary>One test per job of the library, through GridEntry as a caller uses it.</summary>
    public class GridEntryJobsTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each Fact, so each test gets its own grid.
        /// </summary>
        private readonly GridEntry grid;

        public GridEntryJobsTests()
        {
            // Register is called before new GridEntry, so the registration is in place when the
            // grid is built.
            ComRegistration.Register();
            this.grid = new GridEntry();
        }

        /// <summary>
        /// Builds rows 0 to 2 with three tab-separated columns: the header, then Apple, then Pear.
        /// The tests use column 1 as Qty and column 2 as Price.
        /// </summary>
        private void AddOrders()
        {
            this.grid.AddItem("Item\tQty\tPrice");
            this.grid.AddItem("Apple\t3\t1.50");
            this.grid.AddItem("Pear\t2\t2.25");
        }

        [Fact]
        public void Job1_EachNewGridIsItsOwnControl()
        {
            // Built directly as GridEntryClass, yet it is expected to keep its own cells apart
            // from the field's grid.
            GridEntryClass other = new GridEntryClass();
            this.grid.AddItem("a\tb");
            other.AddItem("c");

            Assert.Equal("b", this.grid.get_TextMatrix(0, 1));
            Assert.Equal("c", other.get_TextMatrix(0, 0));
            // Two distinct control objects show that the grids do not share storage.
            Assert.NotSame(ComRegistration.ControlOf(this.grid), ComRegistration.ControlOf(other));
        }

        [Fact]
        public void Job2_EntersAndReadsCellData()
        {
            this.AddOrders();
            // Inserting at index 1 moves Apple to row 2 and Pear to row 3. Plum gives only two
            // fields, so its column 2 is expected to be empty.
            this.grid.AddItem("Plum\t5", 1);
            // Row 3 is Pear at this point, so its Qty becomes 7. Removing row 2 (Apple) then moves
            // Pear up to row 2.
            this.grid.set_TextMatrix(3, 1, "7");
            this.grid.RemoveItem(2);
            this.grid.Refresh();

            Assert.Equal("Plum", this.grid.get_TextMatrix(1, 0));
            Assert.Equal("", this.grid.get_TextMatrix(1, 2));
            Assert.Equal("Pear", this.grid.get_TextMatrix(2, 0));
            Assert.Equal("7", this.grid.get_TextMatrix(2, 1));

            this.grid.Clear();
            Assert.Equal("", this.grid.get_TextMatrix(2, 0));
        }

        [Fact]
        public void Job3_LaysOutRowsAndColumns()
        {
            this.AddOrders();
            // Column 2 is expected to start at 2000, which is column 0's 2000 plus column 1's 0.
            // The zero width is what makes column 1 invisible.
            this.grid.set_ColWidth(0, 2000);
            this.grid.set_ColWidth(1, 0);
            this.grid.set_RowHeight(1, 500);
            this.grid.set_ColData(2, 42);
            this.grid.set_RowData(1, 7);
            this.grid.set_FixedAlignment(1, 2);
            this.grid.set_MergeCol(0, true);
            this.grid.set_MergeRow(2, true);

            Assert.Equal(2000, this.grid.get_ColPos(2));
            // Row 2 is expected to begin after row 0 at the default height and row 1 at 500.
            Assert.Equal(GridEntryControl.DefaultRowHeight + 500, this.grid.get_RowPos(2));
            Assert.False(this.grid.get_ColIsVisible(1));
            Assert.True(this.grid.get_RowIsVisible(1));
            Assert.Equal((short)2, this.grid.get_FixedAlignment(1));
            Assert.True(this.grid.get_MergeCol(0));
            Assert.True(this.grid.get_MergeRow(2));

            // Moving column 2 to position 0 carries its header and ColData 42 with it. The old
            // column 0, with width 2000, shifts to index 1.
            this.grid.set_ColPosition(2, 0);
            // Moving row 1 (Apple) to position 2 carries its text, RowData 7 and height 500. Its
            // Item cell is now at column 1 after the column move.
            this.grid.set_RowPosition(1, 2);
            Assert.Equal("Price", this.grid.get_TextMatrix(0, 0));
            Assert.Equal(42, this.grid.get_ColData(0));
            Assert.Equal(2000, this.grid.get_ColWidth(1));
            Assert.Equal("Apple", this.grid.get_TextMatrix(2, 1));
            Assert.Equal(7, this.grid.get_RowData(2));
            Assert.Equal(500, this.grid.get_RowHeight(2));
        }

        [Fact]
        public void Job4_ConfiguresColumnAndRowEditing()
        {
            this.AddOrders();
            // Indexes are held in short variables because these methods take ref arguments.
            short qty = 1, price = 2, row = 2, length = 6;
            bool disable = true;
            WhatFormat currency = WhatFormat.Currency_Format;
            WhatControl button = WhatControl.Button_Control;
            this.grid.ColFormat(ref price, ref currency);
            this.grid.ColControl(ref price, ref button);
            this.grid.ColMaxLength(ref price, ref length);
            this.grid.ColDisable(ref qty, ref disable);
            this.grid.RowDisable(ref row, ref disable);

            Assert.Equal((short)WhatFormat.Currency_Format, this.grid.GetFormat(ref price));
            // Qty had no format set, so it is expected to report Alpha_Numeric_Format.
            Assert.Equal((short)WhatFormat.Alpha_Numeric_Format, this.grid.GetFormat(ref qty));
            Assert.Equal((short)WhatControl.Button_Control, this.grid.GetControl(ref price));
            Assert.Equal((short)6, this.grid.GetColMaxLength(ref price));
            Assert.False(this.grid.IsEnableEdit(ref qty));
            // ColDisable was applied only to Qty, so Price stays editable.
            Assert.True(this.grid.IsEnableEdit(ref price));
            Assert.False(this.grid.IsEnableRow(ref row));
        }

        [Fact]
        public void Job5_ShowsAndHidesTheEditControls()
        {
            this.AddOrders();
            GridEntryControl control = ComRegistration.ControlOf(this.grid);
            short qty = 1, price = 2;
            bool yes = true, no = false;
            WhatControl upDown = WhatControl.UpDown_Control;
            this.grid.ColControl(ref qty, ref upDown);
            this.grid.ColDisable(ref price, ref yes);

            // Price is disabled, so PutTextBox on cell (2,2) is expected to leave the text box
            // hidden.
            control.ClickCell(2, 2);
            this.grid.PutTextBox();
            Assert.False(control.TextBoxVisible);

            // Cell (2,1) holds Pear's Qty of 2, which the text box is expected to copy. The UpDown
            // control set for this column shows once ControlsAppear receives true.
            control.ClickCell(2, 1);
            this.grid.PutTextBox();
            this.grid.ControlsAppear(ref yes);
            Assert.True(control.TextBoxVisible);
            Assert.Equal("2", control.TextBoxText);
            Assert.True(control.UpDownVisible);
            Assert.False(control.ButtonVisible);

            // ControlsAppear(false) hides the up-down control, and VanishCtrls then hides the text
            // box.
            this.grid.ControlsAppear(ref no);
            Assert.False(control.UpDownVisible);
            this.grid.VanishCtrls(ref yes);
            Assert.False(control.TextBoxVisible);
        }

        [Fact]
        public void Job6_TotalsAColumn()
        {
            this.AddOrders();
            // The header, Melon's "n/a" and the Total row are expected to add nothing, so the sum
            // is 1.50 + 2.25 = 3.75.
            this.grid.AddItem("Melon\t1\tn/a");
            this.grid.AddItem("Total");
            short price = 2, totalRow = 4, totalColumn = 2;
            WhatFormat currency = WhatFormat.Currency_Format;
            this.grid.ColFormat(ref price, ref currency);

            // The three-argument form also writes the sum, as "3.75", into row 4, column 2.
            Assert.Equal(3.75, this.grid.ColumnTotal(ref price, ref totalRow, ref totalColumn), 10);
            Assert.Equal("3.75", this.grid.get_TextMatrix(4, 2));
            this.grid.set_TextMatrix(4, 2, "0.25");
            // Given only the column, the total is expected to include the 0.25 now in row 4 (1.50
            // + 2.25 + 0.25 = 4.0) and to leave that cell unchanged.
            Assert.Equal(4.0, this.grid.ColumnTotal(ref price), 10);
            Assert.Equal("0.25", this.grid.get_TextMatrix(4, 2));
        }

        /// <summary>
        /// Mono hands the control a null string for these ref BSTR arguments (DESIGN.md, fact 3), so
        /// only an input without a decimal point has a right answer here.
        /// </summary>
        [Fact]
        public void Job7_DecimalHelpersAnswerForInputWithoutAPoint()
        {
            string text = "12";
            Assert.False(this.grid.PressedDecimal(ref text));
            // The text is reset before the second call because both methods take it by ref.
            text = "12";
            Assert.Equal((short)0, this.grid.PosAfterDecimal(ref text));
        }

        [Fact]
        public void Job8_LooksUpColours()
        {
            enumColors color = enumColors.ButtonFace;
            // ButtonFace is expected to map to exactly this value.
            Assert.Equal(unchecked((int)0x8000000F), this.grid.ColorEnum(ref color));
        }

        [Fact]
        public void Job9_DeliversEventsWithRefArgumentsBack()
        {
            GridEntryControl control = ComRegistration.ControlOf(this.grid);
            __GridEntry_Event events = ComEventGlue.EventsOf(this.grid);
            // The handler rewrites its ref argument, so the test can see whether the change flows
            // back to the raiser.
            __GridEntry_KeyPressEventHandler upper = (ref short keyAscii) => keyAscii = (short)'A';
            events.add_KeyPress(upper);

            short key = (short)'a';
            // Raise calls into the sink, and key is then expected to hold the handler's 'A'.
            control.Raise(sink => sink.KeyPress(ref key));
            Assert.Equal((short)'A', key);

            events.remove_KeyPress(upper);
            // Removing the same handler a second time is expected not to throw, and no connections
            // remain afterwards.
            events.remove_KeyPress(upper);
            Assert.Equal(0, control.ConnectionPoint.Connections);
        }

        [Fact]
        public void CellsAndRowsOutsideTheGridFail()
        {
            this.AddOrders();
            // The table has three rows and three columns, so row or column index 3 is past the
            // end, and so is 4 as AddItem's insert position.
            Assert.Throws<ArgumentOutOfRangeException>(() => this.grid.get_TextMatrix(1, 3));
            Assert.Throws<ArgumentOutOfRangeException>(() => this.grid.set_TextMatrix(3, 0, "x"));
            Assert.Throws<ArgumentOutOfRangeException>(() => this.grid.AddItem("x", 4));
            Assert.Throws<ArgumentOutOfRangeException>(() => this.grid.RemoveItem(3));
        }
    }
}

// An order grid built with the grid-entry control, run against the stand-in in stubs/.
namespace prjGridEntry.Example
{
    using System;
    using prjGridEntry.Stubs;

    internal static class Program
    {
        private static void Main()
        {
            ComRegistration.Register();
            GridEntry grid = new GridEntry();
            GridEntryControl control = ComRegistration.ControlOf(grid);

            // The header line gives the grid three columns; every later row is split on tabs and
            // padded with empty cells to that width, so the one-cell Total row still gets three
            // cells.
            grid.AddItem("Item\tQty\tPrice");
            grid.AddItem("Apple\t3\t1.50");
            grid.AddItem("Pear\t2\t2.25");
            // Index 2 inserts before Pear, so the rows become 0 header, 1 Apple, 2 Plum, 3 Pear, 4
            // Total, and the line below prints Plum x 5 at 0.80.
            grid.AddItem("Plum\t5\t0.80", 2);
            grid.AddItem("Total");
            // Changes Apple's quantity from 3 to 4, which the quantity total picks up later.
            grid.set_TextMatrix(1, 1, "4");
            Console.WriteLine("Row 2: {0} x {1} at {2}", grid.get_TextMatrix(2, 0), grid.get_TextMatrix(2, 1), grid.get_TextMatrix(2, 2));

            grid.set_ColWidth(0, 2000);
            // Column 2 starts after columns 0 and 1, at 2000 + 960 = 2960 twips; row 3 starts
            // after three rows of 240, at 720.
            Console.WriteLine("Column 2 starts at {0} twips, row 3 at {1}", grid.get_ColPos(2), grid.get_RowPos(3));

            // The column-setting calls take their arguments by ref, so each value sits in a local:
            // column 1 is the quantity and column 2 the price.
            short qty = 1, price = 2, maxLength = 6;
            WhatFormat currency = WhatFormat.Currency_Format, integer = WhatFormat.Integer_Format;
            WhatControl upDown = WhatControl.UpDown_Control;
            grid.ColFormat(ref price, ref currency);
            grid.ColFormat(ref qty, ref integer);
            grid.ColControl(ref qty, ref upDown);
            grid.ColMaxLength(ref price, ref maxLength);
            Console.WriteLine("Price: format {0}, max length {1}; Qty: control {2}",
                (WhatFormat)grid.GetFormat(ref price), grid.GetColMaxLength(ref price), (WhatControl)grid.GetControl(ref qty));

            short item = 0, totalRow = 4;
            bool disable = true;
            // Column 0 and row 4 are shut for editing, so both checks below print False;
            // ColumnTotal still writes into row 4 further on.
            grid.ColDisable(ref item, ref disable);
            grid.RowDisable(ref totalRow, ref disable);
            Console.WriteLine("Item editable: {0}; total row editable: {1}", grid.IsEnableEdit(ref item), grid.IsEnableRow(ref totalRow));

            __GridEntry_Event events = ComEventGlue.EventsOf(grid);
            events.add_Click(() => Console.WriteLine("  event: Click"));
            // The handler writes the upper-cased key back through the ref parameter, and that
            // value is what the control reads after raising KeyPress.
            events.add_KeyPress((ref short keyAscii) => keyAscii = (short)char.ToUpperInvariant((char)keyAscii));
            events.add_UpClick(() => Console.WriteLine("  event: UpClick"));

            control.ClickCell(1, 1);
            bool appear = true;
            // Cell (1, 1) is in neither a disabled column nor a disabled row, so the text box
            // appears there holding 4; ControlsAppear then shows the up-down, which is the
            // quantity column's control.
            grid.PutTextBox();
            grid.ControlsAppear(ref appear);
            Console.WriteLine("Text box at ({0}, {1}) holding \"{2}\"; up-down shown: {3}",
                control.TextBoxRow, control.TextBoxCol, control.TextBoxText, control.UpDownVisible);
            short key = (short)'a';
            control.Raise(sink => sink.KeyPress(ref key));
            // The KeyPress handler has turned the key into 'A' before this line reads it back.
            Console.WriteLine("Key pressed: a, key the control gets back: {0}", (char)key);
            control.Raise(sink => sink.UpClick());
            bool vanish = true;
            grid.VanishCtrls(ref vanish);
            Console.WriteLine("After VanishCtrls: text box shown: {0}", control.TextBoxVisible);

            short totalColumn = 1;
            // Sums rows 1 to 3 and skips total row 4: 4 + 5 + 2 = 11, written into cell (4, 1) as
            // 11 under the integer format; the price call then writes 1.50 + 0.80 + 2.25 into (4,
            // 2) as 4.55.
            double total = grid.ColumnTotal(ref qty, ref totalRow, ref totalColumn);
            totalColumn = 2;
            grid.ColumnTotal(ref price, ref totalRow, ref totalColumn);
            Console.WriteLine("Total quantity {0}; total row: {1} | {2} | {3}",
                total, grid.get_TextMatrix(4, 0), grid.get_TextMatrix(4, 1), grid.get_TextMatrix(4, 2));

            enumColors highlight = enumColors.Color_Highlight;
            Console.WriteLine("Color_Highlight = 0x{0:X8}", grid.ColorEnum(ref highlight));

            try
            {
                // The grid has five rows, so column 0 passes its check and row 9 then fails in
                // RowAt with ArgumentOutOfRangeException.
                grid.get_TextMatrix(9, 0);
            }
            catch (ArgumentOutOfRangeException error)
            {
                Console.WriteLine("Reading cell (9, 0): {0}: {1}", error.GetType().Name, error.Message);
            }
            ((IDisposable)events).Dispose();
        }
    }
}

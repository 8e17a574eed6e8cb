/*
 * Declares, for managed callers, the dispatch interface of a grid entry COM control. Its members
 * cover reading and writing cell text by row and column, per-row and per-column data, size,
 * position, merge and visibility members, per-column edit settings, adding and removing rows, and
 * a column total. Every member is InternalCall with no managed body, so the runtime routes each
 * call through IDispatch to the DispId on its attribute. Where a getter and a setter share a name,
 * they also share one DispId. Many members take ref arguments marked In and Out, so the control
 * can write back into the caller's variables.
 */
namespace prjGridEntry {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the interface stand for the COM interface of that identity
    /// rather than a managed one. InterfaceIsIDispatch sends calls by DispId through
    /// IDispatch::Invoke instead of a vtable. The TypeLibType flags record the type library
    /// attributes hidden, dual, non-extensible and dispatchable.
    /// </summary>
    [ComImport()]
    [Guid("9D649748-435E-4649-84A1-13D826955C9B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _GridEntry {
        [DispId(1610809420)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();

        [DispId(1610809429)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// get_ColData and set_ColData carry the same DispId, so both reach one indexed member of
        /// the control. The int index selects the column, and p1 is the value written.
        /// </summary>
        [DispId(1745027122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_ColData([In()] int index);

        [DispId(1745027122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ColData([In()] int index, [In()] int p1);

        /// <summary>
        /// Only a getter is declared for ColIsVisible, so through this interface this value can be
        /// read but not set; RowIsVisible below is the same.
        /// </summary>
        [DispId(1745027121)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ColIsVisible([In()] int index);

        /// <summary>
        /// get_ColPos and set_ColPosition have different DispIds, so reads and writes of a column's
        /// position go to two distinct members of the control; RowPos and RowPosition below do the
        /// same.
        /// </summary>
        [DispId(1745027120)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_ColPos([In()] int index);

        [DispId(1745027119)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ColPosition([In()] int index, [In()] int p1);

        [DispId(1745027117)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_ColWidth([In()] int index);

        [DispId(1745027117)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ColWidth([In()] int index, [In()] int p1);

        /// <summary>
        /// FixedAlignment values are short, unlike the int values of the width and data members, so
        /// a value passed to set_FixedAlignment must fit in 16 bits.
        /// </summary>
        [DispId(1745027116)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short get_FixedAlignment([In()] int index);

        [DispId(1745027116)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_FixedAlignment([In()] int index, [In()] short p1);

        [DispId(1745027103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_MergeCol([In()] int index);

        [DispId(1745027103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_MergeCol([In()] int index, [In()] bool p1);

        [DispId(1745027102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_MergeRow([In()] int index);

        [DispId(1745027102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_MergeRow([In()] int index, [In()] bool p1);

        [DispId(1610809432)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItem([In()] int index);

        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_RowData([In()] int index);

        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_RowData([In()] int index, [In()] int p1);

        [DispId(1745027095)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_RowHeight([In()] int index);

        [DispId(1745027095)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_RowHeight([In()] int index, [In()] int p1);

        [DispId(1745027093)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_RowIsVisible([In()] int index);

        [DispId(1745027092)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_RowPos([In()] int index);

        [DispId(1745027091)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_RowPosition([In()] int index, [In()] int p1);

        /// <summary>
        /// TextMatrix takes the row first and then the column. The text crosses as a BSTR in both
        /// directions, and the new text is the last argument of set_TextMatrix.
        /// </summary>
        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TextMatrix([In()] int Row, [In()] int Col);

        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_TextMatrix([In()] int Row, [In()] int Col, [In(), MarshalAs(UnmanagedType.BStr)] string p2);

        [DispId(1610809440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutTextBox();

        /// <summary>
        /// VanishCtrls and ControlsAppear take their bool by reference, so after the call the
        /// caller's variable holds whatever the control left in it.
        /// </summary>
        [DispId(1610809441)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void VanishCtrls([In(), Out()] ref bool blnVanish);

        /// <summary>
        /// From here on the column members take the column as a ref short, not the int index used
        /// by the getters and setters above. A column number here must fit in a short and has to be
        /// held in a variable.
        /// </summary>
        [DispId(1610809442)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ColDisable([In(), Out()] ref short intCol, [In(), Out()] ref bool blnDisable);

        /// <summary>
        /// intWhatControl is optional but has no declared default, unlike the optional arguments of
        /// ColFormat and ColMaxLength.
        /// </summary>
        [DispId(1610809443)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ColControl([In(), Out()] ref short intCol, [In(), Out(), Optional()] ref WhatControl intWhatControl);

        [DispId(1610809444)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEnableEdit([In(), Out()] ref short intCol);

        /// <summary>
        /// GetControl, GetFormat and GetColMaxLength return short rather than the WhatControl and
        /// WhatFormat enums taken by ColControl and ColFormat, so comparing a result with an enum
        /// member needs a cast.
        /// </summary>
        [DispId(1610809445)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetControl([In(), Out()] ref short intCol);

        /// <summary>
        /// When intFormat is left out, DefaultParameterValue makes the compiler pass
        /// WhatFormat.Alpha_Numeric_Format.
        /// </summary>
        [DispId(1610809446)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ColFormat([In(), Out()] ref short intCol, [In(), Out(), Optional(), DefaultParameterValue(WhatFormat.Alpha_Numeric_Format)] ref WhatFormat intFormat);

        [DispId(1610809447)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetFormat([In(), Out()] ref short intCol);

        /// <summary>
        /// When intMaxLength is left out, the compiler passes 0.
        /// </summary>
        [DispId(1610809448)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ColMaxLength([In(), Out()] ref short intCol, [In(), Out(), Optional(), DefaultParameterValue(((short)(0)))] ref short intMaxLength);

        [DispId(1610809449)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetColMaxLength([In(), Out()] ref short intCol);

        /// <summary>
        /// PressedDecimal and PosAfterDecimal take the text as a ref BSTR, so the control can hand
        /// back a changed string in the caller's variable.
        /// </summary>
        [DispId(1610809450)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool PressedDecimal([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strTemp);

        [DispId(1610809451)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short PosAfterDecimal([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strTemp);

        /// <summary>
        /// ColorEnum returns an int for an enumColors member, which is passed by reference like the
        /// other arguments of this group.
        /// </summary>
        [DispId(1610809453)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ColorEnum([In(), Out()] ref enumColors WhatColor);

        /// <summary>
        /// RowDisable and IsEnableRow name their argument intCol and take it as a ref short, like
        /// the column members above.
        /// </summary>
        [DispId(1610809454)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RowDisable([In(), Out()] ref short intCol, [In(), Out()] ref bool blnDisable);

        [DispId(1610809455)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEnableRow([In(), Out()] ref short intCol);

        /// <summary>
        /// index is an optional object marshalled as a VARIANT, so it can carry a number or be left
        /// out. Item is passed by value as a BSTR.
        /// </summary>
        [DispId(1610809456)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddItem([In(), MarshalAs(UnmanagedType.BStr)] string Item, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// ColumnTotal returns its total as a double. intTotalRow and intTotalColumn are optional
        /// ref shorts with no declared default.
        /// </summary>
        [DispId(1610809458)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double ColumnTotal([In(), Out()] ref short intCol, [In(), Out(), Optional()] ref short intTotalRow, [In(), Out(), Optional()] ref short intTotalColumn);

        [DispId(1610809459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ControlsAppear([In(), Out()] ref bool blnAppear);
    }
}

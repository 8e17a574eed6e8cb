/*
 * Declares the managed view of a COM grid-entry control, so .NET code can create it, call its
 * dispatch members and subscribe to its events. GridEntryClass is the imported coclass. Each of
 * its members is extern with a runtime-implemented body, so every call is forwarded by the CLR's
 * COM interop layer to the native object and no managed code runs. The GridEntry interface carries
 * CoClass(typeof(GridEntryClass)), which lets callers write new GridEntry() and get a
 * GridEntryClass. Most column and row settings take a column or row index first, and WhatControl
 * and WhatFormat supply the values that ColControl and ColFormat accept.
 */
namespace prjGridEntry
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    
    /// <summary>
    /// Imported coclass with no managed state: because of ComImport with this Guid, constructing it
    /// activates the registered COM class with that CLSID. ClassInterfaceType.None generates no
    /// class interface, so clients reach the object only through _GridEntry and the event
    /// interface. ComSourceInterfaces names prjGridEntry.__GridEntry as the event source, and its
    /// string is a null-separated list ended by two nulls. FControl flags the type as a control in
    /// the type library.
    /// </summary>
    [ComImport, 
         Guid("10AF814E-3CD9-40EE-BAF8-2A4D200C4B1A"), 
         ComSourceInterfaces("prjGridEntry.__GridEntry\0\0"), 
         ClassInterface(ClassInterfaceType.None), 
         TypeLibType(TypeLibTypeFlags.FControl)]
    public class GridEntryClass : _GridEntry, GridEntry, __GridEntry_Event
    {
        
        // Methods
        [DispId(0x6003004c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030055)]
        public virtual extern void Clear();
        /// <summary>
        /// index goes in by value ([In] only), unlike most members here, which pass ByRef. A
        /// failing HRESULT from the native side surfaces in .NET as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030058)]
        public virtual extern void RemoveItem([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030060)]
        public virtual extern void PutTextBox();
        /// <summary>
        /// blnVanish is ref, so C# needs a variable rather than a literal, and the native side may
        /// write back into it after the call. The same applies to every [In, Out] ref parameter
        /// below.
        /// </summary>
        [DispId(0x60030061), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void VanishCtrls([In, Out] ref bool blnVanish);
        /// <summary>
        /// A bool in a COM interop signature marshals as VARIANT_BOOL by default, and short is the
        /// 16-bit integer the type library declares for intCol.
        /// </summary>
        [DispId(0x60030062), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ColDisable([In, Out] ref short intCol, [In, Out] ref bool blnDisable);
        /// <summary>
        /// intWhatControl takes a WhatControl member. For example, UpDown_Control travels to the
        /// native side as 2. The parameter is Optional but has no DefaultParameterValue, unlike the
        /// one in ColFormat.
        /// </summary>
        [DispId(0x60030063), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ColControl([In, Out] ref short intCol, [In, Optional, Out] ref WhatControl intWhatControl);
        [DispId(0x60030064), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEnableEdit([In, Out] ref short intCol);
        /// <summary>
        /// The result is a short, not a WhatControl, so comparing it with an enum member needs a
        /// cast, for example (WhatControl)result == WhatControl.Button_Control when result is 1.
        /// </summary>
        [DispId(0x60030065), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetControl([In, Out] ref short intCol);
        /// <summary>
        /// When intFormat is omitted, DefaultParameterValue supplies Alpha_Numeric_Format, which is
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030066)]
        public virtual extern void ColFormat([In, Out] ref short intCol, [In, Optional, Out, DefaultParameterValue(WhatFormat.Alpha_Numeric_Format)] ref WhatFormat intFormat);
        /// <summary>
        /// Returns a short like GetControl, so compare it with WhatFormat through a cast, for
        /// example 2 corresponds to Currency_Format.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030067)]
        public virtual extern short GetFormat([In, Out] ref short intCol);
        /// <summary>
        /// An omitted intMaxLength defaults to (short)0. What 0 means is decided by the native
        /// control.
        /// </summary>
        [DispId(0x60030068), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ColMaxLength([In, Out] ref short intCol, [In, Optional, Out, DefaultParameterValue((short)0)] ref short intMaxLength);
        [DispId(0x60030069), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetColMaxLength([In, Out] ref short intCol);
        /// <summary>
        /// strTemp is marshaled as a BSTR in both directions, so the caller's string variable may
        /// be replaced by the text the native side returns.
        /// </summary>
        [DispId(0x6003006a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PressedDecimal([MarshalAs(UnmanagedType.BStr), In, Out] ref string strTemp);
        /// <summary>
        /// Same BSTR ByRef marshaling as PressedDecimal, with a 16-bit result.
        /// </summary>
        [DispId(0x6003006b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short PosAfterDecimal([MarshalAs(UnmanagedType.BStr), In, Out] ref string strTemp);
        /// <summary>
        /// Takes an enumColors value ByRef and returns a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003006d)]
        public virtual extern int ColorEnum([In, Out] ref enumColors WhatColor);
        /// <summary>
        /// Named like ColDisable and with the same ByRef short and bool pair, but this one is a
        /// separate dispatch member with its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003006e)]
        public virtual extern void RowDisable([In, Out] ref short intCol, [In, Out] ref bool blnDisable);
        [DispId(0x6003006f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEnableRow([In, Out] ref short intCol);
        /// <summary>
        /// Item is an in-only BSTR. index is typed object and marshaled as a VARIANT
        /// (UnmanagedType.Struct), so it can carry any automation value, and it is Optional.
        /// </summary>
        [DispId(0x60030070), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddItem([MarshalAs(UnmanagedType.BStr), In] string Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object index);
        /// <summary>
        /// Returns a double. Both trailing parameters are Optional ByRef shorts and may be written
        /// back along with intCol.
        /// </summary>
        [DispId(0x60030072), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double ColumnTotal([In, Out] ref short intCol, [In, Optional, Out] ref short intTotalRow, [In, Optional, Out] ref short intTotalColumn);
        /// <summary>
        /// blnAppear is ByRef like blnVanish in VanishCtrls.
        /// </summary>
        [DispId(0x60030073), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ControlsAppear([In, Out] ref bool blnAppear);

        // Properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030032)]
        public virtual extern int get_ColData([In] int index);
        /// <summary>
        /// The getter and setter of one property share DispId 0x68030032, and IDispatch tells them
        /// apart by the property-get versus property-put invoke flag. A renumbered accessor would
        /// reach a different member. Callers invoke the get_ and set_ methods directly.
        /// </summary>
        [SpecialName, DispId(0x68030032), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ColData([In] int index, [In] int p1);
        /// <summary>
        /// Only a getter is declared, so ColIsVisible is read-only from .NET.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030031), SpecialName]
        public virtual extern bool get_ColIsVisible([In] int index);
        /// <summary>
        /// Returns the position for column index as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030030)]
        public virtual extern int get_ColPos([In] int index);
        /// <summary>
        /// Named ColPosition with DispId 0x6803002f, not ColPos with 0x68030030, so it is a
        /// separate dispatch member rather than the put side of get_ColPos.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002f)]
        public virtual extern void set_ColPosition([In] int index, [In] int p1);
        /// <summary>
        /// Paired with set_ColWidth through the shared DispId 0x6803002d.
        /// </summary>
        [SpecialName, DispId(0x6803002d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_ColWidth([In] int index);
        [DispId(0x6803002d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_ColWidth([In] int index, [In] int p1);
        /// <summary>
        /// FixedAlignment is 16-bit in both accessors, unlike the int-valued width and data
        /// properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803002c)]
        public virtual extern short get_FixedAlignment([In] int index);
        [DispId(0x6803002c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_FixedAlignment([In] int index, [In] short p1);
        /// <summary>
        /// MergeCol and MergeRow use two distinct DispIds, 0x6803001f and 0x6803001e, each shared
        /// by its own get and set.
        /// </summary>
        [DispId(0x6803001f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_MergeCol([In] int index);
        [SpecialName, DispId(0x6803001f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_MergeCol([In] int index, [In] bool p1);
        [SpecialName, DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_MergeRow([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803001e)]
        public virtual extern void set_MergeRow([In] int index, [In] bool p1);
        /// <summary>
        /// RowData mirrors ColData, an int per index, with its get and set on DispId 0x68030018.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030018)]
        public virtual extern int get_RowData([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030018), SpecialName]
        public virtual extern void set_RowData([In] int index, [In] int p1);
        /// <summary>
        /// RowHeight is an int per row index, read and written through DispId 0x68030017.
        /// </summary>
        [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_RowHeight([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030017)]
        public virtual extern void set_RowHeight([In] int index, [In] int p1);
        /// <summary>
        /// Read-only like ColIsVisible, because no setter is declared.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015)]
        public virtual extern bool get_RowIsVisible([In] int index);
        /// <summary>
        /// RowPos and RowPosition follow the ColPos and ColPosition pattern: different names and
        /// DispIds, so they are two separate members.
        /// </summary>
        [SpecialName, DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_RowPos([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030013)]
        public virtual extern void set_RowPosition([In] int index, [In] int p1);
        /// <summary>
        /// Two indices address one cell, Row first and then Col, and the BSTR result is converted
        /// to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TextMatrix([In] int Row, [In] int Col);
        /// <summary>
        /// p2 is the new cell text. It shares DispId 0x6803000c with the getter and keeps the same
        /// Row and Col order.
        /// </summary>
        [SpecialName, DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_TextMatrix([In] int Row, [In] int Col, [MarshalAs(UnmanagedType.BStr), In] string p2);

        // Events
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_txtKeyDown(__GridEntry_txtKeyDownEventHandler handler);
        /// <summary>
        /// To detach, pass a delegate equal to the one given to add_txtKeyDown (same target and
        /// method). Any other delegate detaches nothing. The same rule holds for every remove_
        /// method below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_txtKeyDown(__GridEntry_txtKeyDownEventHandler handler);
        /// <summary>
        /// txtKeyPress has its own delegate type, separate from the plain KeyPress event further
        /// down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_txtKeyPress(__GridEntry_txtKeyPressEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_txtKeyPress(__GridEntry_txtKeyPressEventHandler handler);
        /// <summary>
        /// Each event has an add_ and remove_ pair, both forwarded to the runtime like the methods
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_txtValidate(__GridEntry_txtValidateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_txtValidate(__GridEntry_txtValidateEventHandler handler);
        /// <summary>
        /// txtChange is a distinct event from every other event in this class, with its own handler
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_txtChange(__GridEntry_txtChangeEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_txtChange(__GridEntry_txtChangeEventHandler handler);
        /// <summary>
        /// The handler signature comes from __GridEntry_CmdButtonClickEventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_CmdButtonClick(__GridEntry_CmdButtonClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_CmdButtonClick(__GridEntry_CmdButtonClickEventHandler handler);
        /// <summary>
        /// UpClick and DownClick are two separate events, each with its own delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_UpClick(__GridEntry_UpClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_UpClick(__GridEntry_UpClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_DownClick(__GridEntry_DownClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_DownClick(__GridEntry_DownClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Click(__GridEntry_ClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Click(__GridEntry_ClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_DblClick(__GridEntry_DblClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_DblClick(__GridEntry_DblClickEventHandler handler);
        /// <summary>
        /// KeyDown is a separate event from txtKeyDown, so a handler attached to one is not called
        /// for the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_KeyDown(__GridEntry_KeyDownEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_KeyDown(__GridEntry_KeyDownEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_KeyPress(__GridEntry_KeyPressEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_KeyPress(__GridEntry_KeyPressEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_KeyUp(__GridEntry_KeyUpEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_KeyUp(__GridEntry_KeyUpEventHandler handler);
        /// <summary>
        /// The three mouse events each take their own handler type and are attached independently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_MouseDown(__GridEntry_MouseDownEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_MouseDown(__GridEntry_MouseDownEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_MouseMove(__GridEntry_MouseMoveEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_MouseMove(__GridEntry_MouseMoveEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_MouseUp(__GridEntry_MouseUpEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_MouseUp(__GridEntry_MouseUpEventHandler handler);
        /// <summary>
        /// EnterCell, LeaveCell and RowColChange are three separate subscriptions, and attaching
        /// one does not attach the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_EnterCell(__GridEntry_EnterCellEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_EnterCell(__GridEntry_EnterCellEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_LeaveCell(__GridEntry_LeaveCellEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_LeaveCell(__GridEntry_LeaveCellEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_RowColChange(__GridEntry_RowColChangeEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_RowColChange(__GridEntry_RowColChangeEventHandler handler);
        /// <summary>
        /// Scroll is attached and detached like the other events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Scroll(__GridEntry_ScrollEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Scroll(__GridEntry_ScrollEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_SelChange(__GridEntry_SelChangeEventHandler handler);
        /// <summary>
        /// Handlers attached with add_SelChange are detached here under the same equality rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_SelChange(__GridEntry_SelChangeEventHandler handler);
    }
    
    /// <summary>
    /// Coclass interface of the control: it joins the dispatch and event interfaces, and new
    /// GridEntry() creates a GridEntryClass.
    /// </summary>
    [ComImport, 
         Guid("9D649748-435E-4649-84A1-13D826955C9B"), 
         CoClass(typeof(GridEntryClass))]
    public interface GridEntry : _GridEntry, __GridEntry_Event
    {
    }
    
    /// <summary>
    /// Enumeration of controls
    /// </summary>
	[Guid("33502834-DB4A-453E-9151-01BAA4F5A1F4")]
	public enum WhatControl
	{
		/// <summary>
		/// Value 0. The numbers are part of the type library contract, and changing one changes
		/// what the native control receives from ColControl.
		/// </summary>
		No_Control = 0,
		/// <summary>
		/// Value 1, what GetControl's short result is compared against after a cast.
		/// </summary>
		Button_Control = 1,
		/// <summary>
		/// Value 2.
		/// </summary>
		UpDown_Control = 2,
	}
	
	/// <summary>
	/// The enumeration type for what format to be assigned on a cell/column
	/// </summary>
	[Guid("894D6DA0-5A12-4B8B-995F-ACA8C3DE7044")]
	public enum WhatFormat
	{
		/// <summary>
		/// Value 0, also the DefaultParameterValue of ColFormat's intFormat.
		/// </summary>
		Alpha_Numeric_Format = 0,
		/// <summary>
		/// Value 1.
		/// </summary>
		Alpha_Numeric_AllCaps_Format = 1,
		/// <summary>
		/// Value 2.
		/// </summary>
		Currency_Format = 2,
		/// <summary>
		/// Value 3, the highest member, so a 16-bit GetFormat result easily holds every value.
		/// </summary>
		Integer_Format = 3,
	}
}

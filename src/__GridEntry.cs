/*
 * Declares the events of the grid entry control and the managed types for receiving them.
 * __GridEntry is the COM source interface that the control calls, with one dispatch member per
 * event and DispIds 1 to 20. Each of the 20 events has a delegate type with the same parameters.
 * __GridEntry_Event has one add_ and one remove_ method per event, each taking that delegate. Its
 * ComEventInterface attribute ties these pairs to __GridEntry through __GridEntry_EventProvider.
 * Arguments passed by reference let a handler write values back to the firing control.
 */
namespace prjGridEntry {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This Guid identifies the outgoing interface on which the control raises events. A sink
    /// receives each event as an IDispatch call with the DispId on the member. Unlike _GridEntry,
    /// it is not flagged dual.
    /// </summary>
    [ComImport()]
    [Guid("98CC0253-F3FE-480C-AAFD-B67BB4002B9D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __GridEntry {
        /// <summary>
        /// PreserveSig keeps each signature as written, with no HRESULT turned into an exception.
        /// KeyCode and Shift are In and Out, so a handler can change them and the new values go
        /// back to the control when the call returns.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void txtKeyDown([In(), Out()] ref short KeyCode, [In(), Out()] ref short Shift);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void txtKeyPress([In(), Out()] ref short KeyAscii);

        /// <summary>
        /// Cancel comes in by reference so a handler can set it; the value it holds when the
        /// handler returns goes back to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void txtValidate([In(), Out()] ref bool Cancel);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void txtChange();

        /// <summary>
        /// Like the click, cell, scroll and selection events, this one carries no arguments. A
        /// handler gets no data from the event itself and reads any state it needs from the grid,
        /// for example through _GridEntry.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void CmdButtonClick();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UpClick();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DownClick();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void DblClick();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown([In(), Out()] ref short KeyCode, [In(), Out()] ref short Shift);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress([In(), Out()] ref short KeyAscii);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp([In(), Out()] ref short KeyCode, [In(), Out()] ref short Shift);

        /// <summary>
        /// The mouse events pass Button and Shift as shorts and the pointer position as float X and
        /// Y, all by reference.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        void EnterCell();

        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LeaveCell();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RowColChange();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        void Scroll();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelChange();
    }

    /// <summary>
    /// Each delegate below repeats the parameter list of the __GridEntry member of the same name,
    /// including ref and In/Out, so it can take the arguments the event delivers. ComVisible(false)
    /// keeps the delegate types out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GridEntry_ClickEventHandler();

    [ComVisible(false)]
    public delegate void __GridEntry_CmdButtonClickEventHandler();

    [ComVisible(false)]
    public delegate void __GridEntry_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void __GridEntry_DownClickEventHandler();

    [ComVisible(false)]
    public delegate void __GridEntry_EnterCellEventHandler();

    /// <summary>
    /// KeyDown and txtKeyDown have identical signatures but separate delegate types. One method can
    /// serve both only by creating a delegate of each type for it.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GridEntry_KeyDownEventHandler([In(), Out()] ref short KeyCode, [In(), Out()] ref short Shift);

    /// <summary>
    /// KeyAscii is passed by reference, so a handler can replace the key value that goes back to
    /// the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GridEntry_KeyPressEventHandler([In(), Out()] ref short KeyAscii);

    [ComVisible(false)]
    public delegate void __GridEntry_KeyUpEventHandler([In(), Out()] ref short KeyCode, [In(), Out()] ref short Shift);

    [ComVisible(false)]
    public delegate void __GridEntry_LeaveCellEventHandler();

    /// <summary>
    /// The three mouse delegates share one shape. A method taking (ref short, ref short, ref float,
    /// ref float) can be wrapped as any of them.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GridEntry_MouseDownEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

    [ComVisible(false)]
    public delegate void __GridEntry_MouseMoveEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

    [ComVisible(false)]
    public delegate void __GridEntry_MouseUpEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

    [ComVisible(false)]
    public delegate void __GridEntry_RowColChangeEventHandler();

    [ComVisible(false)]
    public delegate void __GridEntry_ScrollEventHandler();

    [ComVisible(false)]
    public delegate void __GridEntry_SelChangeEventHandler();

    [ComVisible(false)]
    public delegate void __GridEntry_UpClickEventHandler();

    [ComVisible(false)]
    public delegate void __GridEntry_txtChangeEventHandler();

    [ComVisible(false)]
    public delegate void __GridEntry_txtKeyDownEventHandler([In(), Out()] ref short KeyCode, [In(), Out()] ref short Shift);

    [ComVisible(false)]
    public delegate void __GridEntry_txtKeyPressEventHandler([In(), Out()] ref short KeyAscii);

    /// <summary>
    /// This is the only delegate with a bool argument; a handler assigns Cancel to hand a result
    /// back.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GridEntry_txtValidateEventHandler([In(), Out()] ref bool Cancel);

    /// <summary>
    /// Event interface of the control: one add and one remove method per event of __GridEntry.
    /// The runtime builds the provider named in ComEventInterface to implement it on a grid object.
    /// </summary>
    [ComEventInterface(typeof(__GridEntry), typeof(__GridEntry_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __GridEntry_Event {
        /// <summary>
        /// Handlers are added and removed per event through these pairs. A handler should be
        /// removed with the same delegate type and the same method it was added with.
        /// </summary>
        void add_txtKeyDown(__GridEntry_txtKeyDownEventHandler handler);

        void remove_txtKeyDown(__GridEntry_txtKeyDownEventHandler handler);

        void add_txtKeyPress(__GridEntry_txtKeyPressEventHandler handler);

        void remove_txtKeyPress(__GridEntry_txtKeyPressEventHandler handler);

        void add_txtValidate(__GridEntry_txtValidateEventHandler handler);

        void remove_txtValidate(__GridEntry_txtValidateEventHandler handler);

        void add_txtChange(__GridEntry_txtChangeEventHandler handler);

        void remove_txtChange(__GridEntry_txtChangeEventHandler handler);

        void add_CmdButtonClick(__GridEntry_CmdButtonClickEventHandler handler);

        void remove_CmdButtonClick(__GridEntry_CmdButtonClickEventHandler handler);

        void add_UpClick(__GridEntry_UpClickEventHandler handler);

        void remove_UpClick(__GridEntry_UpClickEventHandler handler);

        void add_DownClick(__GridEntry_DownClickEventHandler handler);

        void remove_DownClick(__GridEntry_DownClickEventHandler handler);

        void add_Click(__GridEntry_ClickEventHandler handler);

        void remove_Click(__GridEntry_ClickEventHandler handler);

        void add_DblClick(__GridEntry_DblClickEventHandler handler);

        void remove_DblClick(__GridEntry_DblClickEventHandler handler);

        /// <summary>
        /// KeyDown and the other events without the txt prefix have their own pairs, separate from
        /// the txt events, so subscribing to one kind does not subscribe to the other.
        /// </summary>
        void add_KeyDown(__GridEntry_KeyDownEventHandler handler);

        void remove_KeyDown(__GridEntry_KeyDownEventHandler handler);

        void add_KeyPress(__GridEntry_KeyPressEventHandler handler);

        void remove_KeyPress(__GridEntry_KeyPressEventHandler handler);

        void add_KeyUp(__GridEntry_KeyUpEventHandler handler);

        void remove_KeyUp(__GridEntry_KeyUpEventHandler handler);

        void add_MouseDown(__GridEntry_MouseDownEventHandler handler);

        void remove_MouseDown(__GridEntry_MouseDownEventHandler handler);

        void add_MouseMove(__GridEntry_MouseMoveEventHandler handler);

        void remove_MouseMove(__GridEntry_MouseMoveEventHandler handler);

        void add_MouseUp(__GridEntry_MouseUpEventHandler handler);

        void remove_MouseUp(__GridEntry_MouseUpEventHandler handler);

        void add_EnterCell(__GridEntry_EnterCellEventHandler handler);

        void remove_EnterCell(__GridEntry_EnterCellEventHandler handler);

        void add_LeaveCell(__GridEntry_LeaveCellEventHandler handler);

        void remove_LeaveCell(__GridEntry_LeaveCellEventHandler handler);

        void add_RowColChange(__GridEntry_RowColChangeEventHandler handler);

        void remove_RowColChange(__GridEntry_RowColChangeEventHandler handler);

        void add_Scroll(__GridEntry_ScrollEventHandler handler);

        void remove_Scroll(__GridEntry_ScrollEventHandler handler);

        /// <summary>
        /// The pairs run in the same order as DispIds 1 to 20 of __GridEntry and end with
        /// SelChange, so the nth pair belongs to the event with DispId n.
        /// </summary>
        void add_SelChange(__GridEntry_SelChangeEventHandler handler);

        void remove_SelChange(__GridEntry_SelChangeEventHandler handler);
    }
}

/*
 * Declares the managed view of the CodeSense control's COM event source. The core is a dispatch
 * interface whose methods the control calls by DispId. Alongside it are delegate types whose
 * signatures mirror some of those events. Events come in three kinds: plain notifications carrying
 * only the control, events that hand a value back through a by-reference parameter, and code-list
 * or code-tip events that also pass the popup object. The delegates are hidden from COM and
 * declare their result parameters as out, whereas the interface declares them as ref, so the two
 * forms differ in what a handler can read.
 */
namespace CodeSense
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Same parameter shape as ICodeSenseEvents.Change. ComVisible(false) keeps this delegate type
    /// out of what COM clients can see, so it only serves managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_ChangeEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);

    /// <summary>
    /// Carries only the control, like the interface's HScroll. The Interface marshaling on Control
    /// matches the interface declaration, so a COM pointer arrives as the CodeSense type.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_HScrollEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);

    /// <summary>
    /// Here pbStop is out, while the interface passes it as an In/Out ref. A handler of this
    /// delegate must assign pbStop on every path and cannot read the value the caller passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_ClickEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, out bool pbStop);

    [ComVisible(false)]
    public delegate void ICodeSenseEvents_CreateEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);

    /// <summary>
    /// lLine and lItemData are inbound ints only. Nothing flows back, so any handler work on them
    /// has no effect on the caller through this signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_DeleteLineEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] int lLine, [In()] int lItemData);

    /// <summary>
    /// Same out-versus-ref difference as the Click delegate. The handler has to assign pbStop
    /// before returning, even when it has nothing to report.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_DblClickEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, out bool pbStop);

    [ComVisible(false)]
    public delegate void ICodeSenseEvents_DestroyEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);

    /// <summary>
    /// Takes the CodeList popup as a second interface pointer. bContinue is out here, but in
    /// ICodeSenseEvents.CodeList it is a plain ref.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_CodeListEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, out bool bContinue);

    [ComVisible(false)]
    public delegate void ICodeSenseEvents_CodeListSelMadeEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, out bool bStop);

    /// <summary>
    /// bKeepVisible is out, so every handler must set it explicitly. It cannot pass through the
    /// value it received.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_CodeListCancelEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, out bool bKeepVisible);

    /// <summary>
    /// wChar and lKeyData arrive as raw ints, with no conversion to char or key types. bHandled is
    /// the only value returned.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_CodeListCharEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, [In()] int wChar, [In()] int lKeyData, out bool bHandled);

    /// <summary>
    /// The result is an enum rather than a bool. The handler picks a cmToolTipType and assigns it
    /// to the out parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_CodeTipEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, out cmToolTipType ToolTipType);

    /// <summary>
    /// The CodeTip object is passed in alongside the control, and bKeepVisible is the only value
    /// handed back.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_CodeTipCancelEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeTip ToolTipCtrl, out bool bKeepVisible);

    [ComVisible(false)]
    public delegate void ICodeSenseEvents_CodeTipUpdateEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeTip ToolTipCtrl);

    /// <summary>
    /// lItem is an int index into the list passed as ListCtrl. bAllowSelection is the out value
    /// returned for that item.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_CodeListSelWordEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, [In()] int lItem, out bool bAllowSelection);

    /// <summary>
    /// strTipText is marshaled as a BSTR in both directions. Being out here, the handler must
    /// assign a string, possibly null, before returning.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_CodeListSelChangeEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, [In()] int lItem, [MarshalAs(UnmanagedType.BStr)] out string strTipText);

    [ComVisible(false)]
    public delegate void ICodeSenseEvents_CodeListHotTrackEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, [In()] int lItem);

    [ComVisible(false)]
    public delegate void ICodeSenseEvents_CodeTipInitializeEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeTip ToolTipCtrl);

    /// <summary>
    /// Mirrors the interface's KeyDown apart from pbStop being out. KeyCode and Shift are plain
    /// ints.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_KeyDownEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] int KeyCode, [In()] int Shift, out bool pbStop);

    /// <summary>
    /// lCmd and lErrCode are typed as the cmCommand and cmCommandErr enums, so the int values the
    /// control sends are surfaced as those enum types.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_CmdFailureEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] cmCommand lCmd, [In()] cmCommandErr lErrCode, out bool pbStop);

    /// <summary>
    /// bForward is an inbound bool next to the cmCommand value. pbStop is the only output.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICodeSenseEvents_FindWrappedEventHandler([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] cmCommand lCmd, [In()] bool bForward, out bool pbStop);

    /// <summary>
    /// ComImport marks the interface as defined by COM, and the Guid is its interface ID; changing
    /// the Guid stops it matching the control's type library. FDispatchable flags it as
    /// IDispatch-based. DefaultMember names Change as the member that reflection reports as the
    /// type's default.
    /// </summary>
    [ComImport()]
    [Guid("A29D57AD-8492-47AD-A6C1-9B68677B182F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("Change")]
    public interface ICodeSenseEvents
    {
        /// <summary>
        /// ICodeSenseEvents is a dispatch-only interface (InterfaceIsIDispatch),
        /// so the control raises each event through IDispatch.Invoke by its DispId and never by
        /// vtable slot. Reordering these methods is harmless, but changing any DispId breaks the
        /// match with the control's type library.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Change([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);
        
        /// <summary>
        /// Plain notification: the control is the only argument, and no value is returned.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void HScroll([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);
        
        /// <summary>
        /// Same single-argument shape as HScroll, under its own DispId 2.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void VScroll([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);
        
        /// <summary>
        /// Notification only. A handler learns of the change but passes nothing back through this
        /// signature.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void SelChange([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void ViewChange([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void ModifiedChange([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);
        
        /// <summary>
        /// PreserveSig keeps each method's signature exactly as written, with no
        /// HRESULT-to-exception rewriting. The void return matches a dispatch event with no return
        /// value, and results come back only through the by-reference parameters.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void ShowProps([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In(), Out()] ref bool pbStop);
        
        /// <summary>
        /// Notification with no return channel, unlike ShowProps just above, which returns pbStop.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void PropsChange([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);
        
        /// <summary>
        /// Create and Destroy, under DispIds 8 and 9, carry only the control, so any per-instance
        /// state must be found through that reference.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Create([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Destroy([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void SetFocus([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void KillFocus([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);
        
        /// <summary>
        /// With In and Out on a ref bool, the value the control sends is readable by the handler,
        /// and whatever the handler leaves in it is copied back.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Click([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In(), Out()] ref bool pbStop);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void DblClick([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In(), Out()] ref bool pbStop);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void RDblClick([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);
        
        /// <summary>
        /// Same ref pbStop pattern as Click. This differs from RDblClick above, which returns
        /// nothing.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Return([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In(), Out()] ref bool pbStop);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void RClick([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In(), Out()] ref bool pbStop);
        
        /// <summary>
        /// The two ints go one way only. No value is handed back.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void DeleteLine([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] int lLine, [In()] int lItemData);
        
        /// <summary>
        /// The two enum parameters are inbound, and only pbStop is marshaled back to the control.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CmdFailure([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] cmCommand lCmd, [In()] cmCommandErr lErrCode, [In(), Out()] ref bool pbStop);
        
        /// <summary>
        /// Carries a cmCommand but, unlike CmdFailure, has no by-reference result.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void RegisteredCmd([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] cmCommand lCmd);
        
        /// <summary>
        /// KeyDown, KeyUp and KeyPress share the shape of two ints plus ref pbStop. KeyPress names
        /// its first int KeyAscii instead of KeyCode.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void KeyDown([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] int KeyCode, [In()] int Shift, [In(), Out()] ref bool pbStop);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void KeyUp([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] int KeyCode, [In()] int Shift, [In(), Out()] ref bool pbStop);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void KeyPress([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] int KeyAscii, [In()] int Shift, [In(), Out()] ref bool pbStop);
        
        /// <summary>
        /// Mouse events pass Button, Shift, X and Y as ints, followed by the In/Out pbStop.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void MouseDown([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] int Button, [In()] int Shift, [In()] int X, [In()] int Y, [In(), Out()] ref bool pbStop);
        
        /// <summary>
        /// MouseMove uses DispId 25 while MouseUp below uses 24. Declaration order has no effect on
        /// dispatch, but swapping the two ids would send one event's calls to the other's handler.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void MouseMove([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] int Button, [In()] int Shift, [In()] int X, [In()] int Y, [In(), Out()] ref bool pbStop);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void MouseUp([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] int Button, [In()] int Shift, [In()] int X, [In()] int Y, [In(), Out()] ref bool pbStop);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OvertypeChange([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control);
        
        /// <summary>
        /// bForward is passed by value with In. The only result is pbStop.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void FindWrapped([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()] cmCommand lCmd, [In()] bool bForward, [In(), Out()] ref bool pbStop);
        
        /// <summary>
        /// In CodeList, the bContinue value the handler assigns is returned to the control
        /// alongside the list control instance. Unlike most by-reference parameters in this
        /// interface, it has no Out attribute, but it is still passed by reference.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CodeList([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, ref bool bContinue);
        
        /// <summary>
        /// From DispId 28 onward, by-reference results are declared as plain ref, without the
        /// In/Out attributes used on earlier events.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CodeListSelMade([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, ref bool bStop);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CodeListCancel([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, ref bool bKeepVisible);
        
        /// <summary>
        /// wChar and lKeyData are raw ints. bHandled is the value the control reads back after the
        /// call.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CodeListChar([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, [In()] int wChar, [In()] int lKeyData, ref bool bHandled);
        
        /// <summary>
        /// A ref enum instead of a bool. The handler can read the incoming cmToolTipType and
        /// replace it.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CodeTip([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, ref cmToolTipType ToolTipType);
        
        /// <summary>
        /// Passes the CodeTip object, and bKeepVisible is returned by reference.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CodeTipCancel([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeTip ToolTipCtrl, ref bool bKeepVisible);
        
        /// <summary>
        /// CodeTipUpdate has no result parameter, so it can only act on the ToolTipCtrl object it
        /// is given.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CodeTipUpdate([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeTip ToolTipCtrl);
        
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CodeListSelWord([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, [In()] int lItem, ref bool bAllowSelection);
        
        /// <summary>
        /// strTipText is a BSTR passed by reference. The handler can read the incoming text and
        /// assign a new string, which is marshaled back as a BSTR.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CodeListSelChange([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, [In()] int lItem, [MarshalAs(UnmanagedType.BStr)] ref string strTipText);
        
        /// <summary>
        /// lItem identifies an entry in ListCtrl. With no by-reference parameter, nothing is
        /// returned.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CodeListHotTrack([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeList ListCtrl, [In()] int lItem);
        
        /// <summary>
        /// Same arguments as CodeTipUpdate under DispId 38, which is the highest DispId in the
        /// interface.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CodeTipInitialize([In()][MarshalAs(UnmanagedType.Interface)] CodeSense Control, [In()][MarshalAs(UnmanagedType.Interface)] CodeTip ToolTipCtrl);
    }
}

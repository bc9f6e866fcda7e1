/*
 * Lets managed code create a COM editor control, drive its text, lines, selection, colors,
 * bookmarks, undo and clipboard, and subscribe to its events. Each extern method has no managed
 * body: the runtime forwards the call through the COM interface the class implements. On the way
 * it turns strings into BSTRs, bools into VARIANT_BOOLs and System.Array into SAFEARRAYs, and it
 * raises a failing HRESULT as a COMException. Position, Range and Rect values travel as interface
 * pointers, so the objects one call returns can be passed straight into another. Events arrive
 * through ICodeSenseEvents, the source interface named by ComSourceInterfaces, and the
 * add_/remove_ pairs attach and detach delegates for them.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CodeSense
{
	/// <summary>
	/// The Guid is the CLSID COM creates for `new CodeSenseClass()`. DefaultMember names
	/// ColorSyntax as the default for reflection and late binding, and FCanCreate marks the class
	/// creatable in the type library.
	/// </summary>
	[Guid("a0f69707-2d87-4b20-9471-fbc003427134")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(ICodeSenseEvents))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("ColorSyntax")]
	[ComImport()]
	public class CodeSenseClass : ICodeSense, CodeSense, ICodeSenseEvents_Event
	{
		/// <summary>
		/// -512 is OLE's stock Font dispatch ID, so containers that set the stock font property
		/// reach this member. The font crosses as an IFontDisp pointer.
		/// </summary>
		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] [In()] stdole.IFontDisp ppFont);

		/// <summary>
		/// Pos crosses as a Position interface pointer. The returned BSTR is copied into a managed
		/// string, and the marshaler frees the native one.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetWord([MarshalAs(UnmanagedType.Interface)] [In()] Position Pos);

		/// <summary>
		/// This takes the same Position as GetWord, so a caller can read a word and its length at
		/// one spot. bLogical crosses as a VARIANT_BOOL.
		/// </summary>
		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetWordLength([MarshalAs(UnmanagedType.Interface)] [In()] Position Pos, [In()] bool bLogical);

		/// <summary>
		/// lView chooses the view to read. SetTopIndex takes the same view number, followed by the
		/// line.
		/// </summary>
		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetTopIndex([In()] int lView);

		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTopIndex([In()] int lView, [In()] int lLine);

		/// <summary>
		/// bNormalized crosses as a VARIANT_BOOL. The Range comes back wrapped in a runtime
		/// callable wrapper, and that wrapper can be passed straight to SetSel or ReplaceText.
		/// </summary>
		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Range GetSel([In()] bool bNormalized);

		/// <summary>
		/// Sel must be an object the runtime can marshal as a Range interface, for example one
		/// returned by GetSel. bMakeVisible crosses as a VARIANT_BOOL.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSel([MarshalAs(UnmanagedType.Interface)] [In()] Range Sel, [In()] bool bMakeVisible);

		/// <summary>
		/// Client coordinates go in as two ints. The Position returned can be fed to GetWord,
		/// InsertText or PosFromChar.
		/// </summary>
		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Position GetSelFromPoint([In()] int lxClientPos, [In()] int lyClientPos);

		/// <summary>
		/// bFullyVisible crosses as a VARIANT_BOOL, and lView chooses the view as in GetTopIndex.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetVisibleLineCount([In()] int lView, [In()] bool bFullyVisible);

		/// <summary>
		/// The line's text comes back as a BSTR copied into a managed string.
		/// </summary>
		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLine([In()] int lLine);

		/// <summary>
		/// This returns only an int for the same line number GetLine takes.
		/// </summary>
		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetLineLength([In()] int lLine);

		/// <summary>
		/// crColor is an OLE_COLOR carried in a uint with no conversion, so a value read back from
		/// GetColor can be stored and set again unchanged.
		/// </summary>
		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetColor([In()] cmColorItem lColorItem, [ComAliasName("stdole.OLE_COLOR")] [In()] uint crColor);

		/// <summary>
		/// The enum goes in as its underlying integer, and the color comes back as the same uint
		/// form SetColor takes.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint GetColor([In()] cmColorItem lColorItem);

		/// <summary>
		/// The path crosses as a BSTR, as it also does for SaveFile and InsertFile.
		/// </summary>
		[DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenFile([MarshalAs(UnmanagedType.BStr)] [In()] string strFileName);

		/// <summary>
		/// bClearUndo crosses as a VARIANT_BOOL. SaveFile is the only file call here that takes a
		/// flag.
		/// </summary>
		[DispId(48)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveFile([MarshalAs(UnmanagedType.BStr)] [In()] string strFileName, [In()] bool bClearUndo);

		/// <summary>
		/// InsertPos is a Position interface pointer, so the insertion point has to exist as a COM
		/// object first, for example from GetSelFromPoint.
		/// </summary>
		[DispId(49)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertFile([MarshalAs(UnmanagedType.BStr)] [In()] string strFileName, [MarshalAs(UnmanagedType.Interface)] [In()] Position InsertPos);

		/// <summary>
		/// InsertText takes a Position and ReplaceText takes a Range. Both must be objects the
		/// marshaler can pass as those interfaces, such as ones returned by GetSel or
		/// GetSelFromPoint.
		/// </summary>
		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertText([MarshalAs(UnmanagedType.BStr)] [In()] string strText, [MarshalAs(UnmanagedType.Interface)] [In()] Position InsertPos);

		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplaceText([MarshalAs(UnmanagedType.BStr)] [In()] string strText, [MarshalAs(UnmanagedType.Interface)] [In()] Range Range);

		/// <summary>
		/// plView is an out parameter: the control writes the view index through a pointer, and the
		/// marshaler copies it into the caller's variable. The cmHitTestCode result crosses as its
		/// underlying integer.
		/// </summary>
		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cmHitTestCode HitTest([In()] int lxClientPos, [In()] int lyClientPos, out int plView);

		/// <summary>
		/// AddText takes only the text and no Position, unlike InsertText.
		/// </summary>
		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddText([MarshalAs(UnmanagedType.BStr)] [In()] string strText);

		/// <summary>
		/// The event of the same name is reached through add_DeleteLine and remove_DeleteLine, not
		/// through this method.
		/// </summary>
		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteLine([In()] int lLine);

		/// <summary>
		/// strLine crosses as a BSTR, and lLine is a plain int.
		/// </summary>
		[DispId(55)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertLine([In()] int lLine, [MarshalAs(UnmanagedType.BStr)] [In()] string strLine);

		/// <summary>
		/// bMakeVisible crosses as a VARIANT_BOOL, as in SetSel.
		/// </summary>
		[DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectLine([In()] int lLine, [In()] bool bMakeVisible);

		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSel();

		/// <summary>
		/// The replacement text crosses as a BSTR. Like DeleteSel, it takes no Range argument.
		/// </summary>
		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplaceSel([MarshalAs(UnmanagedType.BStr)] [In()] string strText);

		/// <summary>
		/// lCommand crosses as the integer of its cmCommand value. CmdData is an optional VARIANT
		/// and may be left out.
		/// </summary>
		[DispId(59)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExecuteCmd([In()] cmCommand lCommand, [MarshalAs(UnmanagedType.Struct)] [In(), Optional()] object CmdData);

		/// <summary>
		/// Each Can* query returns a VARIANT_BOOL that the marshaler turns into bool, and each one
		/// pairs with the action of the same name below.
		/// </summary>
		[DispId(60)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanUndo();

		[DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRedo();

		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCut();

		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		[DispId(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste();

		/// <summary>
		/// Undo, Redo and the clipboard calls take no arguments and return nothing. Their outcome
		/// shows only through the Can* queries, the text itself, or a COMException.
		/// </summary>
		[DispId(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Undo();

		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Redo();

		[DispId(67)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cut();

		[DispId(68)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Copy();

		[DispId(69)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Paste();

		[DispId(70)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearUndoBuffer();

		/// <summary>
		/// Both macro queries return VARIANT_BOOLs that are converted to bool.
		/// </summary>
		[DispId(71)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsRecordingMacro();

		[DispId(72)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsPlayingMacro();

		/// <summary>
		/// The parent window handle crosses as a plain 32-bit int, not an IntPtr.
		/// </summary>
		[DispId(73)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDlgParent([In()] int lhWnd);

		/// <summary>
		/// Font styles are set per cmFontStyleItem, and both enums cross as their underlying
		/// integers. GetFontStyle returns the same cmFontStyle type that SetFontStyle takes.
		/// </summary>
		[DispId(76)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFontStyle([In()] cmFontStyleItem lFontStyleItem, [In()] cmFontStyle byFontStyle);

		[DispId(77)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cmFontStyle GetFontStyle([In()] cmFontStyleItem lFontStyleItem);

		/// <summary>
		/// The per-line setter and getter pairs here each take the line number first: item data,
		/// line style, bookmark, divider and margin images.
		/// </summary>
		[DispId(79)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetItemData([In()] int lLine, [In()] int lData);

		/// <summary>
		/// This version keys on a line number, unlike CodeListClass.GetItemData, which keys on a
		/// list item index.
		/// </summary>
		[DispId(80)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetItemData([In()] int lLine);

		[DispId(81)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLineStyle([In()] int lLine, [In()] int lStyle);

		[DispId(82)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetLineStyle([In()] int lLine);

		/// <summary>
		/// bVal crosses as a VARIANT_BOOL, as it does in SetDivider.
		/// </summary>
		[DispId(83)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBookmark([In()] int lLine, [In()] bool bVal);

		[DispId(84)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetBookmark([In()] int lLine);

		/// <summary>
		/// Lines is a SAFEARRAY passed by reference, so the control may replace the array, and the
		/// caller's variable then refers to the new one.
		/// </summary>
		[DispId(85)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetAllBookmarks([In()] ref Array Lines);

		/// <summary>
		/// Lines is an out SAFEARRAY: the control allocates it and the marshaler copies it into a
		/// new managed Array, so the caller passes no array in.
		/// </summary>
		[DispId(86)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAllBookmarks(out Array Lines);

		/// <summary>
		/// pPos goes in as a Position interface pointer and a Rect interface comes back.
		/// GetSelFromPoint does the reverse, from client coordinates to a Position.
		/// </summary>
		[DispId(90)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Rect PosFromChar([MarshalAs(UnmanagedType.Interface)] [In()] Position pPos);

		[DispId(94)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDivider([In()] int lLine, [In()] bool bVal);

		[DispId(95)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetDivider([In()] int lLine);

		/// <summary>
		/// byImages is a single byte, so only values from 0 to 255 fit. GetMarginImages returns the
		/// same width.
		/// </summary>
		[DispId(97)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetMarginImages([In()] int lLine, [In()] byte byImages);

		[DispId(98)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte GetMarginImages([In()] int lLine);

		/// <summary>
		/// The image list crosses as an IDispatch pointer, so the object passed must be reachable
		/// through IDispatch. A managed object gets a COM callable wrapper for this.
		/// </summary>
		[DispId(100)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void let_ImageList([MarshalAs(UnmanagedType.IDispatch)] [In()] object ppImageList);

		/// <summary>
		/// -552 is OLE's stock AboutBox dispatch ID. FHidden keeps the method out of type browsers,
		/// but it can still be called.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void AboutBox();

		/// <summary>
		/// hDC and lFlags have no [In] attribute, but as by-value ints they travel only to the
		/// control. The device context crosses as a 32-bit int.
		/// </summary>
		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrintContents(int hDC, int lFlags);

		/// <summary>
		/// The caret is set from line and column ints directly, with no Position object.
		/// </summary>
		[DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCaretPos([In()] int lLine, [In()] int lCol);

		/// <summary>
		/// This converts a column in one direction and BufferColToViewCol in the other. Both take
		/// the line first, so a column is read together with its line.
		/// </summary>
		[DispId(106)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ViewColToBufferCol([In()] int lLine, [In()] int lViewCol);

		[DispId(107)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int BufferColToViewCol([In()] int lLine, [In()] int lBuffCol);

		/// <summary>
		/// This takes no arguments and returns nothing.
		/// </summary>
		[DispId(151)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateControlPositions();

		/// <summary>
		/// The event methods of ICodeSenseEvents_Event. They have no DispId: the runtime sends each
		/// call to the event provider that ICodeSenseEvents_Event names, not to the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CodeTipInitialize(ICodeSenseEvents_CodeTipInitializeEventHandler handler);

		/// <summary>
		/// These add_/remove_ pairs are what `+=` and `-=` on the events of ICodeSenseEvents_Event
		/// call. To detach a handler, pass the same delegate that was attached.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CodeTipInitialize(ICodeSenseEvents_CodeTipInitializeEventHandler handler);

		/// <summary>
		/// Each CodeList* pair takes its own delegate type, and that type fixes the signature of
		/// its handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CodeListHotTrack(ICodeSenseEvents_CodeListHotTrackEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CodeListHotTrack(ICodeSenseEvents_CodeListHotTrackEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CodeListSelChange(ICodeSenseEvents_CodeListSelChangeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CodeListSelChange(ICodeSenseEvents_CodeListSelChangeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CodeListSelWord(ICodeSenseEvents_CodeListSelWordEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CodeListSelWord(ICodeSenseEvents_CodeListSelWordEventHandler handler);

		/// <summary>
		/// The CodeTip* pairs follow the same pattern. Because each delegate type is distinct, a
		/// handler built for one event cannot be added to another.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CodeTipUpdate(ICodeSenseEvents_CodeTipUpdateEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CodeTipUpdate(ICodeSenseEvents_CodeTipUpdateEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CodeTipCancel(ICodeSenseEvents_CodeTipCancelEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CodeTipCancel(ICodeSenseEvents_CodeTipCancelEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CodeTip(ICodeSenseEvents_CodeTipEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CodeTip(ICodeSenseEvents_CodeTipEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CodeListChar(ICodeSenseEvents_CodeListCharEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CodeListChar(ICodeSenseEvents_CodeListCharEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CodeListCancel(ICodeSenseEvents_CodeListCancelEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CodeListCancel(ICodeSenseEvents_CodeListCancelEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CodeListSelMade(ICodeSenseEvents_CodeListSelMadeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CodeListSelMade(ICodeSenseEvents_CodeListSelMadeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CodeList(ICodeSenseEvents_CodeListEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CodeList(ICodeSenseEvents_CodeListEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_FindWrapped(ICodeSenseEvents_FindWrappedEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_FindWrapped(ICodeSenseEvents_FindWrappedEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_OvertypeChange(ICodeSenseEvents_OvertypeChangeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_OvertypeChange(ICodeSenseEvents_OvertypeChangeEventHandler handler);

		/// <summary>
		/// Mouse handlers must match the ICodeSenseEvents_Mouse*EventHandler types named here, not
		/// the framework's own mouse delegates.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_MouseUp(ICodeSenseEvents_MouseUpEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_MouseUp(ICodeSenseEvents_MouseUpEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_MouseMove(ICodeSenseEvents_MouseMoveEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_MouseMove(ICodeSenseEvents_MouseMoveEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_MouseDown(ICodeSenseEvents_MouseDownEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_MouseDown(ICodeSenseEvents_MouseDownEventHandler handler);

		/// <summary>
		/// Key handlers likewise take the ICodeSenseEvents_Key*EventHandler types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_KeyPress(ICodeSenseEvents_KeyPressEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_KeyPress(ICodeSenseEvents_KeyPressEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_KeyUp(ICodeSenseEvents_KeyUpEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_KeyUp(ICodeSenseEvents_KeyUpEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_KeyDown(ICodeSenseEvents_KeyDownEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_KeyDown(ICodeSenseEvents_KeyDownEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_RegisteredCmd(ICodeSenseEvents_RegisteredCmdEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_RegisteredCmd(ICodeSenseEvents_RegisteredCmdEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CmdFailure(ICodeSenseEvents_CmdFailureEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CmdFailure(ICodeSenseEvents_CmdFailureEventHandler handler);

		/// <summary>
		/// add_DeleteLine attaches a handler to the event, while the DeleteLine method declared
		/// earlier sends a call to the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_DeleteLine(ICodeSenseEvents_DeleteLineEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_DeleteLine(ICodeSenseEvents_DeleteLineEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_RClick(ICodeSenseEvents_RClickEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_RClick(ICodeSenseEvents_RClickEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Return(ICodeSenseEvents_ReturnEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Return(ICodeSenseEvents_ReturnEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_RDblClick(ICodeSenseEvents_RDblClickEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_RDblClick(ICodeSenseEvents_RDblClickEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_DblClick(ICodeSenseEvents_DblClickEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_DblClick(ICodeSenseEvents_DblClickEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Click(ICodeSenseEvents_ClickEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Click(ICodeSenseEvents_ClickEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_KillFocus(ICodeSenseEvents_KillFocusEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_KillFocus(ICodeSenseEvents_KillFocusEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_SetFocus(ICodeSenseEvents_SetFocusEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_SetFocus(ICodeSenseEvents_SetFocusEventHandler handler);

		/// <summary>
		/// The Destroy and Create handlers are attached and detached the same way as every other
		/// pair here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Destroy(ICodeSenseEvents_DestroyEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Destroy(ICodeSenseEvents_DestroyEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Create(ICodeSenseEvents_CreateEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Create(ICodeSenseEvents_CreateEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_PropsChange(ICodeSenseEvents_PropsChangeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_PropsChange(ICodeSenseEvents_PropsChangeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_ShowProps(ICodeSenseEvents_ShowPropsEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_ShowProps(ICodeSenseEvents_ShowPropsEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_ModifiedChange(ICodeSenseEvents_ModifiedChangeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_ModifiedChange(ICodeSenseEvents_ModifiedChangeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_ViewChange(ICodeSenseEvents_ViewChangeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_ViewChange(ICodeSenseEvents_ViewChangeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_SelChange(ICodeSenseEvents_SelChangeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_SelChange(ICodeSenseEvents_SelChangeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_VScroll(ICodeSenseEvents_VScrollEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_VScroll(ICodeSenseEvents_VScrollEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_HScroll(ICodeSenseEvents_HScrollEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_HScroll(ICodeSenseEvents_HScrollEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Change(ICodeSenseEvents_ChangeEventHandler handler);

		/// <summary>
		/// remove_Change detaches a handler attached by add_Change, and this pair has the same
		/// shape as every other pair in the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Change(ICodeSenseEvents_ChangeEventHandler handler);
	}
}

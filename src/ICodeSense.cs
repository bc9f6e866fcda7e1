/*
 * Declares the methods that .NET callers use on the editor control: text, lines, selection,
 * colours, font styles, bookmarks, undo, clipboard, files and views. No method has a body, and
 * each call is marshaled to the native object. Strings travel as BSTR, Position, Range and Rect as
 * interface pointers, and colours as uint OLE_COLOR values. Both CodeSenseClass and the CodeSense
 * interface lead here, so Program's calls on its wrapped control pass through these slots.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CodeSense
{
	/// <summary>
	/// The editor control's dual interface, which CodeSenseClass implements. Its members stand in
	/// the same order and with the same DispIds as in CodeSenseClass, because calls through the
	/// interface go by vtable slot and by DispId alike.
	/// </summary>
	[Guid("95c95223-0bc8-4e26-8c0d-595d75795db5")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[DefaultMember("ColorSyntax")]
	[ComImport()]
	public interface ICodeSense
	{
		/// <summary>
		/// DispId -512 is the standard font property; this is its setter and takes an OLE font.
		/// </summary>
		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] [In()] stdole.IFontDisp ppFont);

		/// <summary>
		/// Position and Rect are declared empty in this code, so a caller can only hold such
		/// objects and hand them back, not read them.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetWord([MarshalAs(UnmanagedType.Interface)] [In()] Position Pos);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetWordLength([MarshalAs(UnmanagedType.Interface)] [In()] Position Pos, [In()] bool bLogical);

		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetTopIndex([In()] int lView);

		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTopIndex([In()] int lView, [In()] int lLine);

		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Range GetSel([In()] bool bNormalized);

		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSel([MarshalAs(UnmanagedType.Interface)] [In()] Range Sel, [In()] bool bMakeVisible);

		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Position GetSelFromPoint([In()] int lxClientPos, [In()] int lyClientPos);

		/// <summary>
		/// lView picks the view, as it does for GetTopIndex and SetTopIndex.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetVisibleLineCount([In()] int lView, [In()] bool bFullyVisible);

		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLine([In()] int lLine);

		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetLineLength([In()] int lLine);

		/// <summary>
		/// crColor is an unsigned OLE_COLOR laid out as 0x00BBGGRR, so 0x0000FF is red and 0xFF0000
		/// is blue.
		/// </summary>
		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetColor([In()] cmColorItem lColorItem, [ComAliasName("stdole.OLE_COLOR")] [In()] uint crColor);

		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		uint GetColor([In()] cmColorItem lColorItem);

		[DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenFile([MarshalAs(UnmanagedType.BStr)] [In()] string strFileName);

		[DispId(48)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveFile([MarshalAs(UnmanagedType.BStr)] [In()] string strFileName, [In()] bool bClearUndo);

		[DispId(49)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertFile([MarshalAs(UnmanagedType.BStr)] [In()] string strFileName, [MarshalAs(UnmanagedType.Interface)] [In()] Position InsertPos);

		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertText([MarshalAs(UnmanagedType.BStr)] [In()] string strText, [MarshalAs(UnmanagedType.Interface)] [In()] Position InsertPos);

		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReplaceText([MarshalAs(UnmanagedType.BStr)] [In()] string strText, [MarshalAs(UnmanagedType.Interface)] [In()] Range Range);

		/// <summary>
		/// The hit code is the return value; plView is a second result, written out.
		/// </summary>
		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		cmHitTestCode HitTest([In()] int lxClientPos, [In()] int lyClientPos, out int plView);

		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddText([MarshalAs(UnmanagedType.BStr)] [In()] string strText);

		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteLine([In()] int lLine);

		[DispId(55)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertLine([In()] int lLine, [MarshalAs(UnmanagedType.BStr)] [In()] string strLine);

		[DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectLine([In()] int lLine, [In()] bool bMakeVisible);

		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteSel();

		/// <summary>
		/// ReplaceSel works on the current selection, which Program sets with SelectLine just
		/// before this call.
		/// </summary>
		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReplaceSel([MarshalAs(UnmanagedType.BStr)] [In()] string strText);

		/// <summary>
		/// CmdData is an optional VARIANT, so a call may leave it out.
		/// </summary>
		[DispId(59)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExecuteCmd([In()] cmCommand lCommand, [MarshalAs(UnmanagedType.Struct)] [In(), Optional()] object CmdData);

		[DispId(60)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanUndo();

		[DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanRedo();

		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanCut();

		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanCopy();

		[DispId(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanPaste();

		[DispId(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Undo();

		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Redo();

		[DispId(67)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Cut();

		[DispId(68)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Copy();

		[DispId(69)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Paste();

		[DispId(70)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearUndoBuffer();

		[DispId(71)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsRecordingMacro();

		[DispId(72)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsPlayingMacro();

		[DispId(73)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDlgParent([In()] int lhWnd);

		/// <summary>
		/// Both the item and the style travel as enums, and GetFontStyle returns the same
		/// cmFontStyle type.
		/// </summary>
		[DispId(76)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFontStyle([In()] cmFontStyleItem lFontStyleItem, [In()] cmFontStyle byFontStyle);

		[DispId(77)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		cmFontStyle GetFontStyle([In()] cmFontStyleItem lFontStyleItem);

		/// <summary>
		/// SetItemData and GetItemData keep one int per line, the same shape as SetLineStyle and
		/// GetLineStyle below.
		/// </summary>
		[DispId(79)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetItemData([In()] int lLine, [In()] int lData);

		[DispId(80)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetItemData([In()] int lLine);

		[DispId(81)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLineStyle([In()] int lLine, [In()] int lStyle);

		[DispId(82)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetLineStyle([In()] int lLine);

		[DispId(83)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetBookmark([In()] int lLine, [In()] bool bVal);

		[DispId(84)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetBookmark([In()] int lLine);

		/// <summary>
		/// Lines travels by reference as a SAFEARRAY; GetAllBookmarks hands back an array through
		/// its out parameter.
		/// </summary>
		[DispId(85)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAllBookmarks([In()] ref Array Lines);

		[DispId(86)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAllBookmarks(out Array Lines);

		[DispId(90)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Rect PosFromChar([MarshalAs(UnmanagedType.Interface)] [In()] Position pPos);

		[DispId(94)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDivider([In()] int lLine, [In()] bool bVal);

		[DispId(95)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetDivider([In()] int lLine);

		/// <summary>
		/// The images for a line fit in one byte, so SetMarginImages and GetMarginImages carry at
		/// most eight bits per line.
		/// </summary>
		[DispId(97)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetMarginImages([In()] int lLine, [In()] byte byImages);

		[DispId(98)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		byte GetMarginImages([In()] int lLine);

		/// <summary>
		/// The image list is passed as a late-bound IDispatch object rather than as a typed
		/// interface.
		/// </summary>
		[DispId(100)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void let_ImageList([MarshalAs(UnmanagedType.IDispatch)] [In()] object ppImageList);

		/// <summary>
		/// DispId -552 is the standard About-box id; the hidden flag keeps the method out of
		/// type-library browsers.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void AboutBox();

		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PrintContents(int hDC, int lFlags);

		[DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCaretPos([In()] int lLine, [In()] int lCol);

		/// <summary>
		/// ViewColToBufferCol and BufferColToViewCol convert a column on lLine in each direction
		/// between the view and buffer scales.
		/// </summary>
		[DispId(106)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ViewColToBufferCol([In()] int lLine, [In()] int lViewCol);

		[DispId(107)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int BufferColToViewCol([In()] int lLine, [In()] int lBuffCol);

		[DispId(151)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateControlPositions();
	}
}

/*
 * Lets managed code create the COM object behind CodeTipHighlightClass with `new`. Destroy and
 * let_Font forward through its interfaces, and the font travels as an IFontDisp pointer under
 * OLE's stock Font ID.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CodeSense
{
	[Guid("739908fb-2be8-40be-9ddd-b486289bf04b")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("hWnd")]
	[ComImport()]
	public class CodeTipHighlightClass : ICodeTipHighlight, CodeTipHighlight
	{
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Destroy();

		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] [In()] stdole.IFontDisp ppFont);
	}
}

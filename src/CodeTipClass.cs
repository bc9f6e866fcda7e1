/*
 * Lets managed code create this COM object with `new`. Both extern methods forward through its
 * interfaces, and let_Font passes an IFontDisp pointer under OLE's stock Font ID.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CodeSense
{
	[Guid("9fcf6bf7-2185-4a42-ad34-ff65fb4910b2")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("hWnd")]
	[ComImport()]
	public class CodeTipClass : ICodeTip, CodeTip
	{
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Destroy();

		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] [In()] stdole.IFontDisp ppFont);
	}
}

/*
 * Lets managed code create the COM object behind CodeTipFuncHighlightClass with `new` and call
 * Destroy and let_Font on it. The runtime forwards both calls and turns a failing HRESULT into a
 * COMException.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CodeSense
{
	[Guid("b1f5ab74-65b5-49fb-8a7c-221987bf09a4")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("hWnd")]
	[ComImport()]
	public class CodeTipFuncHighlightClass : ICodeTipFuncHighlight, CodeTipFuncHighlight
	{
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Destroy();

		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] [In()] stdole.IFontDisp ppFont);
	}
}

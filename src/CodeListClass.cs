/*
 * Lets managed code create a COM list object with `new` and call it. Each extern method has no
 * managed body, so the runtime forwards every call through the COM interface the class implements.
 * Strings travel as BSTRs, the optional object arguments as VARIANTs, and a failing HRESULT is
 * raised as a COMException.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CodeSense
{
	/// <summary>
	/// The Guid is the CLSID COM creates for `new CodeListClass()`. ClassInterfaceType.None means
	/// no class interface is exposed, so COM sees only ICodeList and CodeList.
	/// </summary>
	[Guid("8de7e400-050c-4b69-9ee7-2e9b0ccfd943")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("hWnd")]
	[ComImport()]
	public class CodeListClass : ICodeList, CodeList
	{
		/// <summary>
		/// ImageIndex and ItemData may be left out. The int the control returns comes back
		/// unchanged.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddItem([MarshalAs(UnmanagedType.BStr)] [In()] string strAdd, [MarshalAs(UnmanagedType.Struct)] [In(), Optional()] object ImageIndex, [MarshalAs(UnmanagedType.Struct)] [In(), Optional()] object ItemData);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetItemText([In()] int ItemIndex);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetItemData([In()] int ItemIndex);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindString([MarshalAs(UnmanagedType.BStr)] [In()] string strFind, [MarshalAs(UnmanagedType.Struct)] [In(), Optional()] object bAcceptPartial);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Destroy();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteItem([In()] int ItemIndex);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnableHotTracking([MarshalAs(UnmanagedType.Struct)] [In(), Optional()] object bEnable);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int InsertItem([In()] int lIndex, [MarshalAs(UnmanagedType.BStr)] [In()] string strAdd, [MarshalAs(UnmanagedType.Struct)] [In(), Optional()] object ImageIndex, [MarshalAs(UnmanagedType.Struct)] [In(), Optional()] object ItemData);

		/// <summary>
		/// -512 is OLE's stock Font dispatch ID. The font crosses as an IFontDisp interface
		/// pointer.
		/// </summary>
		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] [In()] stdole.IFontDisp ppFont);
	}
}

namespace CodeSense
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The GUID is the same as that of the CodeList interface, so either type asks the object for
    /// the same interface.
    /// </summary>
    [ComImport, Guid("BA4A1EBD-AF16-407E-93A8-C440ABDAC9B5"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), DefaultMember("hWnd")]
    public interface ICodeList
    {
        /// <summary>
        /// ImageIndex and ItemData are optional VARIANTs: one the caller leaves out, as in
        /// AddItem("Console"), arrives as Type.Missing.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddItem([In, MarshalAs(UnmanagedType.BStr)] string strAdd, [Optional, MarshalAs(UnmanagedType.Struct), In] object ImageIndex, [Optional, MarshalAs(UnmanagedType.Struct), In] object ItemData);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemText([In] int ItemIndex);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetItemData([In] int ItemIndex);
        /// <summary>
        /// bAcceptPartial is an optional VARIANT too, so the receiver has to tell an omitted flag
        /// apart from an explicit false.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FindString([In, MarshalAs(UnmanagedType.BStr)] string strFind, [Optional, MarshalAs(UnmanagedType.Struct), In] object bAcceptPartial);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Destroy();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteItem([In] int ItemIndex);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableHotTracking([Optional, In, MarshalAs(UnmanagedType.Struct)] object bEnable);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int InsertItem([In] int lIndex, [In, MarshalAs(UnmanagedType.BStr)] string strAdd, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ImageIndex, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ItemData);
        /// <summary>
        /// DispId -512 is the standard font property; the font arrives as an interface pointer.
        /// </summary>
        [DispId(-512), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] stdole.IFontDisp ppFont);
    }
}

namespace CodeSense
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Extern COM class: every method is forwarded to the native object at runtime, so signatures
    /// and DispIds here must match its type library exactly.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("0458139D-32E9-4C43-876B-73B0A21A4E9C"), DefaultMember("hWnd")]
    public class CodeTipMultiFuncClass : ICodeTipMultiFunc, CodeTipMultiFunc
    {
        // Methods
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Destroy();
        /// <summary>
        /// DispId -512 is the standard OLE font property; the let_ form assigns the font by value,
        /// so the caller keeps its own IFontDisp reference.
        /// </summary>
        [SpecialName, DispId(-512), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
    }

    /// <summary>
    /// Dual, non-extensible dispatch interface: the DispId on each member must match the native
    /// component's dispatch table, so renumbering or reordering breaks late-bound callers.
    /// </summary>
    [ComImport, Guid("BA4A1EBD-AF16-407E-93A8-C440ABDAC9B5"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), DefaultMember("hWnd")]
    public interface ICodeList
    {
        /// <summary>
        /// Optional parameters are marshalled as VARIANTs; leaving one out passes a
        /// missing-argument VARIANT, so native defaults apply instead of zero.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddItem([In, MarshalAs(UnmanagedType.BStr)] string strAdd, [Optional, MarshalAs(UnmanagedType.Struct), In] object ImageIndex, [Optional, MarshalAs(UnmanagedType.Struct), In] object ItemData);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemText([In] int ItemIndex);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetItemData([In] int ItemIndex);
        /// <summary>
        /// bAcceptPartial is a VARIANT, not a bool, so omitting it is distinct from passing false.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FindString([In, MarshalAs(UnmanagedType.BStr)] string strFind, [Optional, MarshalAs(UnmanagedType.Struct), In] object bAcceptPartial);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Destroy();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteItem([In] int ItemIndex);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableHotTracking([Optional, In, MarshalAs(UnmanagedType.Struct)] object bEnable);
        /// <summary>
        /// Index-based members take an int index into the list's current order, so indexes shift
        /// after InsertItem or DeleteItem.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int InsertItem([In] int lIndex, [In, MarshalAs(UnmanagedType.BStr)] string strAdd, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ImageIndex, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ItemData);
        [DispId(-512), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] stdole.IFontDisp ppFont);
    }

    /// <summary>
    /// Process-wide settings object; changes to hot keys, commands, macros and languages affect
    /// every editor sharing the native component.
    /// </summary>
    [ComImport, Guid("5DFD0E0D-A13D-4B57-9A3C-FBB7B4072BE1"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("FindMRUList"), ClassInterface(ClassInterfaceType.None)]
    public class GlobalsClass : IGlobals, Globals
    {
        // Methods
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetHotKeys(out Array HotKeysBuff);
        /// <summary>
        /// The buffer is passed by reference as a SAFEARRAY; it is meant to be one obtained from
        /// GetHotKeys, whose contents only the native side interprets.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetHotKeys([In] ref Array HotKeysBuff);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetDefaultHotKeys();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HotKey GetHotKeyForCmd([In] cmCommand lCmd, [In] int lNum);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetNumHotKeysForCmd([In] cmCommand lCmd);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterHotKey([In, MarshalAs(UnmanagedType.Interface)] HotKey pHotKey, [In] cmCommand lCmd);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterHotKey([In, MarshalAs(UnmanagedType.Interface)] HotKey pHotKey);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCommandString([In] cmCommand lCmd, [In] bool bDescription);
        /// <summary>
        /// Macro contents travel as an opaque SAFEARRAY; round-trip them through GetMacro and
        /// SetMacro unchanged.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetMacro([In] int lMacro, out Array MacroBuff);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMacro([In] int lMacro, [In] ref Array MacroBuff);
        /// <summary>
        /// Registers a host-defined command id under a name and description, which GetCommandString
        /// then reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void RegisterCommand([In] int lCmdId, [MarshalAs(UnmanagedType.BStr), In] string strName, [MarshalAs(UnmanagedType.BStr), In] string strDescription);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterCommand([In] int lCmdId);
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Language GetLanguageDef([In, MarshalAs(UnmanagedType.BStr)] string strName);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterAllLanguages();
        /// <summary>
        /// Languages are keyed by strName; GetLanguageDef and UnregisterLanguage look them up by
        /// the same string.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterLanguage([MarshalAs(UnmanagedType.BStr), In] string strName, [In, MarshalAs(UnmanagedType.Interface)] Language LanguageDef);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterLanguage([In, MarshalAs(UnmanagedType.BStr)] string strName);
    }
}

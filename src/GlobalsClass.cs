/*
 * A managed wrapper for a COM object, identified by a CLSID, that holds editor-wide settings: hot
 * key tables, the commands that hot keys are bound to, numbered macro buffers and named language
 * definitions. No method has a managed body. Each call is forwarded by the runtime to the COM
 * object, so all state lives on the COM side and is shared by every caller that uses the same
 * instance.
 */
namespace CodeSense
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// With ComImport and this Guid, constructing the class creates the COM object through its
    /// CLSID. ClassInterfaceType.None generates no class interface, so callers reach the object
    /// through IGlobals or Globals.
    /// </summary>
    [ComImport, Guid("5DFD0E0D-A13D-4B57-9A3C-FBB7B4072BE1"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("FindMRUList"), ClassInterface(ClassInterfaceType.None)]
    public class GlobalsClass : IGlobals, Globals
    {
        // Methods
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetHotKeys(out Array HotKeysBuff);
        /// <summary>
        /// With In on a ref parameter, the array is marshaled only from the caller to the COM
        /// object, and any changes the callee makes are not copied back.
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
        /// <summary>
        /// The result is marshaled as a BSTR and arrives as a managed string.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCommandString([In] cmCommand lCmd, [In] bool bDescription);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetMacro([In] int lMacro, out Array MacroBuff);
        /// <summary>
        /// The same lMacro number that GetMacro reads from selects the buffer that is written here.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMacro([In] int lMacro, [In] ref Array MacroBuff);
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
        /// DispIds 2 and 3 fall below the hot key members, which confirms that the numbering comes
        /// from the type library and not from source order.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterLanguage([MarshalAs(UnmanagedType.BStr), In] string strName, [In, MarshalAs(UnmanagedType.Interface)] Language LanguageDef);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterLanguage([In, MarshalAs(UnmanagedType.BStr)] string strName);
    }
}

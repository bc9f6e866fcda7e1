/*
 * Imports the COM interface that manages language definitions keyed by name, hot keys bound to
 * commands, command strings, numbered macros and custom command ids. Strings cross as BSTRs and
 * buffers as System.Array. The interface is dual, and its members carry explicit DispIds from 2 to
 * 17, so the declaration order fixes the vtable slots and must not change.
 */
namespace CodeSense
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    [System.Runtime.InteropServices.GuidAttribute("11065D3D-3A32-4170-962A-8A0F168DB117")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [System.Reflection.DefaultMemberAttribute("FindMRUList")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGlobals
    {
        /// <summary>
        /// RegisterLanguage, UnregisterLanguage and GetLanguageDef all key on the strName string,
        /// passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void RegisterLanguage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string strName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] Language LanguageDef);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void UnregisterLanguage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string strName);
        
        /// <summary>
        /// The hot-key table comes back as an out System.Array, which the default marshaler treats
        /// as a SAFEARRAY. SetHotKeys passes its array by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void GetHotKeys(out System.Array HotKeysBuff);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SetHotKeys([System.Runtime.InteropServices.In()] ref System.Array HotKeysBuff);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void ResetDefaultHotKeys();
        
        /// <summary>
        /// lNum selects among the hot keys for lCmd. GetNumHotKeysForCmd returns an int for the
        /// same command, which can bound lNum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        HotKey GetHotKeyForCmd([System.Runtime.InteropServices.In()] cmCommand lCmd, [System.Runtime.InteropServices.In()] int lNum);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int GetNumHotKeysForCmd([System.Runtime.InteropServices.In()] cmCommand lCmd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void RegisterHotKey([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] HotKey pHotKey, [System.Runtime.InteropServices.In()] cmCommand lCmd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void UnregisterHotKey([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] HotKey pHotKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        string GetCommandString([System.Runtime.InteropServices.In()] cmCommand lCmd, [System.Runtime.InteropServices.In()] bool bDescription);
        
        /// <summary>
        /// Macro slots are chosen by the int lMacro. GetMacro returns a slot's buffer through out,
        /// and SetMacro takes one by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void GetMacro([System.Runtime.InteropServices.In()] int lMacro, out System.Array MacroBuff);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void SetMacro([System.Runtime.InteropServices.In()] int lMacro, [System.Runtime.InteropServices.In()] ref System.Array MacroBuff);
        
        /// <summary>
        /// Custom commands take an int id rather than a cmCommand, so ids outside the named members
        /// can be passed. UnregisterCommand takes the same int id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void RegisterCommand([System.Runtime.InteropServices.In()] int lCmdId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string strName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string strDescription);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void UnregisterCommand([System.Runtime.InteropServices.In()] int lCmdId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        Language GetLanguageDef([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string strName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void UnregisterAllLanguages();
    }
}

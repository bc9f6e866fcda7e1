/*
 * Imports a code-tip interface derived from ICodeTip. COM interop does not carry inherited members
 * into a derived interface's vtable, so Destroy and let_Font are redeclared with new, in the base
 * order and with the base DispIds. Reordering or dropping them shifts every later slot.
 */
namespace CodeSense
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    [System.Runtime.InteropServices.GuidAttribute("BD846BB3-25EA-4566-82D3-4C1F790D6747")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [System.Reflection.DefaultMemberAttribute("hWnd")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICodeTipFuncHighlight : ICodeTip
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        new void Destroy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        new void let_Font([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
    }
}

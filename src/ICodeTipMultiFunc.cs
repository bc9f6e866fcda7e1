/*
 * Imports a code-tip interface derived from ICodeTipFuncHighlight. Interop vtables leave out
 * inherited members, so Destroy and let_Font are declared again with new, in the same order and
 * with the same DispIds as the base, to keep the COM slot layout intact.
 */
namespace CodeSense
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    [System.Runtime.InteropServices.GuidAttribute("9708C966-49FD-44C1-90C7-3615BADB1215")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [System.Reflection.DefaultMemberAttribute("hWnd")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICodeTipMultiFunc : ICodeTipFuncHighlight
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

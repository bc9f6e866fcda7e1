/*
 * Imports a second code-tip interface derived from ICodeTip. Because interop vtables exclude
 * inherited members, it redeclares Destroy and let_Font with new, keeping the base order and
 * DispIds 4 and -512, so its slots match the COM layout.
 */
namespace CodeSense
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    [System.Runtime.InteropServices.GuidAttribute("1523D89A-5D87-479C-914E-A3070F37441B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [System.Reflection.DefaultMemberAttribute("hWnd")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICodeTipHighlight : ICodeTip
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

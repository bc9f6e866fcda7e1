/*
 * Imports the base code-tip COM interface as a dual, non-extensible dispatch interface. Calls on
 * it go through the runtime to the COM object, since its members have no managed bodies.
 */
namespace CodeSense
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    [System.Runtime.InteropServices.GuidAttribute("20CCBF7B-FC8D-42E7-9F22-99100C76AA7E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [System.Reflection.DefaultMemberAttribute("hWnd")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICodeTip
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Destroy();
        
        /// <summary>
        /// DispId -512 is the standard COM dispatch id for a font property. This is its setter
        /// form, which takes an IFontDisp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        void let_Font([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
    }
}

/*
 * Declares the creatable multi-function tooltip coclass. It is an extern class whose methods have
 * no body, so the runtime sends each call to the COM object by the interface's slot and DispId.
 */
namespace CodeSense
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("0458139D-32E9-4C43-876B-73B0A21A4E9C"), DefaultMember("hWnd")]
    public class CodeTipMultiFuncClass : ICodeTipMultiFunc, CodeTipMultiFunc
    {
        // Methods
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Destroy();
        /// <summary>
        /// DispId -512 is the standard font property, so let_Font is its setter.
        /// </summary>
        [SpecialName, DispId(-512), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
    }
}

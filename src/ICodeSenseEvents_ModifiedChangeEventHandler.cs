/*
 * Defines the modified-change handler signature, which takes only the control as a COM interface
 * and returns nothing.
 */
namespace CodeSense
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICodeSenseEvents_ModifiedChangeEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CodeSense Control);
}

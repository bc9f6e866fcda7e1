/*
 * Defines the kill-focus handler signature, which takes only the control, marshaled as a COM
 * interface, and returns nothing.
 */
namespace CodeSense
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICodeSenseEvents_KillFocusEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CodeSense Control);
}

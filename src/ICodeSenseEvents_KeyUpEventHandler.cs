/*
 * Defines the key-up handler signature: the control as a COM interface, a key code, a shift state,
 * and an out pbStop that every handler must set.
 */
namespace CodeSense
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICodeSenseEvents_KeyUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CodeSense Control, [System.Runtime.InteropServices.InAttribute()] int KeyCode, [System.Runtime.InteropServices.InAttribute()] int Shift, out bool pbStop);
}

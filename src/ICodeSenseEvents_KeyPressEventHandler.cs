/*
 * Defines the key-press handler signature: the control marshaled as a COM interface, two ints, and
 * an out bool pbStop that every handler must assign.
 */
namespace CodeSense
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICodeSenseEvents_KeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CodeSense Control, [System.Runtime.InteropServices.InAttribute()] int KeyAscii, [System.Runtime.InteropServices.InAttribute()] int Shift, out bool pbStop);
}

/*
 * Defines the mouse-move handler signature: the control, button and shift ints, X and Y, and an
 * out bool pbStop that each handler must assign on every path.
 */
namespace CodeSense
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICodeSenseEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CodeSense Control, [System.Runtime.InteropServices.InAttribute()] int Button, [System.Runtime.InteropServices.InAttribute()] int Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, out bool pbStop);
}

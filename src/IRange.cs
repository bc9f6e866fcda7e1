/*
 * Imports a range COM interface with three methods, along with the creatable class RangeClass that
 * implements it. Because RangeClass is ComImport, its extern methods have no managed bodies and
 * its instances are created through COM. ClassInterfaceType.None means it exposes only the
 * interfaces it lists.
 */
namespace CodeSense
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    [System.Runtime.InteropServices.GuidAttribute("6CB7A54F-E406-4074-BB5E-6DEB17AC0010")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [System.Reflection.DefaultMemberAttribute("StartLineNo")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IRange
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool IsEmpty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Empty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Normalize();
    }
    
    /// <summary>
    /// Each method repeats the interface's DispId (4, 5 and 6), so a call through the class and a
    /// call through IRange reach the same dispatch member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("94D8D56F-73D3-4F3A-B1C0-F77EF1B2CB63")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [System.Reflection.DefaultMemberAttribute("StartLineNo")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class RangeClass : IRange, Range
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern bool IsEmpty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void Empty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Normalize();
    }

}

/*
 * Wraps a creatable COM shading object with two members. Copy returns a ShadingClass. Draw takes a
 * DrawingClass by reference in both directions, a 16-bit YAxisDirection and a ShowHidden flag that
 * is false when omitted.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TALTAREN_General40;

namespace ObvaVel
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AA4BC3F1-A699-46D9-A12F-43BF6658C83F")]
    public class ShadingClassClass : _ShadingClass, ShadingClass
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ShadingClass Copy();
        [DispId(0x6003000a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In, Out, MarshalAs(UnmanagedType.Interface)] ref DrawingClass DC, [In] short YAxisDirection, [In] bool ShowHidden = false);
    }
}

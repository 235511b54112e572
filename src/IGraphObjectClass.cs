/*
 * Declares a COM class, not marked creatable, for the _IGraphObject interface with two members.
 * GetDistance returns a float for the point parmX, parmY and takes a DrawingClass passed by
 * reference in both directions. ShowProperties takes no arguments and returns nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TALTAREN_General40;

namespace ObvaVel
{
    [Guid("8BC3631E-7248-45E7-889C-A5F39280A37D")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class IGraphObjectClass : _IGraphObject, IGraphObject
    {
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float GetDistance([Out, In, MarshalAs(UnmanagedType.Interface)] ref DrawingClass DC, [In] float parmX, [In] float parmY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030001)]
        public virtual extern void ShowProperties();
    }
}

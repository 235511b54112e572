/*
 * Wraps a creatable COM object with the members of the GraphMarkupClass interfaces and also of
 * _IGraphObject. Draw and GetDistance both take a DrawingClass by reference. GetDistance also
 * takes a point as parmX and parmY and returns a float. SaveMarkUp takes a file string and a graph
 * type string, and LoadMarkUp reads from a DAO Recordset. The two _IGraphObject members are
 * implemented explicitly at the end.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TALTAREN_General40;
using DAO;

namespace ObvaVel
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E709E7C0-F401-4D2F-8C97-5D22489312DB")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class GraphMarkupClassClass : _GraphMarkupClass, GraphMarkupClass, _IGraphObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030015)]
        public virtual extern GraphMarkupClass Copy();
        /// <summary>
        /// DC is passed both ways, so the COM side may replace the DrawingClass reference the
        /// caller holds; ShowHidden is false when left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030016)]
        public virtual extern void Draw([Out, In, MarshalAs(UnmanagedType.Interface)] ref DrawingClass DC, [In] bool ShowHidden = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030017)]
        public virtual extern float GetDistance([Out, In, MarshalAs(UnmanagedType.Interface)] ref DrawingClass DC, [In] float parmX, [In] float parmY);
        /// <summary>
        /// Both strings are passed by reference in both directions, so callers must pass variables,
        /// and those variables may hold new values on return.
        /// </summary>
        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveMarkUp([Out, In, MarshalAs(UnmanagedType.BStr)] ref string File, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string GraphType);
        /// <summary>
        /// rs is passed both ways, so the callee may swap the Recordset reference held by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030019)]
        public virtual extern void LoadMarkUp([Out, In, MarshalAs(UnmanagedType.Interface)] ref Recordset rs);
        [DispId(0x6003001a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowProperties();

        /// <summary>
        /// This explicit implementation serves calls made through an _IGraphObject reference; they
        /// resolve here rather than to the public GetDistance above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern float _IGraphObject.GetDistance([Out, In, MarshalAs(UnmanagedType.Interface)] ref DrawingClass DC, [In] float parmX, [In] float parmY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void _IGraphObject.ShowProperties();
    }
}

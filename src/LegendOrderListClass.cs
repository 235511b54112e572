/*
 * Declares a COM list class, not marked creatable, with Add and Remove. Each of them takes a
 * CurveClass by reference in both directions, so the callee may change the reference the caller
 * holds, and callers must pass a variable rather than an expression.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaVel
{
    [ComImport]
    [Guid("BB6D4851-A182-43C1-A3EF-F8BD9E43687A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class LegendOrderListClass : _LegendOrderList, LegendOrderList
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030003)]
        public virtual extern void Add([Out, In, MarshalAs(UnmanagedType.Interface)] ref CurveClass crv);
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([Out, In, MarshalAs(UnmanagedType.Interface)] ref CurveClass crv);
    }
}

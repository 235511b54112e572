/*
 * Declares a COM class, not marked creatable, with two property setters, and each setter takes
 * another LegendOrderClass. No getters or other members are declared on the class itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaVel
{
    [Guid("53E6ED2B-D469-43F7-8A65-963DE8723ABD")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class LegendOrderClassClass : _LegendOrderClass, LegendOrderClass
    {
        /// <summary>
        /// SpecialName together with the let_ prefix marks this member as the setter half of a COM
        /// property rather than an ordinary method. The value is passed as an interface, not by
        /// reference.
        /// </summary>
        [SpecialName]
        [DispId(0x68030001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_NextLegend([In, MarshalAs(UnmanagedType.Interface)] LegendOrderClass p0);
        [SpecialName]
        [DispId(0x68030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_PrevLegend([In, MarshalAs(UnmanagedType.Interface)] LegendOrderClass p0);
    }
}

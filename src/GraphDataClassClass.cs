/*
 * Declares a creatable COM class whose three methods are forwarded by the runtime to the
 * underlying COM object. Copy returns a GraphDataClass. Load and Save each take a project name, a
 * graph type and an optional path, all as BSTR strings. No managed fields are declared, so any
 * state lives on the COM side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaVel
{
    /// <summary>
    /// The Guid is the class ID used to create the COM object when this class is constructed with
    /// new, and FCanCreate marks the class as creatable.
    /// </summary>
    [Guid("FB046222-7C32-491A-BEA2-8EF158584923")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class GraphDataClassClass : _GraphDataClass, GraphDataClass
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030006)]
        public virtual extern GraphDataClass Copy();
        /// <summary>
        /// CerbdbPath carries the Optional attribute, so callers may leave it out; ProjectName and
        /// GraphType are input only.
        /// </summary>
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In, MarshalAs(UnmanagedType.BStr)] string GraphType, [In, Optional, MarshalAs(UnmanagedType.BStr)] string CerbdbPath);
        [DispId(0x6003000a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In, MarshalAs(UnmanagedType.BStr)] string GraphType, [In, Optional, MarshalAs(UnmanagedType.BStr)] string CerbdbPath);
    }
}

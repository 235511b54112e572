/*
 * Declares the dual COM interface for graph data objects. Copy returns another GraphDataClass, and
 * Load and Save take a project name and graph type.
 */
namespace ObvaVel
{
	using System.Runtime.InteropServices;
	using TALTAREN_General40;

	[ComImport()]
	[Guid("C678D7C1-DA9D-4300-8A19-A765745B9FCF")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _GraphDataClass
	{
		[DispId(1610809350)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GraphDataClass Copy();
		/// <summary>
		/// CerbdbPath is optional in both Load and Save, and every string crosses as a BSTR.
		/// </summary>
		[DispId(1610809353)]
		void Load([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In, MarshalAs(UnmanagedType.BStr)] string GraphType, [In, Optional, MarshalAs(UnmanagedType.BStr)] string CerbdbPath);
		[DispId(1610809354)]
		void Save([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In, MarshalAs(UnmanagedType.BStr)] string GraphType, [In, Optional, MarshalAs(UnmanagedType.BStr)] string CerbdbPath);
	}
}

/*
 * Declares the dual COM interface that links LegendOrderClass items to their next and previous
 * neighbours.
 */
namespace ObvaVel
{
	using System.Runtime.InteropServices;

	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("F93AAE72-9843-4118-A0EA-83E4D566E66B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _LegendOrderClass
	{
		/// <summary>
		/// Only the setters for NextLegend and PrevLegend are declared here, so the links cannot be
		/// read back through this interface.
		/// </summary>
		[DispId(1745027073)]
		void let_NextLegend([In, MarshalAs(UnmanagedType.Interface)] LegendOrderClass p0);
		[DispId(1745027072)]
		void let_PrevLegend([In, MarshalAs(UnmanagedType.Interface)] LegendOrderClass p0);
	}
}

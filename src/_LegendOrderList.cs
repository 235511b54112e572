/*
 * Declares the dual COM interface for adding CurveClass items to a legend order list and removing
 * them, with each curve passed by reference.
 */
namespace ObvaVel
{
	using System.Runtime.InteropServices;
	using TALTAREN_General40;

	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("08565C1D-DF47-45CF-B46A-A1C3BFEB733D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _LegendOrderList
	{
		[DispId(1610809347)]
		void Add([In, Out] ref CurveClass crv);
		[DispId(1610809348)]
		void Remove([In, Out] ref CurveClass crv);
	}
}

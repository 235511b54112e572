/*
 * Declares the dual COM interface shared by graph objects. GetDistance returns a float for a point
 * given with a DrawingClass, and ShowProperties takes no arguments.
 */
namespace ObvaVel
{
	using System.Runtime.InteropServices;
	using TALTAREN_General40;

	[ComImport()]
	[Guid("8EFC5D1C-ADE5-41B4-A2CA-F4AF765D3ED0")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _IGraphObject
	{
		[DispId(1610809344)]
		float GetDistance([In, Out] ref DrawingClass DC, [In] float parmX, [In] float parmY);
		[DispId(1610809345)]
		void ShowProperties();
	}
}

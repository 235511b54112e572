/*
 * Declares the dual COM interface for a line legend: refreshing it, showing or hiding its handles,
 * setting drag lines, and printing it into a rectangle on a DrawingClass.
 */
namespace ObvaVel
{
	using System.Runtime.InteropServices;
	using TALTAREN_General40;

	[ComImport()]
	[Guid("EA52151D-0FA0-48AD-AC11-6AD087ECA438")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _LineLegend
	{
		[DispId(1610809353)]
		void Refresh();
		[DispId(1610809354)]
		void HideHandles();
		/// <summary>
		/// PrevB and NextB are floats passed in/out by reference.
		/// </summary>
		[DispId(1610809355)]
		void ShowHandles([In, Out] ref float PrevB, [In, Out] ref float NextB);
		[DispId(1610809356)]
		void SetDragLines();
		/// <summary>
		/// Left, Top, Width and Height give the print rectangle, as in PrintGraph on _GraphCtl but
		/// with no LeaveGraphScale argument.
		/// </summary>
		[DispId(1610809374)]
		void PrintLegend([In, Out] ref DrawingClass pDraw, [In] float Left, [In] float Top, [In] float Width, [In] float Height);
	}
}

/*
 * Declares the dual COM interface for graph markup objects. These can be copied, drawn onto a
 * DrawingClass, measured against a point, saved under a file and graph type, and loaded from a DAO
 * Recordset.
 */
namespace ObvaVel
{
	using System.Runtime.InteropServices;
	using DAO;
	using TALTAREN_General40;

	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("7EC998A8-57EB-4315-9867-AC5D5EF5CE04")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _GraphMarkupClass
	{
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GraphMarkupClass Copy();
		/// <summary>
		/// ShowHidden is sent as false when omitted.
		/// </summary>
		[DispId(1610809366)]
		void Draw([In, Out, MarshalAs(UnmanagedType.Interface)] ref DrawingClass DC, [In] bool ShowHidden = false);
		/// <summary>
		/// Has the same signature as GetDistance on _IGraphObject, with the point given in parmX
		/// and parmY.
		/// </summary>
		[DispId(1610809367)]
		float GetDistance([In, Out] ref DrawingClass DC, [In] float parmX, [In] float parmY);
		[DispId(1610809368)]
		void SaveMarkUp([In, Out, MarshalAs(UnmanagedType.BStr)] ref string File, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string GraphType);
		/// <summary>
		/// The DAO Recordset is passed by reference.
		/// </summary>
		[DispId(1610809369)]
		void LoadMarkUp([In, Out] ref Recordset rs);
		[DispId(1610809370)]
		void ShowProperties();
	}
}

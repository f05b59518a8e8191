/*
 * Reads and writes source power calibration values for one source port through a vtable-only
 * interface (InterfaceIsIUnknown), so there is no IDispatch path.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace GallaRel
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A3691ADA-B698-11D5-A56A-0010B509531C"), TypeLibType(TypeLibTypeFlags.FDual)]
	public interface ISourcePowerCalData
	{
		/// <summary>
		/// pNumValues is passed in both directions, and pVals is marshaled as a pointer to the
		/// float location that the caller passes.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void getSourcePowerCalDataScalar([In] int SourcePort, [In, Out] ref int pNumValues, out float pVals);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void putSourcePowerCalDataScalar([In] int SourcePort, [In] int NumValues, [In] ref float pVals);
	}
}

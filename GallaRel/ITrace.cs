/*
 * Declares a dual COM interface for one trace, with AutoScale at DispId 1 and a restricted Init
 * that takes an integer trace handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace GallaRel
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("251E2B5B-90B3-11D3-B43D-001083344685")]
	public interface ITrace
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		void AutoScale();

		[DispId(999), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Init([In] int iTraceHandle);
	}

}

/*
 * Declares a dual COM interface for a measurement's transform, with SetFrequencyLowPass at DispId
 * 9 and a restricted Init keyed by measurement number; DefaultMember names Start.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace GallaRel
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("A52373A0-F945-11D3-988B-0060B0C33310"), DefaultMember("Start")]
	public interface ITransform
	{
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetFrequencyLowPass();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), 
		DispId(999), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Init([In] int lMeasNum);
	}

}

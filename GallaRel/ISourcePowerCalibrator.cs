/*
 * Declares the dual COM interface behind a source power calibration. Its methods set the
 * calibration method, channel, port and power, acquire readings from a chosen device, apply the
 * correction values, and abort an acquisition.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace GallaRel
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("6E8B9448-B69B-11D5-A56A-0010B509531C")]
	public interface ISourcePowerCalibrator
	{
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetCalInfo([In] NASourcePowerCalMethod enumCalMethod, [In] int Channel, [In] int SourcePort, [In] double CalPower);

		/// <summary>
		/// bSynchronize defaults to false when the caller leaves it out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
		void AcquirePowerReadings([In] NAPowerAcquisitionDevice enumAcqDevice, [In, Optional, DefaultParameterValue(false)] bool bSynchronize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
		void ApplyPowerCorrectionValues();

		[DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AbortPowerAcquisition();

		/// <summary>
		/// Init carries TypeLibFunc FRestricted, the restricted flag, and uses DispId 999 like the other
		/// Init members in this layer.
		/// </summary>
		[DispId(999), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Init();
	}

}

/*
 * Declares the dual COM collection of PowerSensor objects: Item looks one up by a VARIANT index,
 * GetEnumerator lets foreach walk it, and the restricted Init binds the collection to a
 * SourcePowerCalibrator.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;
namespace GallaRel
{

/// <summary>
/// TypeLibType combines the dual and dispatchable flags, so calls can go through either the
/// vtable or IDispatch.
/// </summary>
[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("F04682D8-B6A3-11D5-A56A-0010B509531C"), DefaultMember("Item")] 
public interface IPowerSensors : IEnumerable
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
	[return: MarshalAs(UnmanagedType.Interface)]
	PowerSensor Item([In, MarshalAs(UnmanagedType.Struct)] object index);

	[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(999)]
	void Init([In, MarshalAs(UnmanagedType.Interface)] SourcePowerCalibrator pCalibrator);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	new IEnumerator GetEnumerator();
}

}

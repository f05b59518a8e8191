/*
 * Declares the dual COM collection of sweep Segment objects. Item and GetEnumerator read the
 * collection, Add and Remove change it, and the restricted Init ties it to a Channel.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;
namespace GallaRel
{

[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("CC4B6CF7-EA24-11D3-9886-0060B0C33310"), DefaultMember("Item")] 
public interface ISegments : IEnumerable
{
	/// <summary>
	/// DispId 0 makes Item the default member, which matches the DefaultMember attribute; the index
	/// is passed across as a VARIANT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Segment Item([In, MarshalAs(UnmanagedType.Struct)] object index);

	/// <summary>
	/// DefaultParameterValue supplies a size of 1 when the argument is omitted, so Add(index)
	/// passes 1 for size; Remove below works the same way.
	/// </summary>
	[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	void Add([In, MarshalAs(UnmanagedType.Struct)] object index, [In, Optional, DefaultParameterValue(1)] int size);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
	void Remove([In, MarshalAs(UnmanagedType.Struct)] object index, [In, Optional, DefaultParameterValue(1)] int size);

	[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(999), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	void Init([In, MarshalAs(UnmanagedType.Interface)] Channel pChannel);

	/// <summary>
	/// DispId -4 is the enumerator slot; the custom marshaler wraps the returned IEnumVARIANT as an
	/// IEnumerator so that foreach works.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	new IEnumerator GetEnumerator();
}

}

/*
 * Declares the dual COM collection of Trace objects, which is read through Item or foreach and
 * bound to a window ID by the restricted Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;

namespace GallaRel
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("3FEBDB26-90B3-11D3-B43D-001083344685"), DefaultMember("Item")]
	public interface ITraces : IEnumerable
	{
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Trace Item([In, MarshalAs(UnmanagedType.Struct)] object index);

		/// <summary>
		/// The custom marshaler converts the IEnumVARIANT behind DispId -4 into the IEnumerator
		/// that foreach over IEnumerable needs.
		/// </summary>
		[DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), 
		DispId(999), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Init([In] int lWindowID);
	}
}

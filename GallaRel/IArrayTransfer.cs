/*
 * The two array transfer interfaces that MeasurementClass implements, with the class's members in
 * the same order and marshalling. IArrayTransfer names the data store by the NADataStore enum and
 * IArrayTransfer2 by a BSTR buffer name; both carry putScalar. Their members have no DispIds, so,
 * like ICalData, they are reached through the vtable alone (InterfaceIsIUnknown). Both Guids are
 * newly generated, as these files do not hold these interfaces' identifiers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace GallaRel
{
	/// <summary>
	/// With no IDispatch, each call goes to the vtable slot given by the member's position, so
	/// reordering members here changes which native method runs.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C8B2747B-D940-4D45-9545-245F8867DE4F")]
	public interface IArrayTransfer
	{
		/// <summary>
		/// pNumValues goes in and comes back, and the data comes through an out NAComplex, which
		/// marshals as a pointer to a struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void getNAComplex(NADataStore DataStore, [In, Out] ref int pNumValues, [Out] out NAComplex pComplex);

		/// <summary>
		/// The same data as getNAComplex, split into separate real and imaginary float buffers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void getComplex(NADataStore DataStore, [In, Out] ref int pNumValues, [Out] out float pReal, [Out] out float pImag);

		/// <summary>
		/// Only this getter also takes an NADataFormat, with one float per value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void getScalar(NADataStore DataStore, NADataFormat DataFormat, [In, Out] ref int pNumValues, [Out] out float pVals);

		/// <summary>
		/// The pair format decides what lands in pReal and pImag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void getPairedData(NADataStore DataStore, NAPairedDataFormat PairFormat, [In, Out] ref int pNumValues, [Out] out float pReal, [Out] out float pImag);

		/// <summary>
		/// Unlike every other put, putScalar names no data store; passing ref values[0] of a
		/// float[] hands the native side a pointer to the first element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void putScalar(NADataFormat eFormat, [In] int lNumValues, [In] ref float pArrayOfScalar);

		/// <summary>
		/// pReal and pImag have no [In], so by-ref marshalling copies them both ways; displayFormat
		/// defaults to naDataFormat_Polar, the enum's only member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void putComplex(NADataStore DataStore, [In] int lNumValues, ref float pReal, ref float pImag, [In, Optional, DefaultParameterValue(NADataFormat.naDataFormat_Polar)] NADataFormat displayFormat);

		/// <summary>
		/// [In] makes pArrayOfComplex copy in only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void putNAComplex(NADataStore DataStore, [In] int lNumValues, [In] ref NAComplex pArrayOfComplex, [In, Optional, DefaultParameterValue(NADataFormat.naDataFormat_Polar)] NADataFormat displayFormat);
	}

	/// <summary>
	/// Same slot layout as IArrayTransfer, with a BSTR buffer name in place of NADataStore in every
	/// member but putScalar.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F86B6EBE-E3E8-45CE-AFAA-F8DEE3CBC27B")]
	public interface IArrayTransfer2
	{
		/// <summary>
		/// The managed string is marshalled to a BSTR for the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void getNAComplex([In, MarshalAs(UnmanagedType.BStr)] string BufferName, [In, Out] ref int pNumValues, [Out] out NAComplex pComplex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void getComplex([In, MarshalAs(UnmanagedType.BStr)] string BufferName, [In, Out] ref int pNumValues, [Out] out float pReal, [Out] out float pImag);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void getScalar([In, MarshalAs(UnmanagedType.BStr)] string BufferName, NADataFormat DataFormat, [In, Out] ref int pNumValues, [Out] out float pVals);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void getPairedData([In, MarshalAs(UnmanagedType.BStr)] string BufferName, NAPairedDataFormat PairFormat, [In, Out] ref int pNumValues, [Out] out float pReal, [Out] out float pImag);

		/// <summary>
		/// Same signature as IArrayTransfer.putScalar, with no buffer name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void putScalar(NADataFormat eFormat, [In] int lNumValues, [In] ref float pArrayOfScalar);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void putComplex([In, MarshalAs(UnmanagedType.BStr)] string BufferName, [In] int lNumValues, ref float pReal, ref float pImag, [In, Optional, DefaultParameterValue(NADataFormat.naDataFormat_Polar)] NADataFormat displayFormat);

		/// <summary>
		/// The Polar default is checked by InteropTests.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void putNAComplex([In, MarshalAs(UnmanagedType.BStr)] string BufferName, [In] int lNumValues, [In] ref NAComplex pArrayOfComplex, [In, Optional, DefaultParameterValue(NADataFormat.naDataFormat_Polar)] NADataFormat displayFormat);
	}

}

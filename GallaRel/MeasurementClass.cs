/*
 * Declares the creatable COM class behind a measurement and gathers several interfaces on one
 * object: measurement control, marker handling, filter and trace statistics, custom measurement
 * access and two array transfer interfaces. Data moves in two styles: getData, putDataComplex and
 * putDataScalar pass whole arrays inside VARIANTs, while the get and put methods of the array
 * transfer interfaces pass a count plus float or NAComplex buffers by reference. Most of those get
 * and put methods come in pairs, one naming the data store by the NADataStore enum and one by a
 * BSTR buffer name.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace GallaRel
{
	/// <summary>
	/// Because of ClassInterface None plus ComImport, new MeasurementClass() creates the object by
	/// this Guid and no class interface is generated.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("A60CF5B1-B874-11D2-BC46-0060B0B52EA7")]
	[ComImport]
	public class MeasurementClass : IMeasurement, Measurement, INACustomMeasurement, IArrayTransfer, IArrayTransfer2
	{
		[DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ChangeParameter([In, MarshalAs(UnmanagedType.BStr)] string Parameter, [In] int lPort);

		[DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DataToMemory();

		/// <summary>
		/// DataStore selects the buffer and DataFormat selects the conversion; the result comes
		/// back as a VARIANT, so callers cast the returned object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object getData([In] NADataStore DataStore, [In] NADataFormat DataFormat);

		/// <summary>
		/// complexData is marshaled as a VARIANT, so a managed array crosses as a SAFEARRAY inside
		/// it; pData in putDataScalar is passed the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
		public virtual extern void putDataComplex([In] NADataStore DataStore, [In, MarshalAs(UnmanagedType.Struct)] object complexData);

		[DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void putDataScalar([In] NADataFormat DataFormat, [In, MarshalAs(UnmanagedType.Struct)] object pData);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)]
		public virtual extern void ActivateMarker([In] int lMarkerNumber);

		[DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Activate();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(27)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern marker GetReferenceMarker();

		[DispId(28), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InterpolateMarkers([In] bool bNewVal);

		[DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DeleteMarker([In] int lMarkerNumber);

		[DispId(33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SearchFilterBandwidth();

		/// <summary>
		/// All four results are out parameters filled by the COM call; centerFreq is a double,
		/// while the other three are floats.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), 
		DispId(34)]
		public virtual extern void GetFilterStatistics([Out] out double centerFreq, [Out] out float bw, [Out] out float loss, [Out] out float quality);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), 
		DispId(43)]
		public virtual extern void GetTraceStatistics([Out] out double pp, [Out] out double mean, [Out] out double stdDeviation);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), 
		DispId(47)]
		public virtual extern void Delete();

		[DispId(48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DeleteAllMarkers();

		/// <summary>
		/// Works like getData but selects the data store by a string name instead of the
		/// NADataStore enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), 
		DispId(51)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object getDataByString([In, MarshalAs(UnmanagedType.BStr)] string DataStoreName, [In] NADataFormat DataFormat);

		[DispId(52), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DataToDivisor();

		/// <summary>
		/// TypeLibFunc combines the restricted and hidden flags, which keeps Init out of type
		/// browsers and macro languages.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(999), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Init([In] int lMeasNum);

		/// <summary>
		/// Returns a raw IUnknown as object; casting it to a COM interface makes the runtime call
		/// QueryInterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object GetCustomInterface();

		/// <summary>
		/// clsidAlg is a class ID passed as a BSTR, and the result is again a raw IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object GetCustomAlgorithm([In, MarshalAs(UnmanagedType.BStr)] string clsidAlg);

		/// <summary>
		/// pNumValues is passed in and back out, and each float or NAComplex out parameter is
		/// marshaled as a pointer to the location passed, so passing the first element of an array
		/// hands over the start of that array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void getNAComplex(NADataStore DataStore, [In, Out] ref int pNumValues, [Out] out NAComplex pComplex);

		/// <summary>
		/// pReal and pImag receive the real and imaginary parts in separate buffers, unlike
		/// getNAComplex, which fills NAComplex values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void getComplex(NADataStore DataStore, [In, Out] ref int pNumValues, [Out] out float pReal, [Out] out float pImag);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void getScalar(NADataStore DataStore, NADataFormat DataFormat, [In, Out] ref int pNumValues, [Out] out float pVals);

		/// <summary>
		/// Works like getComplex, except the two outputs follow the NAPairedDataFormat that the
		/// caller gives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void getPairedData(NADataStore DataStore, NAPairedDataFormat PairFormat, [In, Out] ref int pNumValues, [Out] out float pReal, [Out] out float pImag);

		/// <summary>
		/// lNumValues states how many values are passed, starting at the referenced float.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void putScalar(NADataFormat eFormat, [In] int lNumValues, [In] ref float pArrayOfScalar);

		/// <summary>
		/// displayFormat defaults to naDataFormat_Polar when omitted; pReal and pImag are separate
		/// buffers for the two parts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void putComplex(NADataStore DataStore, [In] int lNumValues, ref float pReal, ref float pImag, [In, Optional, DefaultParameterValue(NADataFormat.naDataFormat_Polar)] NADataFormat displayFormat);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void putNAComplex(NADataStore DataStore, [In] int lNumValues, [In] ref NAComplex pArrayOfComplex, [In, Optional, DefaultParameterValue(NADataFormat.naDataFormat_Polar)] NADataFormat displayFormat);

		/// <summary>
		/// This overload and the ones after it match the NADataStore versions above but name the
		/// buffer with a BSTR string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void getNAComplex([In, MarshalAs(UnmanagedType.BStr)] string BufferName, [In, Out] ref int pNumValues, [Out] out NAComplex pComplex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void getComplex([In, MarshalAs(UnmanagedType.BStr)] string BufferName, [In, Out] ref int pNumValues, [Out] out float pReal, [Out] out float pImag);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void getScalar([In, MarshalAs(UnmanagedType.BStr)] string BufferName, NADataFormat DataFormat, [In, Out] ref int pNumValues, [Out] out float pVals);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void getPairedData([In, MarshalAs(UnmanagedType.BStr)] string BufferName, NAPairedDataFormat PairFormat, [In, Out] ref int pNumValues, [Out] out float pReal, [Out] out float pImag);

		/// <summary>
		/// This is an explicit implementation: a call made through IArrayTransfer2 lands here,
		/// while the public putScalar above serves other calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IArrayTransfer2.putScalar(NADataFormat eFormat, [In] int lNumValues, [In] ref float pArrayOfScalar);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void putComplex([In, MarshalAs(UnmanagedType.BStr)] string BufferName, [In] int lNumValues, ref float pReal, ref float pImag, [In, Optional, DefaultParameterValue(NADataFormat.naDataFormat_Polar)] NADataFormat displayFormat);

		/// <summary>
		/// displayFormat defaults to naDataFormat_Polar, as in the NADataStore overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void putNAComplex([In, MarshalAs(UnmanagedType.BStr)] string BufferName, [In] int lNumValues, [In] ref NAComplex pArrayOfComplex, [In, Optional, DefaultParameterValue(NADataFormat.naDataFormat_Polar)] NADataFormat displayFormat);
	}

}

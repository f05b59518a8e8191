/*
 * Declares the COM interop interfaces through which managed code drives the analyzer's automation
 * objects. Four of them are collections (limit test, measurements, windows, power-loss segments):
 * each returns a member from Item at DispId 0 for a VARIANT index and exposes an enumerator at
 * DispId -4. Thirteen of the fourteen interfaces are dual, so they can be called early-bound
 * through vtable slots or late-bound through IDispatch by DispId; INACustomMeasurement is
 * IUnknown-only. Values of varying type cross the boundary as VARIANTs boxed as object, and
 * strings cross as BSTR. Every method body is supplied by the runtime as a COM call.
 */
namespace GallaRel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// Dual interface for the external test set I/O. Late-bound callers reach each member through
    /// IDispatch by its DispId. Early-bound C# calls use vtable slots taken in declaration order,
    /// so moving a member changes which COM method runs.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C4BFD720-17F9-11D5-8D63-00108334AE96")]
    public interface IHWExternalTestSetIO
    {
        /// <summary>
        /// ReadData takes and returns VARIANTs (UnmanagedType.Struct on object). The address may
        /// therefore be any VARIANT-compatible value, and the returned object's runtime type is set
        /// by the server.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object ReadData([In, MarshalAs(UnmanagedType.Struct)] object Address);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WriteData([In, MarshalAs(UnmanagedType.Struct)] object Address, [In, MarshalAs(UnmanagedType.Struct)] object Data);
        /// <summary>
        /// ReadRaw and WriteRaw take no address; the value travels as a single VARIANT in each
        /// direction, unlike ReadData and WriteData, which pair an Address with the data.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object ReadRaw();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WriteRaw([In, MarshalAs(UnmanagedType.Struct)] object Output);
    }

    /// <summary>
    /// The get_ and put_ pairs here carry no SpecialName, so C# calls them as ordinary methods. The
    /// enum argument selects which port or output is read or written.
    /// </summary>
    [ComImport, Guid("38D30E8D-1801-11D5-8D63-00108334AE96"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IHWMaterialHandlerIO
    {
        /// <summary>
        /// The port value comes back boxed from a VARIANT; its runtime type is set by the server,
        /// so the caller converts it rather than assuming one type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object get_Port([In] NAMatHandlerPort port);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void put_Port([In] NAMatHandlerPort port, [In, MarshalAs(UnmanagedType.Struct)] object newValue);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        object get_Output([In] NAMatHandlerOutput Outputx);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void put_Output([In] NAMatHandlerOutput Outputx, [In, MarshalAs(UnmanagedType.Struct)] object newValue);
        /// <summary>
        /// get_Input1 takes no selector argument, unlike get_Port and get_Output.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object get_Input1();
    }

    [ComImport, Guid("93A1ACA9-1189-11D4-988C-0060B0C33310"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Type")]
    public interface ILimitSegment
    {
        /// <summary>
        /// DispId 999 written in decimal equals the 0x3e7 used by the other Init methods.
        /// FRestricted keeps Init from macro-level callers; the
        /// measurement number comes before the segment number.
        /// </summary>
        [DispId(999), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Init([In] int lMeasNum, [In] int lSegNum);
    }

    /// <summary>
    /// Item at DispId 0 is the COM default member, matching DefaultMember("Item"), so late-bound
    /// callers can index the object directly. DispId -4 is the standard new-enum member that
    /// late-bound enumeration asks for.
    /// </summary>
    [ComImport, Guid("93A1ACA8-1189-11D4-988C-0060B0C33310"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface ILimitTest : IEnumerable
    {
        [DispId(0x3e7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Init([In] int lMeasNum);
        /// <summary>
        /// new hides IEnumerable.GetEnumerator, so foreach over an ILimitTest binds here.
        /// EnumeratorToEnumVariantMarshaler wraps the returned IEnumVARIANT as a managed
        /// IEnumerator, whose Current values arrive as objects converted from VARIANTs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// index is passed as a VARIANT, so the managed side accepts an int or any other
        /// VARIANT-compatible value; the server decides how to interpret it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        LimitSegment Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// Both parameters are optional: GetTestResult() sends lStart=0 and lSize=1, and
        /// GetTestResult(5) sends lStart=5 and lSize=1.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NALimitTestResult GetTestResult([Optional, DefaultParameterValue(0), In] int lStart, [Optional, DefaultParameterValue(1), In] int lSize);
    }

    /// <summary>
    /// Dual marker interface; most members take no arguments and return void, acting on the marker
    /// object they are called on.
    /// </summary>
    [ComImport, Guid("24BAE55D-0F09-11D4-B455-001083344685"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMarker
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Activate();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SearchMin();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SearchMax();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SearchTarget();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SearchPeakLeft();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SearchPeakRight();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SearchTargetLeft();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void SearchTargetRight();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SearchNextPeak();
        /// <summary>
        /// get_UserRangeMax and set_UserRangeMax share DispId 0x15 (21) because IDispatch tells a
        /// property get from a put by invoke flags, not by DispId. Both are SpecialName and both
        /// are indexed by lRangeNumber.
        /// </summary>
        [SpecialName, DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double get_UserRangeMax([In] int lRangeNumber);
        [SpecialName, DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UserRangeMax([In] int lRangeNumber, [In] double pRangeMax);
        /// <summary>
        /// The result for the given NAMarkerFormat arrives as a boxed VARIANT, and the server sets
        /// its runtime type, so callers convert it rather than cast to a fixed type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        object get_Value([In] NAMarkerFormat Format);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        void SetCenter();
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStart();
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        void SetCW();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        void SetReferenceLevel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        void SetElectricalDelay();
        /// <summary>
        /// Restricted like the other Init methods. The marker number comes before the measurement
        /// number; both are ints, so swapping them still compiles but addresses something else.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Init([In] int MarkerNumber, [In] int measurementNumber);
    }

    /// <summary>
    /// Dual interface for one measurement; string arguments cross as BSTR and data blocks as
    /// VARIANTs.
    /// </summary>
    [ComImport, Guid("1649C326-284A-11D3-A44D-0010A4FEC852"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMeasurement
    {
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeParameter([In, MarshalAs(UnmanagedType.BStr)] string Parameter, [In] int lPort);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DataToMemory();
        /// <summary>
        /// getData selects store and format with two enums and returns a VARIANT; getDataByString
        /// does the same but names the store with a BSTR instead of an NADataStore value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object getData([In] NADataStore DataStore, [In] NADataFormat DataFormat);
        /// <summary>
        /// putDataComplex is keyed by data store and putDataScalar by data format. Each payload is
        /// boxed as object and marshaled as a VARIANT, so a managed array passed here is converted
        /// by the interop layer.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void putDataComplex([In] NADataStore DataStore, [In, MarshalAs(UnmanagedType.Struct)] object complexData);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void putDataScalar([In] NADataFormat DataFormat, [In, MarshalAs(UnmanagedType.Struct)] object pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        void ActivateMarker([In] int lMarkerNumber);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Activate();
        /// <summary>
        /// The returned interface pointer is wrapped by the runtime as the marker type through a
        /// runtime callable wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        marker GetReferenceMarker();
        /// <summary>
        /// With no MarshalAs attribute, a bool parameter on a COM interface method crosses as
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InterpolateMarkers([In] bool bNewVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        void DeleteMarker([In] int lMarkerNumber);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SearchFilterBandwidth();
        /// <summary>
        /// The server writes the results through the out pointers: the center frequency as a double
        /// and the other three as floats. GetTraceStatistics below returns three doubles the same
        /// way.
        /// </summary>
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFilterStatistics(out double centerFreq, out float bw, out float loss, out float quality);
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetTraceStatistics(out double pp, out double mean, out double stdDeviation);
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteAllMarkers();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        object getDataByString([In, MarshalAs(UnmanagedType.BStr)] string DataStoreName, [In] NADataFormat DataFormat);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        void DataToDivisor();
        /// <summary>
        /// TypeLibFunc combines FRestricted (0x1) and FHidden (0x40). This Init is therefore
        /// both restricted and hidden, unlike the other Init methods, which carry only 0x1.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(0x3e7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In] int lMeasNum);
    }

    [ComImport, Guid("6FFA55ED-7C25-11D3-8871-0060B0CC78C5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface IMeasurements : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Measurement Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// windowNumber is optional and defaults to 0, so Add(1, p, 1) is sent as Add(1, p, 1, 0).
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In] int ChannelNum, [In, MarshalAs(UnmanagedType.BStr)] string strParameter, [In] int SrcPort, [Optional, DefaultParameterValue(0), In] int windowNumber);
        /// <summary>
        /// Remove takes its index as a VARIANT, as Item does, so the same kinds of index value work
        /// for both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// IUnknown-only interface with no DispIds, so it can be reached only through early-bound
    /// vtable calls in declaration order, never through IDispatch.
    /// </summary>
    [ComImport, Guid("D95E9828-A2DD-11D5-AD55-00108334AE98"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INACustomMeasurement
    {
        /// <summary>
        /// Both methods return a raw IUnknown as object. Casting the result to a ComImport
        /// interface makes the runtime call QueryInterface, which throws InvalidCastException if
        /// the object does not support that interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetCustomInterface();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetCustomAlgorithm([In, MarshalAs(UnmanagedType.BStr)] string clsidAlg);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("1649C329-284A-11D3-A44D-0010A4FEC852")]
    public interface INAWindow
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AutoScale();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowTable([In] NATableType table);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowMarkerReadout([In] bool bState);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e7)]
        void Init([In] int iWindowID);
    }

    [ComImport, Guid("7407CD41-286A-11D3-A44D-0010A4FEC852"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface INAWindows : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        NAWindow Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// When windowNumber is omitted, Add and Remove both send 0.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([Optional, DefaultParameterValue(0), In] int windowNumber);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([Optional, DefaultParameterValue(0), In] int windowNumber);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        new IEnumerator GetEnumerator();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E3A5AA86-B6A8-11D5-A56A-0010B509531C")]
    public interface IPowerLossSegment
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e7)]
        void Init([In] int lSegmentNum);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("1EBD5330-B6A9-11D5-A56A-0010B509531C"), DefaultMember("Item")]
    public interface IPowerLossSegments : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PowerLossSegment Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// Add and Remove take a VARIANT index plus a size that defaults to 1: Add(i) sends size 1,
        /// and Add(i, 3) sends 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Add([In, MarshalAs(UnmanagedType.Struct)] object index, [Optional, DefaultParameterValue(1), In] int size);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object index, [Optional, DefaultParameterValue(1), In] int size);
        /// <summary>
        /// Restricted Init receives a SourcePowerCalibrator marshaled as an interface pointer.
        /// </summary>
        [DispId(0x3e7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] SourcePowerCalibrator pCalibrator);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        new IEnumerator GetEnumerator();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("0E1085FE-B6A2-11D5-A56A-0010B509531C")]
    public interface IPowerSensor
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e7), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Init([In] int lSensorIndex);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("0D31E832-B6A5-11D5-A56A-0010B509531C")]
    public interface IPowerSensorCalFactorSegment
    {
        /// <summary>
        /// The sensor index comes before the segment number; both are plain ints, so the compiler
        /// does not check their order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x3e7)]
        void Init([In] int lSensorIndex, [In] int lSegmentNum);
    }
}

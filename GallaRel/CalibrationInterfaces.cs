/*
 * Declares the COM interfaces through which managed code reaches the analyzer's calibration
 * objects. None of them holds code; each call is forwarded by the runtime to the native object.
 * Because they are ComImport interfaces, the order in which methods are declared fixes their
 * vtable slots, and each Guid must match the native interface identifier, so members must not be
 * reordered or inserted between others. The manager and calibration sets hand out CalSet
 * references, kits hand out CalStandard references, and the collections return items by a VARIANT
 * index. Data crosses either as VARIANT objects or as a point count plus separate real and
 * imaginary floats.
 */
namespace GallaRel
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
	

    /// <summary>
    /// InterfaceIsIUnknown means these methods are reached only through the vtable
    /// and never by dispatch IDs.
    /// </summary>
    [Guid("2C179B28-EB10-11D3-B44F-001083344685")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICalData
    {
        /// <summary>
        /// The count is passed by reference in both directions: the caller supplies a value and
        /// reads back whatever the native side stores in it. Real and imaginary parts arrive as two
        /// out floats rather than as one complex value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void getErrorTermComplex([In] NAErrorTerm ETerm, [In] int ReceivePort, [In] int SourcePort, [In, Out] ref int pNumValues, out float pReal, out float pImag);
        /// <summary>
        /// Unlike in the getter, the count here is passed by value, so the native side cannot
        /// change it. The two floats are passed by reference, so the native side receives their
        /// addresses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void putErrorTermComplex([In] NAErrorTerm ETerm, [In] int ReceivePort, [In] int SourcePort, [In] int lNumValues, ref float pReal, ref float pImag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void getStandardComplex([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort, [In, Out] ref int pNumValues, out float pReal, out float pImag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void putStandardComplex([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort, [In] int lNumValues, ref float pReal, ref float pImag);
    }

    /// <summary>
    /// Offers the same four operations as ICalData, but error terms use NAErrorTerm2 and each put
    /// is declared before its get. Since slots follow declaration order, this order must match the
    /// native interface, not ICalData.
    /// </summary>
    [Guid("2E560890-A96C-11D5-8D6C-00108334AE96")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICalData2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void putErrorTermComplex([In] NAErrorTerm2 ETerm, [In] int RcvPort, [In] int SrcPort, [In] int lnumPoints, [In] ref float real, [In] ref float imag);
        /// <summary>
        /// Unlike ICalData's getter, this one takes an etermSetID ahead of the term.
        /// ICalManager.GetCalSetUsageInfo, ICalSet.getErrorTerm and GetErrorTermList take or return
        /// a parameter of the same name and type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void getErrorTermComplex([In] int etermSetID, [In] NAErrorTerm2 term, [In] int RcvPort, [In] int SrcPort, [In, Out] ref int lnumPoints, out float real, out float imag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void putStandardComplex([In] NACalClass std, [In] int RcvPort, [In] int SrcPort, [In] int lnumPoints, [In] ref float real, [In] ref float imag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void getStandardComplex([In] NACalClass std, [In] int RcvPort, [In] int SrcPort, [In, Out] ref int lnumPoints, out float real, out float imag);
    }

    /// <summary>
    /// TypeLibType combines the dual and dispatchable flags. DefaultMember makes Item the
    /// default member, and inheriting IEnumerable lets foreach walk the segments.
    /// </summary>
    [Guid("F633D9F0-B6A5-11D5-A56A-0010B509531C"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ICalFactorSegments  : System.Collections.IEnumerable 
    {
        /// <summary>
        /// DispId 0 is the COM default value member. The index is marshaled as a VARIANT, so the
        /// caller passes it as a boxed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PowerSensorCalFactorSegment Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// Add and Remove have the same shape: a VARIANT index plus a size that is sent as 1 when
        /// the caller omits it.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Struct)] object index, [In, Optional, DefaultParameterValue(1)] int size);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object index, [In, Optional, DefaultParameterValue(1)] int size);
        /// <summary>
        /// FRestricted marks this method restricted. DispId 0x3e7 (999) is shared by every Init
        /// in this namespace; this one ties the collection to a PowerSensor and a sensor index.
        /// </summary>
        [DispId(0x3e7), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] PowerSensor pSensor, [In] int lSensorIndex);
        /// <summary>
        /// DispId -4 is the standard new-enum ID. The custom marshaler wraps the native enumerator
        /// as an IEnumerator, and new hides the inherited IEnumerable.GetEnumerator so that foreach
        /// uses this COM-backed one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [Guid("5A6FE693-325C-11D4-B459-001083344685"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICalKit
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CalStandard GetCalStandard(int standardNumber);
        /// <summary>
        /// The set_ and get_ methods, marked SpecialName and sharing DispId 6, form one
        /// StandardForClass property indexed by class and port. They must keep this declaration
        /// order so that their vtable slots stay aligned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(6)]
        void set_StandardForClass([In] NACalClass stdclass, [In] int port, [In] int standardNumber);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_StandardForClass([In] NACalClass stdclass, [In] int port);
        /// <summary>
        /// Sends up to seven standard numbers for a class order in one call; trailing arguments the
        /// caller omits are sent as 0.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void SetStandardsForClass([In] NACalClassOrder calClassOrder, [In] int standardNumber, [Optional, DefaultParameterValue(0), In] int standardNumber2, [Optional, DefaultParameterValue(0), In] int standardNumber3, [Optional, DefaultParameterValue(0), In] int standardNumber4, [Optional, DefaultParameterValue(0), In] int standardNumber5, [Optional, DefaultParameterValue(0), In] int standardNumber6, [Optional, DefaultParameterValue(0), In] int standardNumber7);
        /// <summary>
        /// Callers must supply all seven out variables, because out parameters cannot be omitted,
        /// unlike the optional ones of SetStandardsForClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void GetStandardsForClass([In] NACalClassOrder calClassOrder, out int standardNumber, out int standardNumber2, out int standardNumber3, out int standardNumber4, out int standardNumber5, out int standardNumber6, out int standardNumber7);
        /// <summary>
        /// This restricted Init binds the kit interface to an NACalKit value.
        /// </summary>
        [DispId(0x3e7), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In] NACalKit calKit);
    }

    /// <summary>
    /// Addresses stored calibration sets by channel number or by GUID. GUIDs cross here as BSTR
    /// strings, whereas ICalSet.AttachToInternalCalSet takes a System.Guid struct.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("3E177463-A3B0-11D5-8D6C-00108334AE96"), ComImport]
    public interface ICalManager
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CalSet CreateCalSet([In] int lChannelNum);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteCalSet([MarshalAs(UnmanagedType.BStr), In] string calsetGUID);
        /// <summary>
        /// Returns an int alongside the catalog, which arrives as a BSTR out parameter and is
        /// converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        int GetCalSetCatalog([MarshalAs(UnmanagedType.BStr)] out string catalog);
        /// <summary>
        /// For a channel, reports a calibration set GUID string, which GetCalSetByGUID and
        /// DeleteCalSet accept, together with an etermSetID.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCalSetUsageInfo([In] int lChannel, [MarshalAs(UnmanagedType.BStr)] out string calsetGUID, out int etermSetID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CalSet GetCalSetByGUID([MarshalAs(UnmanagedType.BStr), In] string calsetGUID);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveCalSets();
    }

    /// <summary>
    /// Error terms and standards cross as VARIANT objects rather than the float pairs of ICalData.
    /// The runtime type of a returned object therefore depends on what the native side places in
    /// the VARIANT.
    /// </summary>
    [ComImport, Guid("3E177467-A3B0-11D5-8D6C-00108334AE96"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICalSet
    {
        /// <summary>
        /// Takes the identifier as a GUID struct, while GetGUID returns it as a BSTR string. Like
        /// the other restricted members, it is hidden from type-library browsers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        void AttachToInternalCalSet([In] Guid calsetGUID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetGUID();
        /// <summary>
        /// Port2 and Port3 are sent as 0 when omitted. HasCalType takes the same type-and-ports
        /// arguments and returns its answer as an int.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenCalSet([In] NACalType Type, [In] int Port1, [Optional, DefaultParameterValue(0), In] int Port2, [Optional, DefaultParameterValue(0), In] int Port3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void CloseCalSet();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getErrorTerm([In] int etermSetID, [In] NAErrorTerm2 term, [In] int ReceivePort, [In] int SourcePort);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void putErrorTerm([In] NAErrorTerm2 ETerm, [In] int ReceivePort, [In] int SourcePort, [In, MarshalAs(UnmanagedType.Struct)] object varData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getStandard([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void putStandard([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort, [In, MarshalAs(UnmanagedType.Struct)] object varData);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        int HasCalType([In] NACalType Type, [In] int Port1, [Optional, DefaultParameterValue(0), In] int Port2, [Optional, DefaultParameterValue(0), In] int Port3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void ComputeErrorTerms();
        /// <summary>
        /// GetErrorTermList and GetStandardsList each return an item count plus one BSTR text.
        /// StringToNAErrorTerm2 and StringToNACalClass turn a term name string into the enum value
        /// and the receive and source ports that getErrorTerm and getStandard take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void GetErrorTermList([In] int etermSetID, out int itemCount, [MarshalAs(UnmanagedType.BStr)] out string text);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void GetStandardsList(out int itemCount, [MarshalAs(UnmanagedType.BStr)] out string text);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void StringToNAErrorTerm2([MarshalAs(UnmanagedType.BStr), In] string term, out NAErrorTerm2 termNum, out int RcvPort, out int SrcPort);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void StringToNACalClass([MarshalAs(UnmanagedType.BStr), In] string term, out NACalClass stdNum, out int RcvPort, out int SrcPort);
        /// <summary>
        /// Copy returns a separate CalSet interface reference, whereas Save acts on this set alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CalSet Copy();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void Save();
    }

    /// <summary>
    /// Indexed by a VARIANT like ICalFactorSegments, but Item uses DispId 1 rather than 0 and no
    /// DefaultMember is declared, so late-bound callers get no default member here.
    /// </summary>
    [Guid("3E177469-A3B0-11D5-8D6C-00108334AE96"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ICalSets  : System.Collections.IEnumerable 
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CalSet Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// Uses the same new-enum pattern as ICalFactorSegments: DispId -4, the custom marshaler,
        /// and TypeLibFunc FRestricted for restriction.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
	[ComImport, Guid("5A6FE697-325C-11D4-B459-001083344685"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICalStandard
    {
        /// <summary>
        /// kit is passed by reference, so any interface pointer the native side writes back
        /// replaces the caller's variable.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x3e7), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In] int standardNumber, [MarshalAs(UnmanagedType.Interface)] ref calKit kit);
    }
	
    /// <summary>
    /// Combines the VARIANT-based term and standard access of ICalSet, using NAErrorTerm instead of
    /// NAErrorTerm2, with acquisition and electronic calibration calls and its own SaveCalSets.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, Guid("D667AC80-F461-11D3-B450-001083344685")]
    public interface ICalibrator
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getErrorTerm([In] NAErrorTerm ETerm, [In] int ReceivePort, [In] int SourcePort);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void putErrorTerm([In] NAErrorTerm ETerm, [In] int ReceivePort, [In] int SourcePort, [In, MarshalAs(UnmanagedType.Struct)] object varData);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getStandard([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void putStandard([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort, [MarshalAs(UnmanagedType.Struct), In] object varData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void SetCalInfo([In] NACalType calType, [In] int RcvPort, [In] int SrcPort);
        /// <summary>
        /// The standard number here is a short defaulting to 1, while AcquireCalStandard2 takes an
        /// int position defaulting to 1 and a sliding state defaulting to naNotSlidingStd. The
        /// short must stay a short to match the native slot signature.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void AcquireCalStandard([In] NACalClass enumClass, [Optional, DefaultParameterValue((short) 1), In] short standardNumber);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateErrorCoefficients();
        /// <summary>
        /// A bare call uses ports 1 and 2 with module A for the two-port method, and port 1 with
        /// module A for the one-port method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void DoECAL2Port([In, Optional, DefaultParameterValue(1)] int portA, [In, Optional, DefaultParameterValue(2)] int portB, [In, Optional, DefaultParameterValue(NAECALModule.naECALModule_A)] NAECALModule ecalModule);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void DoECAL1Port([In, Optional, DefaultParameterValue(1)] int port, [In, Optional, DefaultParameterValue(NAECALModule.naECALModule_A)] NAECALModule ecalModule);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetECALModuleInfo([In] NAECALModule ecalModule);
        /// <summary>
        /// Starting and ending the confidence check are two separate calls. The parameter string is
        /// sent as a BSTR, and the module defaults to A.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void AcquireCalConfidenceCheckECAL([MarshalAs(UnmanagedType.BStr), In] string strParameter, [In, Optional, DefaultParameterValue(NAECALModule.naECALModule_A)] NAECALModule ecalModule);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void DoneCalConfidenceCheckECAL();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void SaveCalSets();
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        void AcquireCalStandard2([In] NACalClass enumClass, [In, Optional, DefaultParameterValue(1)] int standardPosition, [In, Optional, DefaultParameterValue(NACalStandardSlidingState.naNotSlidingStd)] NACalStandardSlidingState slidingStandardState);
        /// <summary>
        /// This restricted Init takes a channel number, the same kind of argument as
        /// ICalManager.CreateCalSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e7), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Init([In] int lChannelNum);
    }

}

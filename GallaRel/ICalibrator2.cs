/*
 * The second calibrator interface that CalibratorClass implements through its explicit
 * ICalibrator2 members, declared here in the same order and with the same marshalling. Beside
 * ICalibrator's calls it carries the acquisition direction, simultaneous two-port acquisition,
 * ECAL isolation and a read-only flag per ECAL module. The class gives these members no DispIds,
 * so none are declared here either. The Guid is newly generated, as these files do not hold this
 * interface's identifier.
 */
namespace GallaRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual but without DispIds, so only vtable calls reach these members, in declared order after
    /// the IDispatch slots; the order must follow CalibratorClass's explicit members.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, Guid("C6F2FF33-F5C9-4710-8651-68093293B65A")]
    public interface ICalibrator2
    {
        /// <summary>
        /// The result comes back as a VARIANT; ReceivePort comes before SourcePort here, in
        /// putErrorTerm and in the standard calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getErrorTerm([In] NAErrorTerm ETerm, [In] int ReceivePort, [In] int SourcePort);
        /// <summary>
        /// varData is marshalled as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void putErrorTerm([In] NAErrorTerm ETerm, [In] int ReceivePort, [In] int SourcePort, [In, MarshalAs(UnmanagedType.Struct)] object varData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getStandard([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void putStandard([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort, [In, MarshalAs(UnmanagedType.Struct)] object varData);
        /// <summary>
        /// RcvPort and SrcPort keep the receive-then-source order of the error-term calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCalInfo([In] NACalType calType, [In] int RcvPort, [In] int SrcPort);
        /// <summary>
        /// The C# optional parameter emits the same Optional and default metadata as the attribute
        /// form used elsewhere, so standardNumber defaults to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AcquireCalStandard([In] NACalClass enumClass, [In] short standardNumber = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateErrorCoefficients();
        /// <summary>
        /// Defaults 1, 2 and module A, which InteropTests checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoECAL2Port([In, Optional, DefaultParameterValue(1)] int portA, [In, Optional, DefaultParameterValue(2)] int portB, [In] NAECALModule ecalModule = NAECALModule.naECALModule_A);
        /// <summary>
        /// port defaults to 1 and the module to A.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoECAL1Port([In, Optional, DefaultParameterValue(1)] int port, [In] NAECALModule ecalModule = NAECALModule.naECALModule_A);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetECALModuleInfo([In] NAECALModule ecalModule);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AcquireCalConfidenceCheckECAL([In, MarshalAs(UnmanagedType.BStr)] string strParameter, [In] NAECALModule ecalModule = NAECALModule.naECALModule_A);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoneCalConfidenceCheckECAL();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveCalSets();
        /// <summary>
        /// Defaults to position 1 and a non-sliding standard, checked by InteropTests.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AcquireCalStandard2([In] NACalClass enumClass, [In, Optional, DefaultParameterValue(1)] int standardPosition, [In] NACalStandardSlidingState slidingStandardState = NACalStandardSlidingState.naNotSlidingStd);
        /// <summary>
        /// FRestricted hides Init from type-library browsing and scripting clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Init([In] int lChannelNum);
        /// <summary>
        /// Each property takes two vtable slots, get then set.
        /// </summary>
        NADirection AcquisitionDirection { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        bool Simultaneous2PortAcquisition { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        bool ECALIsolation { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A get-only C# indexer, emitted as get_Item and keyed by module.
        /// </summary>
        bool this[[In] NAECALModule ecalModule] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}

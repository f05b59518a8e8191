/*
 * Wraps a COM calibration object: creating a CalibratorClass makes the runtime instantiate the COM
 * class named by the Guid attribute, and every extern InternalCall member forwards to that object,
 * so no logic runs in managed code. Error terms and standards are addressed by receive and source
 * port. They are exchanged either as a VARIANT through getErrorTerm/putErrorTerm and
 * getStandard/putStandard, or as separate real and imaginary float arguments through the Complex
 * methods. Members repeated as explicit ICalibrator2 implementations reach the same COM object
 * when it is typed as that interface, and a few properties exist only there.
 */
namespace GallaRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, and
    /// callers go through the listed interfaces; ComImport tells the runtime the implementation
    /// lives in the COM server.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("450B69B6-F466-11D3-B450-001083344685")]
    [ComImport]
    public class CalibratorClass : ICalibrator, Calibrator, ICalibrator2, ICalData
    {
        /// <summary>
        /// DispId fixes the dispatch ID used by late-bound IDispatch callers; the result marshals
        /// as a VARIANT, so its runtime type depends on what the COM side stores and must be
        /// checked before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object getErrorTerm([In] NAErrorTerm ETerm, [In] int ReceivePort, [In] int SourcePort);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void putErrorTerm([In] NAErrorTerm ETerm, [In] int ReceivePort, [In] int SourcePort, [In, MarshalAs(UnmanagedType.Struct)] object varData);
        /// <summary>
        /// Explicit ICalibrator2 member with no DispId of its own; it runs only when the object is
        /// typed as ICalibrator2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICalibrator2.getErrorTerm([In] NAErrorTerm ETerm, [In] int ReceivePort, [In] int SourcePort);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICalibrator2.putErrorTerm([In] NAErrorTerm ETerm, [In] int ReceivePort, [In] int SourcePort, [In, MarshalAs(UnmanagedType.Struct)] object varData);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object getStandard([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICalibrator2.getStandard([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void putStandard([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort, [In, MarshalAs(UnmanagedType.Struct)] object varData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICalibrator2.putStandard([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort, [In, MarshalAs(UnmanagedType.Struct)] object varData);
        /// <summary>
        /// Receive port comes before source port here, as in the error-term and standard calls; the
        /// wrapper does no checking, so swapped integers are passed to the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void SetCalInfo([In] NACalType calType, [In] int RcvPort, [In] int SrcPort);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICalibrator2.SetCalInfo([In] NACalType calType, [In] int RcvPort, [In] int SrcPort);
        /// <summary>
        /// standardNumber is a short defaulting to 1, so AcquireCalStandard(cls) sends standard 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void AcquireCalStandard([In] NACalClass enumClass, [In] short standardNumber = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICalibrator2.AcquireCalStandard([In] NACalClass enumClass, [In] short standardNumber = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void CalculateErrorCoefficients();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICalibrator2.CalculateErrorCoefficients();
        /// <summary>
        /// With the optional defaults, DoECAL2Port() sends portA 1, portB 2 and module A;
        /// DoECAL1Port() likewise sends port 1 and module A.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void DoECAL2Port([In, Optional, DefaultParameterValue(1)] int portA, [In, Optional, DefaultParameterValue(2)] int portB, [In] NAECALModule ecalModule = NAECALModule.naECALModule_A);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICalibrator2.DoECAL2Port([In, Optional, DefaultParameterValue(1)] int portA, [In, Optional, DefaultParameterValue(2)] int portB, [In] NAECALModule ecalModule = NAECALModule.naECALModule_A);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoECAL1Port([In, Optional, DefaultParameterValue(1)] int port, [In] NAECALModule ecalModule = NAECALModule.naECALModule_A);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICalibrator2.DoECAL1Port([In, Optional, DefaultParameterValue(1)] int port, [In] NAECALModule ecalModule = NAECALModule.naECALModule_A);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetECALModuleInfo([In] NAECALModule ecalModule);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ICalibrator2.GetECALModuleInfo([In] NAECALModule ecalModule);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void AcquireCalConfidenceCheckECAL([In, MarshalAs(UnmanagedType.BStr)] string strParameter, [In] NAECALModule ecalModule = NAECALModule.naECALModule_A);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICalibrator2.AcquireCalConfidenceCheckECAL([In, MarshalAs(UnmanagedType.BStr)] string strParameter, [In] NAECALModule ecalModule = NAECALModule.naECALModule_A);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoneCalConfidenceCheckECAL();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICalibrator2.DoneCalConfidenceCheckECAL();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void SaveCalSets();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICalibrator2.SaveCalSets();
        /// <summary>
        /// AcquireCalStandard2(cls) alone sends standardPosition 1 and naNotSlidingStd.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AcquireCalStandard2([In] NACalClass enumClass, [In, Optional, DefaultParameterValue(1)] int standardPosition, [In] NACalStandardSlidingState slidingStandardState = NACalStandardSlidingState.naNotSlidingStd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICalibrator2.AcquireCalStandard2([In] NACalClass enumClass, [In, Optional, DefaultParameterValue(1)] int standardPosition, [In] NACalStandardSlidingState slidingStandardState = NACalStandardSlidingState.naNotSlidingStd);
        /// <summary>
        /// TypeLibFunc FRestricted hides Init from scripting and type browsers; DispId
        /// 0x3e7 is 999.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x3e7)]
        public virtual extern void Init([In] int lChannelNum);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void ICalibrator2.Init([In] int lChannelNum);
        /// <summary>
        /// A SpecialName get_/set_ pair is how an indexed COM property appears in C#: the module
        /// argument picks which characterization is read or written, so callers invoke these as
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_ECALCharacterization([In] NAECALModule ecalModule, [In] NAECALCharacterization characterization);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern NAECALCharacterization get_ECALCharacterization([In] NAECALModule ecalModule);
        /// <summary>
        /// pNumValues is passed by reference in both directions, so the COM side reads the caller's
        /// value and may overwrite it; pReal and pImag carry real and imaginary parts as floats
        /// instead of the VARIANT that getErrorTerm returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void getErrorTermComplex([In] NAErrorTerm ETerm, [In] int ReceivePort, [In] int SourcePort, [In, Out] ref int pNumValues, out float pReal, out float pImag);
        /// <summary>
        /// Unlike the getter, lNumValues is input only, while pReal and pImag are ref so their
        /// addresses are handed to the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void putErrorTermComplex([In] NAErrorTerm ETerm, [In] int ReceivePort, [In] int SourcePort, [In] int lNumValues, ref float pReal, ref float pImag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void getStandardComplex([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort, [In, Out] ref int pNumValues, out float pReal, out float pImag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void putStandardComplex([In] NACalClass stdclass, [In] int ReceivePort, [In] int SourcePort, [In] int lNumValues, ref float pReal, ref float pImag);
        /// <summary>
        /// These properties are declared only as explicit ICalibrator2 members, so the caller must
        /// cast the object to ICalibrator2 to read or set them.
        /// </summary>
        extern NADirection ICalibrator2.AcquisitionDirection { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ICalibrator2.Simultaneous2PortAcquisition { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ICalibrator2.ECALIsolation { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only indexer keyed by ECAL module, reached in C# as ((ICalibrator2)cal)[module].
        /// </summary>
        extern bool ICalibrator2.this[[In] NAECALModule ecalModule] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}

/*
 * The channel interface that ChannelClass implements: its members are the class's own, in the
 * same order, with the same DispIds and marshalling; the two source power Scalar members belong
 * to ISourcePowerCalData. The Guid is newly generated, as these files do not hold this
 * interface's identifier.
 */
namespace GallaRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Shares its Guid with the Channel coclass interface, as InteropTests requires; vtable callers
    /// use declared order, late-bound callers use the DispIds.
    /// </summary>
    [Guid("F8E57131-2B34-416A-8ACE-A2E325BD62A5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IChannel
    {
        /// <summary>
        /// pVal goes in and is replaced by the value returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void Next_IFBandwidth([In, Out] ref double pVal);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void Previous_IFBandwidth([In, Out] ref double pVal);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void Preset();
        /// <summary>
        /// A get_/set_ pair with one DispId is how IDispatch models a parameterized property; C#
        /// sees two plain methods, so callers write get_Attenuator(port).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x15)]
        double get_Attenuator([In] int port);
        [DispId(0x15), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        void set_Attenuator([In] int port, [In] double pVal);
        [DispId(0x1d), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        double get_TestPortPower([In] int port);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1d)]
        void set_TestPortPower([In] int port, [In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        void AveragingRestart();
        /// <summary>
        /// Hold and Single default bWait to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        void Hold([In, Optional, DefaultParameterValue(false)] bool bWait);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        void Single([In, Optional, DefaultParameterValue(false)] bool bWait);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        void Continuous();
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        void NumberOfGroups([In] int Count, [In, Optional, DefaultParameterValue(false)] bool bWait);
        /// <summary>
        /// bSynchronize defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        void Abort([In, Optional, DefaultParameterValue(false)] bool bSynchronize);
        /// <summary>
        /// The setter comes before the getter here, and that order fixes their vtable slots; the
        /// new value is the last argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x2a)]
        void set_UserRangeMin([In] NADomainType domain, [In] int rangeNumber, [In] double minValue);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x2a)]
        double get_UserRangeMin([In] NADomainType domain, [In] int rangeNumber);
        [DispId(0x2b), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        void set_UserRangeMax([In] NADomainType domain, [In] int rangeNumber, [In] double maxValue);
        [DispId(0x2b), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        double get_UserRangeMax([In] NADomainType domain, [In] int rangeNumber);
        /// <summary>
        /// The vtable form: pNumValues goes in and out, and Stimulus marshals as a pointer to a
        /// double; GetXAxisValues returns the values as a VARIANT instead.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)]
        void GetXAxisValues2([In, Out] ref int pNumValues, out double Stimulus);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)]
        object GetXAxisValues();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x2f)]
        double get_ReceiverAttenuator([In] int lPort);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x2f)]
        void set_ReceiverAttenuator([In] int lPort, [In] double pVal);
        /// <summary>
        /// strGUID is marshalled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)]
        void SelectCalSet([In, MarshalAs(UnmanagedType.BStr)] string strGUID, [In] bool bRestoreCalSetStimulus);
        /// <summary>
        /// DispId 50 is written in decimal and fills the gap between 0x31 and 0x33.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(50)]
        bool get_SourcePowerCorrection([In] int SourcePort);
        [DispId(50), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        void set_SourcePowerCorrection([In] int SourcePort, [In] bool pVal);
        /// <summary>
        /// The source power data is passed as a VARIANT in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getSourcePowerCalData([In] int SourcePort);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void putSourcePowerCalData([In] int SourcePort, [In, MarshalAs(UnmanagedType.Struct)] object varData);
        /// <summary>
        /// 0x3e7 is 999, the same DispId as IGating's Init.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e7), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Init([In] int lChannelNum);
    }
}

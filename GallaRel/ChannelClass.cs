/*
 * Wraps a COM channel object whose extern members forward to the COM server, covering sweep
 * control, IF bandwidth stepping, per-port power and attenuation, user ranges, X-axis stimulus and
 * source power calibration data. Port-indexed settings appear as SpecialName get_/set_ method
 * pairs sharing one DispId, which is how indexed COM properties surface in C#; the getter uses the
 * property-get invoke kind and the setter the property-put one. Several data transfers come in two
 * forms: one returns a VARIANT, the other passes a count by reference alongside typed out
 * arguments.
 */
namespace GallaRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("FD12ACB5-3881-11D3-885B-0060B0CC78C5"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ChannelClass : IChannel, Channel, ISourcePowerCalData
    {
        /// <summary>
        /// pVal is both input and output: the value passed in is replaced by whatever the COM side
        /// writes back, so callers must pass a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void Next_IFBandwidth([In, Out] ref double pVal);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Previous_IFBandwidth([In, Out] ref double pVal);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Preset();
        /// <summary>
        /// get_Attenuator and set_Attenuator share DispId 0x15 (21) and differ only by invoke kind;
        /// the port argument picks which port is read or written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x15)]
        public virtual extern double get_Attenuator([In] int port);
        [DispId(0x15), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Attenuator([In] int port, [In] double pVal);
        [DispId(0x1d), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_TestPortPower([In] int port);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1d)]
        public virtual extern void set_TestPortPower([In] int port, [In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern void AveragingRestart();
        /// <summary>
        /// bWait defaults to false, so Hold(), Single() and NumberOfGroups(n) send false unless
        /// told otherwise; Abort's bSynchronize also defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        public virtual extern void Hold([In, Optional, DefaultParameterValue(false)] bool bWait);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Single([In, Optional, DefaultParameterValue(false)] bool bWait);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Continuous();
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NumberOfGroups([In] int Count, [In, Optional, DefaultParameterValue(false)] bool bWait);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern void Abort([In, Optional, DefaultParameterValue(false)] bool bSynchronize);
        /// <summary>
        /// domain and rangeNumber together index the value; min and max are separate properties
        /// (DispId 0x2a and 0x2b), so nothing in the wrapper keeps min below max.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x2a)]
        public virtual extern void set_UserRangeMin([In] NADomainType domain, [In] int rangeNumber, [In] double minValue);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x2a)]
        public virtual extern double get_UserRangeMin([In] NADomainType domain, [In] int rangeNumber);
        [DispId(0x2b), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRangeMax([In] NADomainType domain, [In] int rangeNumber, [In] double maxValue);
        [DispId(0x2b), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_UserRangeMax([In] NADomainType domain, [In] int rangeNumber);
        /// <summary>
        /// pNumValues goes in and comes back, and the stimulus comes through a double out argument;
        /// GetXAxisValues below returns a VARIANT instead.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXAxisValues2([In, Out] ref int pNumValues, out double Stimulus);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetXAxisValues();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x2f)]
        public virtual extern double get_ReceiverAttenuator([In] int lPort);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x2f)]
        public virtual extern void set_ReceiverAttenuator([In] int lPort, [In] double pVal);
        /// <summary>
        /// strGUID is marshalled as a BSTR and passed through without parsing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)]
        public virtual extern void SelectCalSet([In, MarshalAs(UnmanagedType.BStr)] string strGUID, [In] bool bRestoreCalSetStimulus);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(50)]
        public virtual extern bool get_SourcePowerCorrection([In] int SourcePort);
        [DispId(50), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SourcePowerCorrection([In] int SourcePort, [In] bool pVal);
        /// <summary>
        /// VARIANT form of the source power calibration data for one source port; the Scalar pair
        /// below passes floats with an explicit count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object getSourcePowerCalData([In] int SourcePort);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        public virtual extern void putSourcePowerCalData([In] int SourcePort, [In, MarshalAs(UnmanagedType.Struct)] object varData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e7), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Init([In] int lChannelNum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void getSourcePowerCalDataScalar([In] int SourcePort, [In, Out] ref int pNumValues, out float pVals);
        /// <summary>
        /// NumValues is input only and pVals is passed by reference, so the COM side receives the
        /// address of the caller's float.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void putSourcePowerCalDataScalar([In] int SourcePort, [In] int NumValues, [In] ref float pVals);
    }
}

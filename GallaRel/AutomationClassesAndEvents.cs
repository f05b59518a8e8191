/*
 * Maps the analyzer's COM automation model into .NET. Enums carry the integer option codes the
 * analyzer expects. Each ComImport class is a thin wrapper whose extern methods forward every call
 * through COM interop to the analyzer object named by its class GUID. The collection wrappers pair
 * an Item accessor at dispatch id 0 with an enumerator at id -4, so callers index or iterate
 * windows, traces, segments and sensors the same way. Analyzer notifications arrive through a
 * dispatch-only event interface, and a matching delegate type is declared for each of its methods.
 */
namespace GallaRel {
    /// <summary>
    /// Toolbar button to display
    /// </summary>
    public enum NAToolbarType {
        
        /// <summary>
        /// No button
        /// </summary>
        naToolbar_None = 0,
        
        /// <summary>
        /// Active Entry
        /// </summary>
        naToolbar_ActiveEntry = 1,
        
        /// <summary>
        /// Markers
        /// </summary>
        naToolbar_Markers = 2,
        
        /// <summary>
        /// Measurement
        /// </summary>
        naToolbar_Measurement = 3,
        
        /// <summary>
        /// Stimulus
        /// </summary>
        naToolbar_Stimulus = 4,
        
        /// <summary>
        /// Sweep Control
        /// </summary>
        naToolbar_SweepControl = 5,
    }
    
    /// <summary>
    /// Transform modes cross to COM as plain integers, so these members must keep their numbers.
    /// Renaming a member is harmless, but renumbering changes what the analyzer receives.
    /// </summary>
    public enum NATransformMode {
        
        /// <summary>
        /// Zero is both the first mode and the value an uninitialized NATransformMode field holds,
        /// so a default-constructed variable already equals naTransformBandpassImpulse.
        /// </summary>
        naTransformBandpassImpulse = 0,
        
        naTransformLowpassImpulse = 1,
        
        /// <summary>
        /// The two lowpass members sit at 1 and 2, so a numeric test for lowpass must accept both
        /// values, not just one.
        /// </summary>
        naTransformLowpassStep = 2,
    }
    
    /// <summary>
    /// Trigger modes are sent as their integer values. Zero, the default for a fresh variable, is
    /// naTriggerModePoint.
    /// </summary>
    public enum NATriggerMode {
        
        naTriggerModePoint = 0,
        
        naTriggerModeMeasurement = 1,
    }
    
    /// <summary>
    /// Six trigger signals are numbered 0 to 5 with no gaps. Casting an int from outside that
    /// range, such as 6, still compiles and runs but matches no named member.
    /// </summary>
    public enum NATriggerSignal {
        
        naTriggerInternal = 0,
        
        /// <summary>
        /// The external members come in two pairs, 1 and 2, then 4 and 5, with naTriggerManual at 3
        /// between them. A check for any external signal therefore has to test both pairs rather
        /// than one numeric range.
        /// </summary>
        naTriggerExternalPositive = 1,
        
        naTriggerExternalNegative = 2,
        
        naTriggerManual = 3,
        
        naTriggerExternalHigh = 4,
        
        naTriggerExternalLow = 5,
    }
    
    /// <summary>
    /// Trigger scope is a two-value code, and zero, the default for an unset variable, is
    /// naGlobalTrigger.
    /// </summary>
    public enum NATriggerType {
        
        naGlobalTrigger = 0,
        
        naChannelTrigger = 1,
    }
    
    /// <summary>
    /// View choices are sent as integers 0 to 3. An unset NAView variable holds 0, which is naData.
    /// </summary>
    public enum NAView {
        
        naData = 0,
        
        naDataAndMemory = 1,
        
        naMemory = 2,
        
        naNoTrace = 3,
    }
    
    /// <summary>
    /// ComImport with this GUID makes new NAWindowClass() ask COM to create the object registered
    /// under that class id instead of running managed construction, and creation throws a
    /// COMException when no such class is registered. ClassInterfaceType.None means no class
    /// interface is generated, so COM reaches the object only through the interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("1C772670-90D9-11D3-B43D-001083344685")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NAWindowClass : GallaRel.INAWindow, GallaRel.NAWindow {
        
        /// <summary>
        /// Extern with InternalCall means no managed body exists: the runtime forwards the call to
        /// the COM member with dispatch id 1. Because PreserveSig is not set, a failing HRESULT
        /// comes back as an exception rather than a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AutoScale();
        
        /// <summary>
        /// The table argument is an In parameter, so only its integer code is sent and nothing is
        /// written back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowTable(
                    [System.Runtime.InteropServices.In()] GallaRel.NATableType table);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowMarkerReadout([System.Runtime.InteropServices.In()] bool bState);
        
        /// <summary>
        /// Dispatch id 999 with TypeLibFunc FRestricted marks Init as restricted, so type-library
        /// browsers and scripting clients do not offer it. Every Init in this namespace uses this
        /// same id, and this one takes a window number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(999)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] int iWindowID);
    }
    
    /// <summary>
    /// Window layout codes are sent as integers, and naTile at zero is what an unset variable
    /// holds.
    /// </summary>
    public enum NAWindowModes {
        
        naTile = 0,
        
        naCascade = 1,
        
        naOverlay = 2,
        
        /// <summary>
        /// The layout names end in pane counts 2, 3 and 4, while their values run 3, 4 and 5. For
        /// example, passing the pane count 4 cast to this enum gives naSplit3, so always use the
        /// named member rather than a pane count.
        /// </summary>
        naStack2 = 3,
        
        naSplit3 = 4,
        
        naQuad4 = 5,
    }
    
    /// <summary>
    /// The default value zero is naMinimized, so an uninitialized NAWindowStates field applied to a
    /// window asks for the minimized state rather than naNormal.
    /// </summary>
    public enum NAWindowStates {
        
        naMinimized = 0,
        
        naMaximized = 1,
        
        naNormal = 2,
    }
    
    /// <summary>
    /// DefaultMemberAttribute("Item") tells late-bound and reflection callers that Item is the
    /// default member, so languages that honor it can write coll(x) instead of coll.Item(x). C#
    /// still needs an explicit Item call because no indexer is declared here.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("F75BC946-730D-11D4-B46C-001083344685")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class NAWindowsClass : GallaRel.INAWindows, GallaRel.NAWindows, System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch id 0 is the COM value member, matching the default-member attribute above. The
        /// index is marshalled as a VARIANT (UnmanagedType.Struct on object), so whatever boxed
        /// value the caller passes is converted to a VARIANT of that type and interpreted by the
        /// analyzer. The result comes back as an interface pointer typed NAWindow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern GallaRel.NAWindow Item(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// windowNumber defaults to 0, so Add() with no argument sends 0. The default is filled in
        /// at the call site, so the analyzer always receives an explicit number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] int windowNumber = 0);
        
        /// <summary>
        /// Remove uses the same default as Add, so Remove() sends windowNumber 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int windowNumber = 0);
        
        /// <summary>
        /// Dispatch id -4 is the standard COM new-enumerator id. The custom marshaler wraps the
        /// returned IEnumVARIANT in a .NET IEnumerator, which lets foreach walk the collection.
        /// Each item arrives as object and needs a cast, for example to NAWindow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// The only member this class declares is the restricted Init, which takes a segment number.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("E3A5AA87-B6A8-11D5-A56A-0010B509531C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PowerLossSegmentClass : GallaRel.IPowerLossSegment, GallaRel.PowerLossSegment {
        
        [System.Runtime.InteropServices.DispIdAttribute(999)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] int lSegmentNum);
    }
    
    /// <summary>
    /// A power-loss segment collection with the same Item, enumerator and default-member layout as
    /// the window collection. Its Add and Remove take a VARIANT index plus a count.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("1EBD5331-B6A9-11D5-A56A-0010B509531C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class PowerLossSegmentsClass : GallaRel.IPowerLossSegments, GallaRel.PowerLossSegments, System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern GallaRel.PowerLossSegment Item(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Init receives a SourcePowerCalibrator marshalled as an interface pointer, not a number
        /// like the single-item wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(999)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GallaRel.SourcePowerCalibrator pCalibrator);
        
        /// <summary>
        /// size defaults to 1, so Add(2) sends index 2 with size 1, while Add(2, 3) sends size 3.
        /// The index is a VARIANT like Item's, so it is passed as a boxed value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index, 
                    [System.Runtime.InteropServices.In()] int size = 1);
        
        /// <summary>
        /// Remove mirrors Add, with the same VARIANT index and a count defaulting to 1, so
        /// Remove(5) sends index 5 and size 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index, 
                    [System.Runtime.InteropServices.In()] int size = 1);
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Init takes two plain ints, a sensor index then a segment number. Swapping them still
    /// compiles, so argument order must follow the signature.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("0D31E833-B6A5-11D5-A56A-0010B509531C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PowerSensorCalFactorSegmentClass : GallaRel.IPowerSensorCalFactorSegment, GallaRel.PowerSensorCalFactorSegment {
        
        [System.Runtime.InteropServices.DispIdAttribute(999)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init(
                    [System.Runtime.InteropServices.In()] int lSensorIndex, 
                    [System.Runtime.InteropServices.In()] int lSegmentNum);
    }
    
    /// <summary>
    /// The only declared member is the restricted Init, which takes a single sensor index.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("0E1085FF-B6A2-11D5-A56A-0010B509531C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PowerSensorClass : GallaRel.IPowerSensor, GallaRel.PowerSensor {
        
        [System.Runtime.InteropServices.DispIdAttribute(999)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] int lSensorIndex);
    }
    
    /// <summary>
    /// Laid out like the segment collections, but this class declares no Add or Remove, only Item,
    /// the restricted Init and the enumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("F04682D9-B6A3-11D5-A56A-0010B509531C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class PowerSensorsClass : GallaRel.IPowerSensors, GallaRel.PowerSensors, System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern GallaRel.PowerSensor Item(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Like PowerLossSegmentsClass.Init, this receives a SourcePowerCalibrator as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(999)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GallaRel.SourcePowerCalibrator pCalibrator);
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("3C32874C-781C-11D2-BA62-0060B0EB18C8")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ScpiStringParserClass : GallaRel.IScpiStringParser, GallaRel.ScpiStringParser {
        
        /// <summary>
        /// Sends one command string and returns the reply as a string, with both directions
        /// marshalled as BSTR. A null C# string goes over as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string Parse(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SCPI_Command);
    }
    
    /// <summary>
    /// Init takes a channel number then a segment number. Both are ints, so only their position
    /// tells them apart.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("CC4B6CFF-EA24-11D3-9886-0060B0C33310")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SegmentClass : GallaRel.ISegment, GallaRel.Segment {
        
        [System.Runtime.InteropServices.DispIdAttribute(999)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init(
                    [System.Runtime.InteropServices.In()] int lChannelNum, 
                    [System.Runtime.InteropServices.In()] int lSegmentNum);
    }

    /// <summary>
    /// Matches PowerLossSegmentsClass member for member, with Item at 0, Add at 3, Remove at 4,
    /// Init at 999 and the enumerator at -4. The difference is that Init receives a Channel
    /// interface instead of a calibrator.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("CC4B6CF8-EA24-11D3-9886-0060B0C33310")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class SegmentsClass : GallaRel.ISegments, GallaRel.Segments, System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern GallaRel.Segment Item(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// The default size of 1 is inserted by the C# compiler at each call that omits it, so the
        /// analyzer still receives both arguments on every call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index, 
                    [System.Runtime.InteropServices.In()] int size = 1);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index, 
                    [System.Runtime.InteropServices.In()] int size = 1);
        
        /// <summary>
        /// The Channel is marshalled as an interface pointer; this is the only Init here that takes
        /// a Channel.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(999)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GallaRel.Channel pChannel);
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Declares four operations at dispatch ids 8 through 11 plus a restricted Init that takes no
    /// arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("6E8B9449-B69B-11D5-A56A-0010B509531C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SourcePowerCalibratorClass : GallaRel.ISourcePowerCalibrator, GallaRel.SourcePowerCalibrator {
        
        /// <summary>
        /// Four In values cross in this order: the method enum as its integer code, the channel
        /// number, the source port number, and the power as a double. Channel and SourcePort are
        /// both ints, so swapping them compiles silently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCalInfo(
                    [System.Runtime.InteropServices.In()] GallaRel.NASourcePowerCalMethod enumCalMethod, 
                    [System.Runtime.InteropServices.In()] int Channel, 
                    [System.Runtime.InteropServices.In()] int SourcePort, 
                    [System.Runtime.InteropServices.In()] double CalPower);
        
        /// <summary>
        /// bSynchronize is Optional with a default of false. Both C# callers that omit it and COM
        /// callers that leave it out send false, and only an explicit true changes the value sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AcquirePowerReadings(
                    [System.Runtime.InteropServices.In()] GallaRel.NAPowerAcquisitionDevice enumAcqDevice, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] bool bSynchronize);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ApplyPowerCorrectionValues();
        
        /// <summary>
        /// Takes no arguments and returns nothing. A failure reported by the analyzer reaches the
        /// caller as an exception through HRESULT translation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AbortPowerAcquisition();
        
        [System.Runtime.InteropServices.DispIdAttribute(999)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init();
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("B3946528-9141-11D3-B43D-001083344685")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TraceClass : GallaRel.ITrace, GallaRel.Trace {
        
        /// <summary>
        /// Uses dispatch id 1, the same id as NAWindowClass.AutoScale, but each call goes only to
        /// the COM object it is invoked on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AutoScale();
        
        /// <summary>
        /// Init takes a trace handle, where the window wrappers take a window id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(999)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] int iTraceHandle);
    }
    
    /// <summary>
    /// A trace collection with Item and an enumerator but no Add or Remove.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("5F0EC094-72F9-11D4-B46C-001083344685")]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TracesClass : GallaRel.ITraces, GallaRel.Traces, System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern GallaRel.Trace Item(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// The restricted Init takes a window id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(999)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] int lWindowID);
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Reflection.DefaultMemberAttribute("Start")]
    [System.Runtime.InteropServices.GuidAttribute("A52373A2-F945-11D3-988B-0060B0C33310")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TransformClass : GallaRel.ITransform, GallaRel.Transform {
        
        /// <summary>
        /// Dispatch id 9, taking no arguments and returning nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFrequencyLowPass();
        
        /// <summary>
        /// Init takes a measurement number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(999)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] int lMeasNum);
    }

    /// <summary>
    /// A dispatch-only event interface. InterfaceIsIDispatch means IDispatch only, and FDispatchable
    /// marks it dispatchable, so each event arrives as an IDispatch.Invoke carrying the dispatch id
    /// on the method. A sink must answer ids 1 through 8.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("D768D89A-DF15-11D3-B44D-001083344685")]
    public interface _INetworkAnalyzerEvents {
                
        /// <summary>
        /// PreserveSig means no HRESULT from these callbacks is turned into an exception. Every
        /// argument arrives as a VARIANT mapped to object, so handlers must convert eventID before
        /// comparing it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSCPIEvent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID);
        
        /// <summary>
        /// Two values arrive in this order: eventID, then measurementNumber.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMeasurementEvent(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measurementNumber);
        
        /// <summary>
        /// Here channelNumber follows eventID, while OnCalEvent takes channel then measurement and
        /// OnDisplayEvent takes window then trace. A handler reused across events must not assume
        /// the second argument always means the same thing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnChannelEvent(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object channelNumber);
        
        /// <summary>
        /// Only an event id arrives here, the same single-argument shape as OnSCPIEvent,
        /// OnUserEvent and OnSystemEvent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnHardwareEvent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID);
        
        /// <summary>
        /// Three values arrive in the order eventID, channelNumber, measurementNumber.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCalEvent(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object channelNumber, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measurementNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUserEvent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID);
        
        /// <summary>
        /// Display events carry the window number and then the trace number after the event id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDisplayEvent(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object windowNumber, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object traceNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSystemEvent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID);
    }
    
    /// <summary>
    /// ComVisible(false) hides these delegates from COM. Each one copies the parameter list of one
    /// event method, including the VARIANT marshalling, so a calibration handler takes the same
    /// three objects in the same order as OnCalEvent.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _INetworkAnalyzerEvents_OnCalEventEventHandler(
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object channelNumber, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measurementNumber);
    
    /// <summary>
    /// Matches OnChannelEvent, taking eventID then channelNumber.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _INetworkAnalyzerEvents_OnChannelEventEventHandler(
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object channelNumber);
    
    /// <summary>
    /// Matches OnDisplayEvent, taking eventID, windowNumber and traceNumber.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _INetworkAnalyzerEvents_OnDisplayEventEventHandler(
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object windowNumber, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object traceNumber);
    
    /// <summary>
    /// Hardware handlers receive only a boxed event id.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _INetworkAnalyzerEvents_OnHardwareEventEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID);
    
    /// <summary>
    /// Matches OnMeasurementEvent, with measurementNumber as the second argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _INetworkAnalyzerEvents_OnMeasurementEventEventHandler(
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measurementNumber);
    
    /// <summary>
    /// SCPI handlers get one boxed event id. Convert it before comparing, because a boxed int and a
    /// boxed short holding the same number are not Equal.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _INetworkAnalyzerEvents_OnSCPIEventEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID);
    
    /// <summary>
    /// Shares the single-object shape of the hardware, SCPI and user handler types, so one method
    /// with this signature can be used to create an instance of each of the four delegate types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _INetworkAnalyzerEvents_OnSystemEventEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID);
    
    /// <summary>
    /// Like every handler type here it returns void, so a handler cannot pass a result back through
    /// the call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _INetworkAnalyzerEvents_OnUserEventEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventID);
}

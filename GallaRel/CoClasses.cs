/*
 * The coclass interfaces that callers and the other declarations name. Each one derives from the
 * object's interface and carries that interface's Guid, and CoClass names the class behind it, so
 * that a caller's new Channel() creates a ChannelClass through COM. CalSet and CalStandard have
 * no class in these files: the analyzer hands them out, so they carry no CoClass.
 */
namespace GallaRel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each coclass interface carries the same Guid as the interface it derives from, which
    /// InteropTests checks, so the two Guids must change together.
    /// </summary>
    [ComImport, Guid("D667AC80-F461-11D3-B450-001083344685"), CoClass(typeof(CalibratorClass))]
    public interface Calibrator : ICalibrator
    {
    }

    /// <summary>
    /// The lower-case name is kept because InteropTests pairs calKitClass with calKit by stripping
    /// "Class", then matches ICalKit ignoring case.
    /// </summary>
    [ComImport, Guid("5A6FE693-325C-11D4-B459-001083344685"), CoClass(typeof(calKitClass))]
    public interface calKit : ICalKit
    {
    }

    /// <summary>
    /// Without CoClass, new CalSet() does not compile; a CalSet can only come back from another
    /// call.
    /// </summary>
    [ComImport, Guid("3E177467-A3B0-11D5-8D6C-00108334AE96")]
    public interface CalSet : ICalSet
    {
    }

    /// <summary>
    /// Like CalSet, usable only as the type of an object obtained elsewhere.
    /// </summary>
    [ComImport, Guid("5A6FE697-325C-11D4-B459-001083344685")]
    public interface CalStandard : ICalStandard
    {
    }

    /// <summary>
    /// Same Guid as IChannel in IChannel.cs.
    /// </summary>
    [ComImport, Guid("F8E57131-2B34-416A-8ACE-A2E325BD62A5"), CoClass(typeof(ChannelClass))]
    public interface Channel : IChannel
    {
    }

    /// <summary>
    /// Enumerating a Channels goes through IChannels' own GetEnumerator, which hides the
    /// IEnumerable one.
    /// </summary>
    [ComImport, Guid("4950936A-BCC8-458A-8230-3C37FBFF9314"), CoClass(typeof(ChannelsClass))]
    public interface Channels : IChannels
    {
    }

    /// <summary>
    /// Same Guid as IGating in IGating.cs.
    /// </summary>
    [ComImport, Guid("CD2F7E3A-713F-4B7B-9EA9-5382BE16A7D5"), CoClass(typeof(GatingClass))]
    public interface Gating : IGating
    {
    }

    [ComImport, Guid("93A1ACA9-1189-11D4-988C-0060B0C33310"), CoClass(typeof(LimitSegmentClass))]
    public interface LimitSegment : ILimitSegment
    {
    }

    [ComImport, Guid("93A1ACA8-1189-11D4-988C-0060B0C33310"), CoClass(typeof(LimitTestClass))]
    public interface LimitTest : ILimitTest
    {
    }

    /// <summary>
    /// Lower-case like calKit, and for the same pairing with markerClass and IMarker.
    /// </summary>
    [ComImport, Guid("24BAE55D-0F09-11D4-B455-001083344685"), CoClass(typeof(markerClass))]
    public interface marker : IMarker
    {
    }

    /// <summary>
    /// MeasurementClass also implements IArrayTransfer and IArrayTransfer2, so a Measurement can be
    /// cast to either; for a COM object that cast asks the object for the interface.
    /// </summary>
    [ComImport, Guid("1649C326-284A-11D3-A44D-0010A4FEC852"), CoClass(typeof(MeasurementClass))]
    public interface Measurement : IMeasurement
    {
    }

    /// <summary>
    /// NAWindow and NAWindows, like the other singular and plural pairs, are separate coclasses
    /// with their own Guids.
    /// </summary>
    [ComImport, Guid("1649C329-284A-11D3-A44D-0010A4FEC852"), CoClass(typeof(NAWindowClass))]
    public interface NAWindow : INAWindow
    {
    }

    [ComImport, Guid("7407CD41-286A-11D3-A44D-0010A4FEC852"), CoClass(typeof(NAWindowsClass))]
    public interface NAWindows : INAWindows
    {
    }

    [ComImport, Guid("E3A5AA86-B6A8-11D5-A56A-0010B509531C"), CoClass(typeof(PowerLossSegmentClass))]
    public interface PowerLossSegment : IPowerLossSegment
    {
    }

    [ComImport, Guid("1EBD5330-B6A9-11D5-A56A-0010B509531C"), CoClass(typeof(PowerLossSegmentsClass))]
    public interface PowerLossSegments : IPowerLossSegments
    {
    }

    [ComImport, Guid("0E1085FE-B6A2-11D5-A56A-0010B509531C"), CoClass(typeof(PowerSensorClass))]
    public interface PowerSensor : IPowerSensor
    {
    }

    [ComImport, Guid("0D31E832-B6A5-11D5-A56A-0010B509531C"), CoClass(typeof(PowerSensorCalFactorSegmentClass))]
    public interface PowerSensorCalFactorSegment : IPowerSensorCalFactorSegment
    {
    }

    [ComImport, Guid("F04682D8-B6A3-11D5-A56A-0010B509531C"), CoClass(typeof(PowerSensorsClass))]
    public interface PowerSensors : IPowerSensors
    {
    }

    [ComImport, Guid("D3C96BEE-781B-11D2-BA62-0060B0EB18C8"), CoClass(typeof(ScpiStringParserClass))]
    public interface ScpiStringParser : IScpiStringParser
    {
    }

    [ComImport, Guid("CC4B6CF6-EA24-11D3-9886-0060B0C33310"), CoClass(typeof(SegmentClass))]
    public interface Segment : ISegment
    {
    }

    [ComImport, Guid("CC4B6CF7-EA24-11D3-9886-0060B0C33310"), CoClass(typeof(SegmentsClass))]
    public interface Segments : ISegments
    {
    }

    [ComImport, Guid("6E8B9448-B69B-11D5-A56A-0010B509531C"), CoClass(typeof(SourcePowerCalibratorClass))]
    public interface SourcePowerCalibrator : ISourcePowerCalibrator
    {
    }

    [ComImport, Guid("251E2B5B-90B3-11D3-B43D-001083344685"), CoClass(typeof(TraceClass))]
    public interface Trace : ITrace
    {
    }

    [ComImport, Guid("3FEBDB26-90B3-11D3-B43D-001083344685"), CoClass(typeof(TracesClass))]
    public interface Traces : ITraces
    {
    }

    /// <summary>
    /// The count of CoClass interfaces here must equal the number of imported classes, 23, which
    /// InteropTests asserts.
    /// </summary>
    [ComImport, Guid("A52373A0-F945-11D3-988B-0060B0C33310"), CoClass(typeof(TransformClass))]
    public interface Transform : ITransform
    {
    }
}

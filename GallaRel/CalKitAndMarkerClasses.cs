/*
 * Declares COM interop classes that let .NET code reach the analyzer's calibration kit and marker
 * objects. Each method is an extern stub marked InternalCall with a runtime code type, so the CLR
 * sends every call to the underlying COM object and runs no managed body. Getter and setter pairs
 * that share one DispId form a single indexed COM property. Init on each class is restricted and
 * takes the kit, or the marker and measurement numbers, that the object works on.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace GallaRel
{
    /// <summary>
    /// ComImport with this Guid means that constructing the class with new asks COM for the object
    /// registered under that CLSID. ClassInterfaceType.None exposes no class interface, so callers
    /// reach the members through ICalKit or calKit.
    /// </summary>
    [ComImport()]
    [Guid("5A6FE694-325C-11D4-B459-001083344685")]
    [ClassInterface(ClassInterfaceType.None)]
    public class calKitClass : GallaRel.ICalKit, GallaRel.calKit
    {
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CalStandard GetCalStandard(int standardNumber);

        /// <summary>
        /// This setter and the getter below share DispId 6, so COM sees one property indexed by
        /// calibration class and port whose value is a standard number.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_StandardForClass([In] NACalClass stdclass, [In] int port, [In] int standardNumber);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_StandardForClass([In] NACalClass stdclass, [In] int port);

        /// <summary>
        /// Assigns up to seven standard numbers for one calibration class order in a single call.
        /// Any trailing numbers the caller omits are sent as 0.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetStandardsForClass([In] NACalClassOrder calClassOrder, [In] int standardNumber, [Optional, DefaultParameterValue(0), In] int standardNumber2, [Optional, DefaultParameterValue(0), In] int standardNumber3, [Optional, DefaultParameterValue(0), In] int standardNumber4, [Optional, DefaultParameterValue(0), In] int standardNumber5, [Optional, DefaultParameterValue(0), In] int standardNumber6, [Optional, DefaultParameterValue(0), In] int standardNumber7);

        /// <summary>
        /// Reads back all seven standard slots for the class order, so the caller must supply seven
        /// out variables even when fewer slots are used.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetStandardsForClass([In] NACalClassOrder calClassOrder, out int standardNumber, out int standardNumber2, out int standardNumber3, out int standardNumber4, out int standardNumber5, out int standardNumber6, out int standardNumber7);

        /// <summary>
        /// FRestricted hides this method from type-library browsers and late-bound clients. It
        /// takes the NACalKit that the object wraps.
        /// </summary>
        [DispId(999)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([In] NACalKit calKit);
    }

    /// <summary>
    /// Follows the same COM import pattern as calKitClass, with the instance created from this
    /// CLSID and reached through IMarker or marker.
    /// </summary>
    [ComImport()]
    [Guid("17209A00-108E-11D4-B455-001083344685")]
    [ClassInterface(ClassInterfaceType.None)]
    public class markerClass : GallaRel.IMarker, GallaRel.marker
    {
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Activate();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SearchMin();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SearchMax();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SearchTarget();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SearchPeakLeft();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SearchPeakRight();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SearchTargetLeft();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SearchTargetRight();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SearchNextPeak();

        /// <summary>
        /// This getter and the setter below share DispId 21, forming one double property indexed by
        /// range number.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double get_UserRangeMax([In] int lRangeNumber);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserRangeMax([In] int lRangeNumber, [In] double pRangeMax);

        /// <summary>
        /// Struct marshalling on an object return turns the result into a VARIANT, so the managed
        /// type depends on the requested format and callers must cast it.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] NAMarkerFormat Format);

        /// <summary>
        /// The following setters take no arguments, so each value has to come from the marker's own
        /// state on the analyzer side.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetCenter();

        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetStart();

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetStop();

        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetCW();

        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetReferenceLevel();

        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetElectricalDelay();

        /// <summary>
        /// This method is restricted like calKitClass.Init and receives the marker number and the
        /// measurement number.
        /// </summary>
        [DispId(37)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([In] int MarkerNumber, [In] int measurementNumber);
    }
}

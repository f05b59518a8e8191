/*
 * Collection wrapper over COM channels: Item looks a channel up, Add creates one, and the
 * enumerator lets foreach walk them.
 */
namespace GallaRel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), Guid("696E6975-33D8-11D3-8858-0060B0CC78C5")]
    public class ChannelsClass : IChannels, Channels, IEnumerable
    {
        /// <summary>
        /// DispId 0 is DISPID_VALUE and matches DefaultMember("Item"), so default-member calls
        /// resolve to Item; index travels as a VARIANT.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Channel Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern Channel Add([In, MarshalAs(UnmanagedType.Struct)] object numVal);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM; the custom marshaler wraps the COM IEnumVARIANT as an
        /// IEnumerator so foreach works.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
    }
}

/*
 * The gating interface that GatingClass implements; like the class, it declares only the
 * restricted Init, DispId 999, which takes a measurement number. The Guid is newly generated, as
 * these files do not hold this interface's identifier.
 */
namespace GallaRel
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x1040), DefaultMember("Start"), Guid("CD2F7E3A-713F-4B7B-9EA9-5382BE16A7D5")]
    public interface IGating
    {
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e7)]
        void Init([In] int lMeasNum);
    }
}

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

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Start"), Guid("CD2F7E3A-713F-4B7B-9EA9-5382BE16A7D5")]
    public interface IGating
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e7)]
        void Init([In] int lMeasNum);
    }
}

/*
 * Wraps a COM gating object; its restricted Init, DispId 999 like the other wrappers, takes a
 * measurement number.
 */
namespace GallaRel
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), DefaultMember("Start"), Guid("A52373A3-F945-11D3-988B-0060B0C33310")]
    [ComImport]
    public class GatingClass : IGating, Gating
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e7)]
        public virtual extern void Init([In] int lMeasNum);
    }
}

/*
 * Declares the creatable COM class for a limit segment; because of ComImport with this Guid, new
 * creates the object through COM, and ClassInterface None means no class interface is added.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace GallaRel
{
	[ClassInterface(ClassInterfaceType.None), Guid("93A1ACAA-1189-11D4-988C-0060B0C33310")]
	[ComImport, DefaultMember("Type")]
	public class LimitSegmentClass : ILimitSegment, LimitSegment
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(999)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Init([In] int lMeasNum, [In] int lSegNum);
	}

}

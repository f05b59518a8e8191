/*
 * Declares a dual COM interface whose only member, Init, takes a channel number and a segment
 * number; TypeLibFunc FRestricted marks Init as restricted.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace GallaRel
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("CC4B6CF6-EA24-11D3-9886-0060B0C33310")]
	public interface ISegment
	{
		[DispId(999)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Init([In] int lChannelNum, [In] int lSegmentNum);
	}

}

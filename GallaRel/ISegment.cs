/*
 * Declares a dual COM interface whose only member, Init, takes a channel number and a segment
 * number; TypeLibFunc(1) marks Init as restricted.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace GallaRel
{
	[ComImport, TypeLibType(((short)4160)), Guid("CC4B6CF6-EA24-11D3-9886-0060B0C33310")]
	public interface ISegment
	{
		[DispId(999)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Init([In] int lChannelNum, [In] int lSegmentNum);
	}

}

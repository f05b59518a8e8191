/*
 * Exposes a single call that hands a SCPI command string to the COM object and returns its reply,
 * with both strings marshaled as BSTRs.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace GallaRel
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("D3C96BEE-781B-11D2-BA62-0060B0EB18C8")]
	public interface IScpiStringParser
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Parse([In, MarshalAs(UnmanagedType.BStr)] string SCPI_Command);
	}


}

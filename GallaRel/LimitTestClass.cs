/*
 * Declares the creatable COM class for a limit test, which is also a collection of LimitSegment
 * objects reached by Item or foreach. Init binds the object to a measurement number, and
 * GetTestResult reports an NALimitTestResult.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;

namespace GallaRel
{
	/// <summary>
	/// With ClassInterface None, callers reach these members through the listed interfaces instead
	/// of a generated class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("93A1ACAB-1189-11D4-988C-0060B0C33310")]
	[ComImport, DefaultMember("Item")]
	public class LimitTestClass : ILimitTest, LimitTest, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(999)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Init([In] int lMeasNum);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern LimitSegment Item([In, MarshalAs(UnmanagedType.Struct)] object index);

		/// <summary>
		/// Omitted arguments become lStart 0 and lSize 1, so GetTestResult() sends exactly those
		/// two values.
		/// </summary>
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern NALimitTestResult GetTestResult([In, Optional, DefaultParameterValue(0)] int lStart, [In, Optional, DefaultParameterValue(1)] int lSize);
	}

}

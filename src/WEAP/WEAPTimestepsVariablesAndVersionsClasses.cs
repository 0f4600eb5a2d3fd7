/*
 * Wraps COM objects for WEAP timesteps, variables and versions so that .NET code can create and
 * call them like ordinary classes. Each class is a ComImport type whose GUID is the COM class id,
 * so constructing one asks COM to create that object. The runtime supplies every extern method
 * body and forwards each call through the matching interface to the COM object. The collection
 * classes hand back .NET enumerators built over the COM enumeration, and four of the classes also
 * expose hidden Init methods. None of the classes declares a field, so all state stays in the COM
 * objects.
 */
namespace WEAP
{
	/// <summary>
	/// Wraps the timestep collection. ClassInterfaceType.None means no extra class interface is
	/// generated, so calls reach the COM object only through the interfaces listed here. FCanCreate
	/// marks the COM class as creatable. Unlike the variable and version collections, this class
	/// does not implement IEnumVARIANT, so enumeration goes only through GetEnumerator.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("36C9EF7C-330F-4C73-9C7A-F3BACF159D66")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class WEAPTimestepsClass : WEAP.IWEAPTimesteps, WEAP.WEAPTimesteps, System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard dispatch id for a collection's new-enumerator member, and it
		/// is what lets foreach and scripting clients iterate the collection. The custom marshaler
		/// wraps the returned COM IEnumVARIANT as an IEnumerator, so each item arrives as an object
		/// that callers must cast. FHidden keeps this member out of type-library browsers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// SpecialName marks this as the getter of an Exists property that takes a parameter, so on
		/// this class it is called as get_Exists(name). The name is sent as a BSTR, and the bool
		/// reports whether the collection has a timestep of that name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(202)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_Exists([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TimeStepName);
	}
	/// <summary>
	/// Wraps one COM variable object. Its two value getters share one parameter list, but Year is
	/// optional only for Value, while ResultValue requires it.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("692A18C7-453E-453B-8825-C9149821E143")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class WEAPVariableClass : WEAP.IWEAPVariable, WEAP.WEAPVariable
	{
		/// <summary>
		/// Hidden from type-library browsers, this sends a branch id and a variable id to the COM
		/// object as plain ints. Nothing here checks them, so any rejection happens on the COM side
		/// and reaches the caller as an exception mapped from the failing HRESULT.
		/// </summary>
		[System.Runtime.InteropServices.DispId(201)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void Init([System.Runtime.InteropServices.In] int BranchID, [System.Runtime.InteropServices.In] int VariableID);

		/// <summary>
		/// Every parameter is optional. The ints default to 0, Scenario defaults to a one-space
		/// string, and FunctionType and ExtraParameter are marshaled as VARIANTs so they can carry
		/// any COM-compatible value. For example, get_Value(2020) sends Year 2020, TimeStep 0,
		/// Scenario " ", Year2 0 and TimeStep2 0, and the COM object decides what those defaults
		/// select.
		/// </summary>
		[System.Runtime.InteropServices.DispId(204)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern double get_Value([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(0)] int Year, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(0)] int TimeStep, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(" "), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Scenario, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(0)] int Year2, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(0)] int TimeStep2, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FunctionType, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ExtraParameter);

		/// <summary>
		/// Returns four results through ref parameters marked In and Out. Each value is copied to
		/// COM, and the COM object's value is copied back when the call returns. C# requires all
		/// four to be assigned before the call, and those starting values also reach the COM
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(205)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void CalcReliabilityStatistics([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref int NumFailures, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref int NumFailureEvents, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref double AverageFailureDuration, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref double Reliability);

		/// <summary>
		/// Takes the same parameter list as get_Value, except that Year has no default and must be
		/// passed. TimeStep, Scenario, Year2 and TimeStep2 fall back to 0, a one-space string, 0
		/// and 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(207)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern double get_ResultValue([System.Runtime.InteropServices.In] int Year, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(0)] int TimeStep, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(" "), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Scenario, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(0)] int Year2, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(0)] int TimeStep2, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FunctionType, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ExtraParameter);

		/// <summary>
		/// All three arguments are required here, unlike in get_ResultValue. They match the first
		/// three parameters of that getter, so both calls can be made with the same Year, TimeStep
		/// and Scenario.
		/// </summary>
		[System.Runtime.InteropServices.DispId(211)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_ResultExists([System.Runtime.InteropServices.In] int Year, [System.Runtime.InteropServices.In] int TimeStep, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Scenario);
	}
	/// <summary>
	/// Wraps the variables collection. Besides IEnumerable, it implements IEnumVARIANT, so callers
	/// can either use foreach through GetEnumerator or step through the items themselves. Next,
	/// Skip and Reset move one cursor on the COM enumerator, and Clone copies that cursor.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("97128AF0-EBE2-49BE-AAE5-6C885213BD4D")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class WEAPVariablesClass : WEAP.IWEAPVariables, WEAP.WEAPVariables, stdole.IEnumVARIANT, System.Collections.IEnumerable
	{
		/// <summary>
		/// This is the same new-enumerator member as in the timestep collection: the COM enumerator
		/// is wrapped as an IEnumerator, and each item comes back as an object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Hidden from type-library browsers, this sends a branch id to the COM object as an int.
		/// </summary>
		[System.Runtime.InteropServices.DispId(202)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void Init([System.Runtime.InteropServices.In] int BranchID);

		/// <summary>
		/// Getter of a parameterized Exists property. The variable name is sent as a BSTR, and the
		/// bool tells whether the collection holds a variable of that name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(203)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_Exists([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VariableName);

		/// <summary>
		/// Asks for celt items, which are received through rgvar as a VARIANT. Because the method
		/// returns void, a success code meaning that fewer items came back than were asked for is
		/// not visible to the caller. pceltFetched is therefore the way to detect the end: a count
		/// below celt means the enumeration ran out.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Next([System.Runtime.InteropServices.In] uint celt, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object rgvar, out uint pceltFetched);

		/// <summary>
		/// Moves the cursor forward by celt items without returning them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Skip([System.Runtime.InteropServices.In] uint celt);

		/// <summary>
		/// Puts the cursor back at the first item, so the next call to Next starts over.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		/// <summary>
		/// Creates a second enumerator at the current cursor position, which can then be advanced
		/// without moving this one. The custom marshaler hands it back as an IEnumerator rather
		/// than a raw IEnumVARIANT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out System.Collections.IEnumerator ppenum);
	}
	/// <summary>
	/// Wraps one COM version object, with a hidden Init and a Revert method.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("82B27E6B-A30B-4C3D-9A14-AD0E292A1004")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class WEAPVersionClass : WEAP.IWEAPVersion, WEAP.WEAPVersion
	{
		/// <summary>
		/// Hidden from type-library browsers, this sends an area name and a file name to the COM
		/// object, both as BSTRs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(201)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void Init([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AreaName, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);

		/// <summary>
		/// Takes no arguments and returns nothing, so a caller learns of a failure only through an
		/// exception from a failing HRESULT. Unlike Init, it is not marked hidden, so it appears in
		/// type-library browsers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(206)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Revert();
	}
	/// <summary>
	/// Wraps the versions collection, which has the same shape as the variables collection. Its
	/// Init takes an area name where the variables collection's Init takes a branch id.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("402D5963-5A32-44CB-AE93-9523F9F458CE")]
	public class WEAPVersionsClass : WEAP.IWEAPVersions, WEAP.WEAPVersions, stdole.IEnumVARIANT, System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 again, so foreach over this class yields objects from the wrapped COM
		/// enumerator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Hidden from type-library browsers, this sends the area name as a BSTR.
		/// WEAPVersionClass.Init takes the same area name plus a file name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(202)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void Init([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AreaName);

		/// <summary>
		/// Reports whether a version with the given name is in the collection; the name is sent as
		/// a BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispId(203)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_Exists([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VersionName);

		/// <summary>
		/// Follows the same contract as Next on the variables collection. pceltFetched is the only
		/// sign of how many items were filled in, because the void return hides a short-fetch
		/// success code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Next([System.Runtime.InteropServices.In] uint celt, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object rgvar, out uint pceltFetched);

		/// <summary>
		/// Advances the shared cursor by celt items without returning them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Skip([System.Runtime.InteropServices.In] uint celt);

		/// <summary>
		/// Rewinds the cursor to the first version.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		/// <summary>
		/// Copies the current cursor into a new enumerator, returned as an IEnumerator, which can
		/// be advanced on its own.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out System.Collections.IEnumerator ppenum);
	}
}

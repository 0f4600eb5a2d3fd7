/*
 * Declares the dual COM interface that the linkage class implements, with one DispId per member.
 * Early-bound calls go through vtable slots taken from the declaration order, while late-bound
 * calls go through IDispatch using the DispIds. Both views must match the registered server
 * exactly: renaming is harmless, but reordering, inserting or changing a signature breaks the
 * calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WEAP
{
    /// <summary>
    /// This Guid is the IID requested from the COM object; if it differs from the registered
    /// interface, the cast to it fails at run time.
    /// </summary>
    [Guid("F8F94C54-655A-4CB0-9D33-305C4598BCAE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAutoLEAPLinkage
    {
        /// <summary>
        /// Members keep vtable order, so adding one anywhere but at the end shifts the slot of
        /// every member after it.
        /// </summary>
        [DispId(203)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_LinkedWEAPTimestep([In] int LEAPTimesliceID, [In, MarshalAs(UnmanagedType.BStr)] string LEAPTimesliceName);

        /// <summary>
        /// Shares DispId 203 with the getter, making this the property-put half; Value is the
        /// assigned value and comes last.
        /// </summary>
        [DispId(203)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_LinkedWEAPTimestep([In] int LEAPTimesliceID, [In, MarshalAs(UnmanagedType.BStr)] string LEAPTimesliceName, [In] int Value);

        [DispId(204)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        bool get_InitCalculations([In, MarshalAs(UnmanagedType.BStr)] string ScenToCalcList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        void FinalizeCalculations();

        /// <summary>
        /// MarshalAs BStr converts CompiledVarRef to a COM BSTR for the call. The six integer IDs
        /// pass by value, and only ErrorCode can come back changed.
        /// </summary>
        [DispId(206)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double get_VarRef(
          [In, MarshalAs(UnmanagedType.BStr)] string CompiledVarRef,
          [In] int LEAPBranchID,
          [In] int LEAPVariableID,
          [In] int LEAPRegionID,
          [In] int LEAPScenarioID,
          [In] int YearID,
          [In] int LEAPTimesliceID,
          [Out, In, DefaultParameterValue(0)] ref int ErrorCode);

        [DispId(207)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_InitCalcScen([In] int ScenarioID, [In] int ScenarioIndex, [In] int NumScenarios);

        [DispId(208)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_InitCalcYear([In] int Year);

        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshLinks();

        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LEAPClosing();
    }
}

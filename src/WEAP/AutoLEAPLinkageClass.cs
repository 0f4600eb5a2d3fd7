/*
 * Declares the COM class behind the LEAP linkage so managed code can create it with new and call
 * it. No member has a managed body: each is an extern InternalCall, so the runtime forwards the
 * call through the COM wrapper to the registered object, and the attributes alone decide how it is
 * dispatched and marshalled. The get_/set_ pair under one DispId forms a single indexed property.
 * The other members take scenario, year, timeslice and branch IDs and return numbers or flags
 * computed on the COM side.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WEAP
{
    /// <summary>
    /// The Guid is the CLSID, and with ComImport plus FCanCreate it makes new create the COM object
    /// under that ID. ClassInterfaceType.None means no class interface is generated, so callers
    /// reach members only through the implemented interfaces.
    /// </summary>
    [Guid("44FD00A4-2A0F-45E7-B5EC-6E5C91F21589")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class AutoLEAPLinkageClass : IAutoLEAPLinkage, AutoLEAPLinkage
    {
        /// <summary>
        /// Getter and setter share DispId 203, so over IDispatch they are the get and put of one
        /// property indexed by timeslice ID and name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(203)]
        public virtual extern int get_LinkedWEAPTimestep(
          [In] int LEAPTimesliceID,
          [In] [MarshalAs(UnmanagedType.BStr)] string LEAPTimesliceName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(203)]
        public virtual extern void set_LinkedWEAPTimestep(
          [In] int LEAPTimesliceID,
          [In] [MarshalAs(UnmanagedType.BStr)] string LEAPTimesliceName,
          [In] int Value);

        /// <summary>
        /// FHidden only hides this member from type-library browsers and does not change how it is
        /// called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(204)]
        public virtual extern bool get_InitCalculations([In] [MarshalAs(UnmanagedType.BStr)] string ScenToCalcList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        public virtual extern void FinalizeCalculations();

        /// <summary>
        /// ErrorCode travels by reference in both directions, so the COM side can write a status
        /// back; DefaultParameterValue(0) lets late-bound callers omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(206)]
        public virtual extern double get_VarRef(
          [In] [MarshalAs(UnmanagedType.BStr)] string CompiledVarRef,
          [In] int LEAPBranchID,
          [In] int LEAPVariableID,
          [In] int LEAPRegionID,
          [In] int LEAPScenarioID,
          [In] int YearID,
          [In] int LEAPTimesliceID,
          [Out] [In] [DefaultParameterValue(0)] ref int ErrorCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(207)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool get_InitCalcScen(
          [In] int ScenarioID,
          [In] int ScenarioIndex,
          [In] int NumScenarios);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(208)]
        public virtual extern bool get_InitCalcYear([In] int Year);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(209)]
        public virtual extern void RefreshLinks();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        public virtual extern void LEAPClosing();
    }
}

/*
 * Declares managed views of a COM automation server so that .NET code can drive it. The surface
 * covers an application object with model, calculation, result and settings calls, plus area,
 * timestep, variable and version objects and their enumerable collections. Each imported interface
 * carries the GUID the runtime uses to request it from the server, and its methods have no managed
 * bodies: strings travel as BSTR, object arguments as VARIANT and returned objects as interface
 * pointers. Members marked with CoClass pair a default interface with a creatable class, and the
 * application's shutdown notification reaches .NET as an ordinary event.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WEAP
{
    /// <summary>
    /// Dual interface with no InterfaceType attribute, so early-bound calls go through the vtable
    /// in declaration order after the IDispatch slots; inserting, removing or reordering members
    /// here shifts every later slot and routes calls to the wrong server method. DispIds only steer
    /// late-bound callers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("8B565617-0DE5-4622-9419-FBDA203050F5")]
    [ComImport]
    public interface IWEAPApplication
    {
        /// <summary>
        /// The argument is marshalled as a VARIANT, so one parameter can carry either a string or
        /// an int from the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WEAPBranch get_Branch([In] [MarshalAs(UnmanagedType.Struct)] object BranchNameOrID);

        /// <summary>
        /// Unlike get_Branch, this takes only a string, marshalled as BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(243)]
        bool get_BranchExists([In] [MarshalAs(UnmanagedType.BStr)] string BranchName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(231)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WEAPVariable get_BranchVariable([In] [MarshalAs(UnmanagedType.BStr)] string BranchVariableName);

        /// <summary>
        /// All four parameters have C# defaults. For example, Calculate() sends LastYear 0, LastTS
        /// 0 and both flags true. Defaults are compiled into each call site, so changing them here
        /// affects only callers rebuilt against this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        void Calculate([In] int LastYear = 0, [In] int LastTS = 0, [In] bool AlwaysCalculate = true, [In] bool CalledFromLEAP = true);

        /// <summary>
        /// Calling with no argument sends false.
        /// </summary>
        [DispId(266)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_CalculationsUpToDate([In] bool IncludeInactiveScenarios = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(249)]
        void CLS();

        /// <summary>
        /// Hidden only from type-library browsers; the flag does not stop calls from managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(272)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CompileVarRef([In] [MarshalAs(UnmanagedType.BStr)] string UncompiledVarRef);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        void CopyResultsForComparison();

        /// <summary>
        /// This getter and set_DataExpression share DispId 201, so they are the two halves of one
        /// COM property that takes arguments. C# cannot declare such a property on an interface, so
        /// each half is kept as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DataExpression(
            [In] [MarshalAs(UnmanagedType.BStr)] string BranchVarName,
            [In] bool InheritIfBlank = true);

        /// <summary>
        /// In a COM property setter the value is the last parameter, here Expression.
        /// InheritIfBlank sits before it, so set_DataExpression(name, expr) will not bind expr to
        /// Expression. Pass InheritIfBlank explicitly or name the Expression argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(201)]
        void set_DataExpression(
            [In] [MarshalAs(UnmanagedType.BStr)] string BranchVarName,
            [In] [Optional] [DefaultParameterValue(true)] bool InheritIfBlank,
            [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Expression);

        /// <summary>
        /// Takes the same Key and optional Section pair as get_Setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(259)]
        void DeleteAreaSetting([In] [MarshalAs(UnmanagedType.BStr)] string Key,
            [In] [MarshalAs(UnmanagedType.BStr)] string Section = "");

        [DispId(260)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteSetting([In] [MarshalAs(UnmanagedType.BStr)] string Key,
            [In] [MarshalAs(UnmanagedType.BStr)] string Section = "");

        /// <summary>
        /// ExportResults(file) sends IncludeTitle true, IncludeColTitles true, ForceTranspose false
        /// and ReadFromFileFormat false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        void ExportResults([In] [MarshalAs(UnmanagedType.BStr)] string Filename,
            [In] bool IncludeTitle = true, [In] bool IncludeColTitles = true, [In] bool ForceTranspose = false,
            [In] bool ReadFromFileFormat = false);

        /// <summary>
        /// If Topic is omitted, C# passes Type.Missing, which the marshaller sends as a VARIANT
        /// marking the argument as not supplied rather than as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(233)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Help([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Topic);

        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFavorite([In] [MarshalAs(UnmanagedType.BStr)] string FavoriteName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(245)]
        void LoadOverview([In] [MarshalAs(UnmanagedType.BStr)] string OverviewName);

        /// <summary>
        /// As with get_Help, omitting Value sends Type.Missing, not an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(247)]
        void Print(
            [In] [Optional] [MarshalAs(UnmanagedType.Struct)]
            object Value);

        /// <summary>
        /// Value is required here, unlike Print. Append defaults to true, so the other behaviour
        /// needs an explicit false.
        /// </summary>
        [DispId(248)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintToFile([In] [MarshalAs(UnmanagedType.BStr)] string Filename,
            [In] [MarshalAs(UnmanagedType.Struct)] object Value, [In] bool Append = true);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void Quit();

        /// <summary>
        /// Only BranchVarName is required. For example, get_ResultValue("x", 2) sends Year 2,
        /// TimeStep 0, Scenario as a one-space string, Year2 0 and TimeStep2 0. FunctionType and
        /// ExtraParameter are sent as Type.Missing because they have no default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(225)]
        double get_ResultValue([In] [MarshalAs(UnmanagedType.BStr)] string BranchVarName, [In] [Optional] [DefaultParameterValue(0)] int Year, [In] [Optional] [DefaultParameterValue(0)] int TimeStep, [In] [Optional] [DefaultParameterValue(" ")] [MarshalAs(UnmanagedType.BStr)] string Scenario, [In] [Optional] [DefaultParameterValue(0)] int Year2, [In] [Optional] [DefaultParameterValue(0)] int TimeStep2, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FunctionType, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ExtraParameter);

        /// <summary>
        /// Getter half of the DispId 206 property; set_ResultView is the setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ResultView([In] [MarshalAs(UnmanagedType.BStr)] string Attribute);

        /// <summary>
        /// Value, the last parameter, is the new property value and goes across as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(206)]
        void set_ResultView([In] [MarshalAs(UnmanagedType.BStr)] string Attribute, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// IncludeResults defaults to false, so SaveVersion(comment) sends false.
        /// </summary>
        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveVersion([In] [MarshalAs(UnmanagedType.BStr)] string Comment, [In] bool IncludeResults = false);

        /// <summary>
        /// WEAPScenario declares no members, so through these declarations the result can only be
        /// held or passed on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(237)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WEAPScenario get_Scenario([In] [MarshalAs(UnmanagedType.BStr)] string ScenarioName);

        /// <summary>
        /// Getter half of the DispId 258 property. The `= ""` default compiles to the same metadata
        /// as the attribute form used in set_Setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(258)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Setting([In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] [MarshalAs(UnmanagedType.BStr)] string Section = "");

        /// <summary>
        /// Setter half of DispId 258; Value is last. Because Section precedes it, setting a value
        /// in the default section means passing Section explicitly or naming Value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(258)]
        void set_Setting([In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string Section, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveArea();

        /// <summary>
        /// Takes only a timestep ID; get_YearTimeStepName also takes a year ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(234)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeStepName([In] int TSID);

        [DispId(273)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_UncompileVarRef([In] [MarshalAs(UnmanagedType.BStr)] string CompiledVarRef);

        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_YearTimeStepName([In] int YearID, [In] int TSID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(275)]
        void DeleteResults();

        /// <summary>
        /// Like every get_ member here, this is a call into the server rather than a cached field,
        /// so each invocation runs again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(280)]
        bool get_Revert([In] [MarshalAs(UnmanagedType.BStr)] string VersionComment);

        /// <summary>
        /// SaveSchematic(file) sends Width 800, ImageQuality 80, IsVector true, both notes flags
        /// true and the last flag false.
        /// </summary>
        [DispId(286)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSchematic(
            [In] [MarshalAs(UnmanagedType.BStr)] string Filename, [In] int Width = 800, [In] int ImageQuality = 80,
            [In] bool IsVector = true, [In] bool IncludeAreaNotes = true, [In] bool IncludeObjectNotes = true,
            [In] bool OpenInGoogleEarth = false);

        [DispId(287)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomSchematic();

        /// <summary>
        /// Returns an int rather than a bool or object; the flag only hides it from browsers.
        /// </summary>
        [DispId(288)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int get_CompareFavorite([In] [MarshalAs(UnmanagedType.BStr)] string FavoriteName);

        /// <summary>
        /// Getter half of the DispId 291 property. The value comes back as a VARIANT, so the caller
        /// must cast it to whatever type the attribute holds.
        /// </summary>
        [DispId(291)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ResultSetting([In] [MarshalAs(UnmanagedType.BStr)] string Attribute);

        /// <summary>
        /// Setter for DispId 291; Value is last and may be any VARIANT-convertible value.
        /// </summary>
        [DispId(291)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ResultSetting([In] [MarshalAs(UnmanagedType.BStr)] string Attribute, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(293)]
        void ExtractAllBinaryResultsToParadoxTables();

        [DispId(294)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportExpressions();

        /// <summary>
        /// Takes no file name; the seven flags are all defaulted. ExportExpressions() sends true
        /// for the first four and for AutoFilter, and false for the blank and inherited flags.
        /// </summary>
        [DispId(295)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportExpressions(
            [In] bool NewWorkbook = true, [In] bool ExportAllBranches = true, [In] bool ExportAllVariables = true,
            [In] bool ExportAllScenarios = true, [In] bool ExportBlankExpressions = false, [In] bool ExportInheritedExpressions = false,
            [In] bool AutoFilter = true);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(299)]
        void DeleteTemporaryResults();

        /// <summary>
        /// TypeNameOrID is a VARIANT, like get_Branch's argument. X and Y are float, so they
        /// marshal as 4-byte singles. Name is the first required argument after the coordinates,
        /// and the returned WEAPBranch can be handed straight to CreateLink.
        /// </summary>
        [DispId(300)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WEAPBranch CreateNode([In] [MarshalAs(UnmanagedType.Struct)] object TypeNameOrID, [In] float X, [In] float Y,
            [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string MapLabel = "",
            [In] bool ActiveInBY = true, [In] int Priority = 0, [In] bool IsIrrigated = false,
            [In] [MarshalAs(UnmanagedType.BStr)] string River = "");

        /// <summary>
        /// Source and Destination go across as interface pointers, so they must be WEAPBranch
        /// objects obtained from the server, such as results of CreateNode or get_Branch.
        /// </summary>
        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WEAPBranch CreateLink([In] [MarshalAs(UnmanagedType.Struct)] object TypeNameOrID, [In] [MarshalAs(UnmanagedType.Interface)] WEAPBranch Source,
            [In] [MarshalAs(UnmanagedType.Interface)] WEAPBranch Destination, [In] bool ActiveInBY = true, [In] int Preference = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        bool InitializeInteractiveCalculations();

        /// <summary>
        /// ErrorMsgForLog is optional and defaults to an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        void FinalizeInteractiveCalculations([In] [MarshalAs(UnmanagedType.BStr)] string ErrorMsgForLog = "");

        [DispId(305)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAreaAs([In] [MarshalAs(UnmanagedType.BStr)] string AreaName);

        /// <summary>
        /// All six arguments are required; Layer, Row and Column are plain ints.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double get_ModflowCellHead([In] [MarshalAs(UnmanagedType.BStr)] string Scenario, [In] int Year, [In] int TimeStep, [In] int Layer, [In] int Row, [In] int Column);

        /// <summary>
        /// Every argument is required here, while get_ResultValue defaults Scenario. A caller
        /// pairing the two must pass the same Scenario string to both rather than rely on the
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(307)]
        bool get_ResultExists([In] [MarshalAs(UnmanagedType.BStr)] string BranchVarName, [In] int Year, [In] int TimeStep, [In] [MarshalAs(UnmanagedType.BStr)] string Scenario);
    }

    /// <summary>
    /// Source interface declared as pure IDispatch, so the server reaches the handler by DispId
    /// alone. Only OnShutdown's DispId must match, and member order does not matter here, unlike in
    /// the dual interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("CBE33529-D30B-46A7-B9F5-BFD47AB45FEF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IWEAPApplicationEvents
    {
        /// <summary>
        /// DispId 201 here is independent of IWEAPApplication's DispId 201, because each interface
        /// has its own DispId space.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnShutdown();
    }

    /// <summary>
    /// ComVisible(false) keeps this managed-only delegate out of any type library exported from the
    /// assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWEAPApplicationEvents_OnShutdownEventHandler();

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("F5632F02-BA18-41A9-BC66-D40DACCEADD4")]
    [ComImport]
    public interface IWEAPArea
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void Open();

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In] [MarshalAs(UnmanagedType.BStr)] string AreaName);

        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();

        /// <summary>
        /// IncludeResults defaults to false.
        /// </summary>
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Backup([In] [MarshalAs(UnmanagedType.BStr)] string BackupFolder, [In] bool IncludeResults = false);
    }

    /// <summary>
    /// Deriving from IEnumerable lets a caller use foreach directly on the collection.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("195C3F9E-0823-4CFB-84F9-17620F533E7D")]
    [ComImport]
    public interface IWEAPAreas : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The server hands back an IEnumVARIANT, and the custom
        /// marshaler wraps it as an IEnumerator whose items are typed object. `new` hides
        /// IEnumerable.GetEnumerator with this COM-backed version. The marshaler is named by an
        /// assembly-qualified string, so that string must resolve at run time.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Tests by name without fetching an item.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_Exists([In] [MarshalAs(UnmanagedType.BStr)] string AreaName);
    }

    /// <summary>
    /// Shares IWEAPApplication's GUID, and CoClass makes `new WEAPApplication()` compile into
    /// creation of WEAPApplicationClass. Because it also extends IWEAPApplicationEvents_Event, one
    /// reference exposes both the methods and the OnShutdown event.
    /// </summary>
    [Guid("8B565617-0DE5-4622-9419-FBDA203050F5")]
    [CoClass(typeof(WEAPApplicationClass))]
    [ComImport]
    public interface WEAPApplication : IWEAPApplication, IWEAPApplicationEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterface names the source interface and the provider type. The runtime uses the
    /// provider to connect a handler to the server's connection point on += and to disconnect it on
    /// -=.
    /// </summary>
    [ComEventInterface(typeof(IWEAPApplicationEvents), typeof(IWEAPApplicationEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IWEAPApplicationEvents_Event
    {
        /// <summary>
        /// A handler attached here runs when the server calls OnShutdown on IWEAPApplicationEvents.
        /// </summary>
        event IWEAPApplicationEvents_OnShutdownEventHandler OnShutdown;
    }

    /// <summary>
    /// Same CoClass pattern: the interface adds no members, and `new WEAPArea()` creates
    /// WEAPAreaClass.
    /// </summary>
    [Guid("F5632F02-BA18-41A9-BC66-D40DACCEADD4")]
    [CoClass(typeof(WEAPAreaClass))]
    [ComImport]
    public interface WEAPArea : IWEAPArea
    {
    }

    /// <summary>
    /// Adds no members of its own; everything comes from IAutoLEAPLinkage, and `new
    /// AutoLEAPLinkage()` creates AutoLEAPLinkageClass.
    /// </summary>
    [Guid("F8F94C54-655A-4CB0-9D33-305C4598BCAE")]
    [CoClass(typeof(AutoLEAPLinkageClass))]
    [ComImport]
    public interface AutoLEAPLinkage : IAutoLEAPLinkage
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("DF25AA65-177E-43C6-B63C-52F0DFE125AB")]
    [ComImport]
    public interface IWEAPTimesteps : IEnumerable
    {
        /// <summary>
        /// Same DISPID_NEWENUM enumerator wrapping as in IWEAPAreas.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_Exists([In] [MarshalAs(UnmanagedType.BStr)] string TimeStepName);
    }

    [Guid("DF25AA65-177E-43C6-B63C-52F0DFE125AB")]
    [CoClass(typeof(WEAPTimestepsClass))]
    [ComImport]
    public interface WEAPTimesteps : IWEAPTimesteps
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("855D5888-6B7B-4F07-A977-D1C33685976F")]
    [ComImport]
    public interface IWEAPVariable
    {
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void Init([In] int BranchID, [In] int VariableID);

        /// <summary>
        /// Same defaults as the application's get_ResultValue, without the branch-variable name.
        /// get_Value() sends zeros, a one-space Scenario, and Type.Missing for the last two
        /// arguments.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double get_Value([In] [Optional] [DefaultParameterValue(0)] int Year, [In] [Optional] [DefaultParameterValue(0)] int TimeStep, [In] [Optional] [DefaultParameterValue(" ")] [MarshalAs(UnmanagedType.BStr)] string Scenario, [In] [Optional] [DefaultParameterValue(0)] int Year2, [In] [Optional] [DefaultParameterValue(0)] int TimeStep2, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FunctionType, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ExtraParameter);

        /// <summary>
        /// Each parameter is [In, Out] by ref, so the caller's current values are sent and the
        /// server's values are written back. Callers must first declare and initialise four
        /// variables, e.g. two ints and two doubles set to 0, then pass each with ref.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        void CalcReliabilityStatistics([In] [Out] ref int NumFailures, [In] [Out] ref int NumFailureEvents, [In] [Out] ref double AverageFailureDuration, [In] [Out] ref double Reliability);

        /// <summary>
        /// Year is required here, unlike in get_Value; the remaining defaults are the same.
        /// </summary>
        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double get_ResultValue([In] int Year, [In] [Optional] [DefaultParameterValue(0)] int TimeStep, [In] [Optional] [DefaultParameterValue(" ")] [MarshalAs(UnmanagedType.BStr)] string Scenario, [In] [Optional] [DefaultParameterValue(0)] int Year2, [In] [Optional] [DefaultParameterValue(0)] int TimeStep2, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FunctionType, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ExtraParameter);

        /// <summary>
        /// All three arguments are required.
        /// </summary>
        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ResultExists([In] int Year, [In] int TimeStep, [In] [MarshalAs(UnmanagedType.BStr)] string Scenario);
    }

    [Guid("855D5888-6B7B-4F07-A977-D1C33685976F")]
    [CoClass(typeof(WEAPVariableClass))]
    [ComImport]
    public interface WEAPVariable : IWEAPVariable
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("682122B0-5546-4E76-B551-FC24D9F02960")]
    [ComImport]
    public interface IWEAPVariables : IEnumerable
    {
        /// <summary>
        /// Same DISPID_NEWENUM enumerator wrapping as in IWEAPAreas.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Takes a branch ID, the same kind of value as the first argument of IWEAPVariable.Init.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void Init([In] int BranchID);

        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_Exists([In] [MarshalAs(UnmanagedType.BStr)] string VariableName);
    }

    [Guid("682122B0-5546-4E76-B551-FC24D9F02960")]
    [CoClass(typeof(WEAPVariablesClass))]
    [ComImport]
    public interface WEAPVariables : IWEAPVariables
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("D16333AB-A7BB-4C5C-8859-58EC1A66EFD8")]
    [ComImport]
    public interface IWEAPVersion
    {
        /// <summary>
        /// Hidden from browsers; takes two strings, an area name and a file name.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void Init([In] [MarshalAs(UnmanagedType.BStr)] string AreaName, [In] [MarshalAs(UnmanagedType.BStr)] string Filename);

        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
    }

    [Guid("D16333AB-A7BB-4C5C-8859-58EC1A66EFD8")]
    [CoClass(typeof(WEAPVersionClass))]
    [ComImport]
    public interface WEAPVersion : IWEAPVersion
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("84C91181-8BD7-4AFC-BEC8-9C055DFEC14B")]
    [ComImport]
    public interface IWEAPVersions : IEnumerable
    {
        /// <summary>
        /// Same DISPID_NEWENUM enumerator wrapping as in IWEAPAreas.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Takes an area name, as IWEAPArea.Init does.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void Init([In] [MarshalAs(UnmanagedType.BStr)] string AreaName);

        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_Exists([In] [MarshalAs(UnmanagedType.BStr)] string VersionName);
    }

    [Guid("84C91181-8BD7-4AFC-BEC8-9C055DFEC14B")]
    [CoClass(typeof(WEAPVersionsClass))]
    [ComImport]
    public interface WEAPVersions : IWEAPVersions
    {
    }

    /// <summary>
    /// Declares no members, so through these declarations a branch can only be held and passed back
    /// to the server, as CreateLink does with Source and Destination. With no slots, vtable order
    /// is not a concern here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("55C7DF67-F6B1-42B9-86EE-CEDDC1B91661")]
    [ComImport]
    public interface WEAPBranch
    {
    }

    /// <summary>
    /// Also has no members; instances come from get_Scenario and can only be held or passed on.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("FF37BB99-F9FE-43EC-B735-88C5CBD7EBFC")]
    [ComImport]
    public interface WEAPScenario
    {
    }
}

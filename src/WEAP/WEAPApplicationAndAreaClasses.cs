namespace WEAP
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using stdole;
    
    
    // Dispatch interface for WEAP Application
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1624EB93-3DDF-4897-9786-BFC4695F5629")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(WEAP.IWEAPApplicationEvents))]
    public class WEAPApplicationClass : IWEAPApplication, WEAPApplication, IWEAPApplicationEvents_Event
    {
        
        // Returns a branch with the specified name or ID
        /// <param name="BranchNameOrID">Name or node index to identify the branch</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(230)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WEAPBranch get_Branch([In] [MarshalAs(UnmanagedType.Struct)] object BranchNameOrID);
        
        // Returns true if the given branch name exists in the branch tree
        /// <param name="BranchName">Name of branch to look for</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(243)]
        public virtual extern bool get_BranchExists([In] [MarshalAs(UnmanagedType.BStr)] string BranchName);
        
        // Returns an object representing the specified branch variable
        /// <param name="BranchVariableName">Name of the branch variable in full format, e.g.
        /// Demand Site\Agriculture\Demand Coverage</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(231)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WEAPVariable get_BranchVariable([In] [MarshalAs(UnmanagedType.BStr)] string BranchVariableName);
        
        // Performs a Water Evaluation And Planning System calculation under program control
        /// <param name="AlwaysCalculate">True for full calculation.  False if only inputs have
        /// changed since last full calculation and no calculation may be necessary for
        /// finalization.</param>
        /// <param name="CalledFromLEAP">True if calculate was called from LEAP</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        public virtual extern void Calculate([In] int LastYear = 0, [In] int LastTS = 0, [In] bool AlwaysCalculate = true, [In] bool CalledFromLEAP = true);
        
        // Checks that results exist for currently active scenarios
        /// <param name="IncludeInactiveScenarios">TRUE indicates that results should also exist for inactive scenarios</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(266)]
        public virtual extern bool get_CalculationsUpToDate([In] bool IncludeInactiveScenarios = false);
        
        // Clear the WEAP message log
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(249)]
        public virtual extern void CLS();
        
        // Returns the expression for the specified variable reference, compiled
        /// <param name="UncompiledVarRef">Variable reference to compile</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(272)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CompileVarRef([In] [MarshalAs(UnmanagedType.BStr)] string UncompiledVarRef);
        
        // Copies the results of the first active scenario into temporary memory for comparison.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void CopyResultsForComparison();
        
        // Returns the expression associated with the given branch and variable
        /// <param name="BranchVarName">Branch and variable name of expression to retrieve, in the
        /// form "Branch Name\Variable" e.g. "Simple Branch\Expression"</param>
        /// <param name="InheritIfBlank">Set to false to return blank expressions instead of inherited expressions</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(201)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DataExpression([In] [MarshalAs(UnmanagedType.BStr)] string BranchVarName, [In] bool InheritIfBlank = true);
        
        // Sets the expression to associate with the given branch and variable
        /// <param name="BranchVarName">Name of branch and variable to set. e.g. "Demand Site\Agriculture\Demand"</param>
        /// <param name="InheritIfBlank">True to return an inherited expression if the native expression is blank</param>
        /// <param name="Expression">The expression to associate with the variable</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(201)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_DataExpression([In] [MarshalAs(UnmanagedType.BStr)] string BranchVarName, [In] [Optional] [DefaultParameterValue(true)] bool InheritIfBlank, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Expression);
        
        // Delete a user preference that applies to the current study area
        /// <param name="Key">The key of the setting to delete</param>
        /// <param name="Section">The section containing the key setting</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(259)]
        public virtual extern void DeleteAreaSetting([In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] [MarshalAs(UnmanagedType.BStr)] string Section = "");
        
        // Delete a user preference value
        /// <param name="Key">The key of the setting to delete</param>
        /// <param name="Section">The section containing the key setting</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(260)]
        public virtual extern void DeleteSetting([In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] [MarshalAs(UnmanagedType.BStr)] string Section = "");
        
        // Exports the results of the active scenarios to an Excel-formatted file.
        /// <param name="Filename">Name of the file to save output data in</param>
        /// <param name="IncludeTitle">Set to false to exclude all information about the study and scenario</param>
        /// <param name="IncludeColTitles">Set to false to exclude all column titles</param>
        /// <param name="ForceTranspose">Set to true to force the dates to be shown in columns.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        public virtual extern void ExportResults([In] [MarshalAs(UnmanagedType.BStr)] string Filename, [In] bool IncludeTitle = true, [In] bool IncludeColTitles = true, [In] bool ForceTranspose = false, [In] bool ReadFromFileFormat = false);
        
        // Returns a help string from Map Help files
        /// <param name="Topic">Topic can be a 1-based integer or a string that exactly matches
        /// a Caption of a control.  If omitted, a list of all topics is returned.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(233)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Help([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Topic);
        
        // Loads a favorite report for viewing and editing
        /// <param name="FavoriteName">Name of the favorite report to show</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(212)]
        public virtual extern void LoadFavorite([In] [MarshalAs(UnmanagedType.BStr)] string FavoriteName);
        
        // Shows the specified overview
        /// <param name="OverviewName">The overview to show</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(245)]
        public virtual extern void LoadOverview([In] [MarshalAs(UnmanagedType.BStr)] string OverviewName);
        
        // Displays a message in the WEAP message log
        /// <param name="Value">The value to display</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(247)]
        public virtual extern void Print([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        // Saves message in the WEAP log to a file.  The file is saved to the .\Log subfolder
        /// <param name="Filename">Name of the file to save the message log in</param>
        /// <param name="Value">Value to send to the log</param>
        /// <param name="Append">Set to false to clear the contents of the file before adding the new
        /// value.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(248)]
        public virtual extern void PrintToFile([In] [MarshalAs(UnmanagedType.BStr)] string Filename, [In] [MarshalAs(UnmanagedType.Struct)] object Value, [In] bool Append = true);
        
        // Quits WEAP.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        public virtual extern void Quit();
        
        // Returns the results of a branch variable for any year and timestep
        /// <param name="BranchVarName">Name of the variable to retrieve</param>
        /// <param name="Year">The year of data to retrieve</param>
        /// <param name="TimeStep">The timestep of data to retrieve</param>
        /// <param name="Scenario">The scenario from which to retrieve the results</param>
        /// <param name="Year2">For ranges, the end year of the range</param>
        /// <param name="TimeStep2">For ranges, the end timestep of the range</param>
        /// <param name="FunctionType">Sum, Ave, Min, Max, or Last (default is Last)</param>
        /// <param name="ExtraParameter">For functions like Percentile, this may be the percentile
        /// value or the name of the ExtraParameter</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(225)]
        public virtual extern double get_ResultValue([In] [MarshalAs(UnmanagedType.BStr)] string BranchVarName, [In] [Optional] [DefaultParameterValue(0)] int Year, [In] [Optional] [DefaultParameterValue(0)] int TimeStep, [In] [Optional] [DefaultParameterValue(" ")] [MarshalAs(UnmanagedType.BStr)] string Scenario, [In] [Optional] [DefaultParameterValue(0)] int Year2, [In] [Optional] [DefaultParameterValue(0)] int TimeStep2, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FunctionType, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ExtraParameter);
        
        // Returns the value of a specified WEAP result view option
        /// <param name="Attribute">The result view option to return.  For valid values, check 'View
        /// Results' combobox.  "Detail" and "Additive" return Boolean values.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(206)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ResultView([In] [MarshalAs(UnmanagedType.BStr)] string Attribute);
        
        // Sets the value of a specified WEAP result view option
        /// <param name="Attribute">The result view option to return.  For valid values, check 'View
        /// Results' combobox.  "Detail" and "Additive" return Boolean values.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(206)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_ResultView([In] [MarshalAs(UnmanagedType.BStr)] string Attribute, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        // Saves a version of the WEAP Area
        /// <param name="Comment">Comment to display when this version is restored</param>
        /// <param name="IncludeResults">Set to true to includes results in the backup</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(209)]
        public virtual extern void SaveVersion([In] [MarshalAs(UnmanagedType.BStr)] string Comment, [In] bool IncludeResults = false);
        
        // Returns an object representing a scenario with the specified name
        /// <param name="ScenarioName">Name of the scenario</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(237)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WEAPScenario get_Scenario([In] [MarshalAs(UnmanagedType.BStr)] string ScenarioName);
        
        // Returns a setting from the user preferences
        /// <param name="Key">The key of the setting</param>
        /// <param name="Section">The section containing the key setting</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(258)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Setting([In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] [MarshalAs(UnmanagedType.BStr)] string Section = "");
        
        // Sets a setting value in the user preferences
        /// <param name="Key">The key of the setting</param>
        /// <param name="Section">The section containing the key setting</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(258)]
        public virtual extern void set_Setting([In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string Section, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        // Saves the WEAP Area
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(207)]
        public virtual extern void SaveArea();
        
        // Returns a formatted string representing the specified timestep
        /// <param name="TSID">Timestep index</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(234)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TimeStepName([In] int TSID);
        
        // Returns the uncompiled variable full name from provided name
        /// <param name="CompiledVarRef">Variable reference to uncompile</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(273)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_UncompileVarRef([In] [MarshalAs(UnmanagedType.BStr)] string CompiledVarRef);
        
        // Returns a formatted string representing the specified year and timestep
        /// <param name="YearID">Year index</param>
        /// <param name="TSID">Timestep index</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(226)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_YearTimeStepName([In] int YearID, [In] int TSID);
        
        // Deletes results for the current scenario(s)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(275)]
        public virtual extern void DeleteResults();
        
        // Reverts the WEAP Area to a saved version of the study area
        /// <param name="VersionComment">Comment of the version to revert to</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(280)]
        public virtual extern bool get_Revert([In] [MarshalAs(UnmanagedType.BStr)] string VersionComment);
        
        // Saves the current branch view as an image
        /// <param name="Filename">Name of the file to save the image as</param>
        /// <param name="Width">Width in pixels of the image</param>
        /// <param name="ImageQuality">Image quality from 0-100 used for JPEG and Vector format images</param>
        /// <param name="IsVector">Set to true to save the image as an Enhanced Metafile (vector-based image)</param>
        /// <param name="IncludeAreaNotes">Set to false to exclude area notes from the picture</param>
        /// <param name="IncludeObjectNotes">Set to false to exclude object notes from the picture</param>
        /// <param name="OpenInGoogleEarth">Set to true to also run Google Earth with the new .KML file as
        /// input.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(286)]
        public virtual extern void SaveSchematic([In] [MarshalAs(UnmanagedType.BStr)] string Filename, [In] int Width = 800, [In] int ImageQuality = 80, [In] bool IsVector = true, [In] bool IncludeAreaNotes = true, [In] bool IncludeObjectNotes = true, [In] bool OpenInGoogleEarth = false);
        
        // Zooms the Schematic view to fit all nodes.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(287)]
        public virtual extern void ZoomSchematic();

        // Returns -1 if the given favorite report is older than the current results.
        /// <param name="FavoriteName">Name of favorite report to compare with results</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(288)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int get_CompareFavorite([In] [MarshalAs(UnmanagedType.BStr)] string FavoriteName);
        
        // Returns the value of a specified WEAP result setting
        /// <param name="Attribute">The result view option to return.  For valid values, check 'View
        /// Results' combobox.  "Detail" and "Additive" return Boolean values.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(291)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ResultSetting([In] [MarshalAs(UnmanagedType.BStr)] string Attribute);
        
        // Sets the value of a specified WEAP result setting
        /// <param name="Attribute">The result view option to return.  For valid values, check 'View
        /// Results' combobox.  "Detail" and "Additive" return Boolean values.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(291)]
        public virtual extern void set_ResultSetting([In] [MarshalAs(UnmanagedType.BStr)] string Attribute, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        // Opens each binary result file and creates a Paradox table with the same name in the folder.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(293)]
        public virtual extern void ExtractAllBinaryResultsToParadoxTables();
        
        // Imports expressions from an Excel spreadsheet into the WEAP Area
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(294)]
        public virtual extern void ImportExpressions();
        
        // Exports expressions from the current WEAP Area to Excel
        /// <param name="NewWorkbook">Set to false to use the currently active workbook in Excel instead
        /// of opening a new one</param>
        /// <param name="ExportAllBranches">Set to true to export expressions for all branches.  If set to
        /// false, only the expressions for branches visible on the schematic.</param>
        /// <param name="ExportAllVariables">Set to true to export expressions for all branch variables</param>
        /// <param name="ExportAllScenarios">Set to true to export expressions for all scenarios</param>
        /// <param name="ExportBlankExpressions">Set to true to export expressions that are blank so that they can
        /// be edited and reimported in some cases</param>
        /// <param name="ExportInheritedExpressions">Set to true to export expressions that are really inherited
        /// from a parent scenario.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(295)]
        public virtual extern void ExportExpressions([In] bool NewWorkbook = true, [In] bool ExportAllBranches = true, [In] bool ExportAllVariables = true, [In] bool ExportAllScenarios = true, [In] bool ExportBlankExpressions = false, [In] bool ExportInheritedExpressions = false, [In] bool AutoFilter = true);
        
        // Deletes files associated with the current scenario(s) that start with "Temp".
        /// <remarks>
        /// This method is mostly included for backward compatability and should not be
        /// needed in normal use.
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(299)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void DeleteTemporaryResults();
        
        // Creates a new node (object) in the data tree
        /// <param name="TypeNameOrID">The branch name or numeric ID of the branch type (e.g.
        /// "Demand Site" or Specify weap.BranchID.DemandSites)</param>
        /// <param name="X">The X position for the schematic</param>
        /// <param name="Y">The Y position for the schematic</param>
        /// <param name="Name">The full name or short name of the new branch</param>
        /// <param name="MapLabel">A special name for the current scenario</param>
        /// <param name="ActiveInBY">Set to true to make the branch active in the Base Year, or false to
        /// initially make it active in other years.</param>
        /// <param name="Priority">For demand sites, the demand priority of the new branch.  Pass -1 for other branches.</param>
        /// <param name="IsIrrigated">For demand sites, set to True for irrigated demand sites.</param>
        /// <param name="River">For demand sites, the reach on which the demand site is positioned</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(300)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WEAPBranch CreateNode([In] [MarshalAs(UnmanagedType.Struct)] object TypeNameOrID, [In] float X, [In] float Y, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string MapLabel = "", [In] bool ActiveInBY = true, [In] int Priority = 0, [In] bool IsIrrigated = false, [In] [MarshalAs(UnmanagedType.BStr)] string River = "");
        
        // Creates a new link in the data tree
        /// <param name="TypeNameOrID">Can be a branch name or branch ID of a transmission link, e.g.
        /// "Transmission Link" or specify a numeric ID from the weap.BranchID enumeration,
        /// e.g. weap.BranchID.TransmissionLink</param>
        /// <param name="Source">The source branch of the new link.  Can have a value of Nothing for catchments, for which
        /// the actual source or destination is determined by their position.  In such a case, the Preference
        /// variable determines which direction is preferred if the branch has multple reaches or terminals.</param>
        /// <param name="Destination">The destination branch of the new link.  Can have a value of Nothing for catchments, for which
        /// the actual source or destination is determined by their position.  In such a case, the Preference
        /// variable determines which direction is preferred if the branch has multple reaches or terminals.</param>
        /// <param name="ActiveInBY">Set to true to make the branch active in the Base Year, or false to
        /// initially make it active in other years.</param>
        /// <param name="Preference">For catchments, the preferred source or destination reach or terminal if the branch
        /// has multiple reaches or terminals.  This option is ignored for other branch types.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WEAPBranch CreateLink([In] [MarshalAs(UnmanagedType.Struct)] object TypeNameOrID, [In] [MarshalAs(UnmanagedType.Interface)] WEAPBranch Source, [In] [MarshalAs(UnmanagedType.Interface)] WEAPBranch Destination, [In] bool ActiveInBY = true, [In] int Preference = 0);
        
        // Prepares all results tables for interactive updates.
        /// <remarks>
        /// This method is mostly included for backward compatability and should not be
        /// needed in normal use.
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        public virtual extern bool InitializeInteractiveCalculations();
        
        // Closes results record sets that were opened by InitializeInteractiveCalculations.
        /// <remarks>
        /// This method is mostly included for backward compatability and should not be
        /// needed in normal use.
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        public virtual extern void FinalizeInteractiveCalculations([In] [MarshalAs(UnmanagedType.BStr)] string ErrorMsgForLog = "");
        
        // Does a Save Area As operation
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(305)]
        public virtual extern void SaveAreaAs([In] [MarshalAs(UnmanagedType.BStr)] string AreaName);
        
        // Returns the head for a specific MODFLOW model cell
        /// <param name="Scenario">Scenario from which to retrieve results</param>
        /// <param name="Year">Year of results</param>
        /// <param name="TimeStep">Timestep of results</param>
        /// <param name="Layer">Layer of head cell</param>
        /// <param name="Row">Row of head cell</param>
        /// <param name="Column">Column of head cell</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(306)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern double get_ModflowCellHead([In] [MarshalAs(UnmanagedType.BStr)] string Scenario, [In] int Year, [In] int TimeStep, [In] int Layer, [In] int Row, [In] int Column);
        
        // Returns true if results exist in WEAP for the given branch and variable
        /// <param name="BranchVarName">Branch and Variable name in the form
        /// Demand Side\Agriculture\Demand.  Based on the name, the method determines
        /// if the variable is a timeseries, annual, etc.</param>
        /// <param name="Year">Year of results, 0 to test only if any results exist</param>
        /// <param name="TimeStep">Timestep of results, 0 to test only if any results exist.  Pass -1 for annual
        /// variables.</param>
        /// <param name="Scenario">Scenario(s) for results, e.g. "Current Accounts".  Use a
        /// semicolon to separate multiple scenarios.  Use "*" to check for any active
        /// scenario (including "Current Accounts". </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(307)]
        public virtual extern bool get_ResultExists([In] [MarshalAs(UnmanagedType.BStr)] string BranchVarName, [In] int Year, [In] int TimeStep, [In] [MarshalAs(UnmanagedType.BStr)] string Scenario);
        
        // Raised when WEAP shuts down
        public virtual extern event IWEAPApplicationEvents_OnShutdownEventHandler OnShutdown;
    }
    
    // Dispatch interface for WEAPArea
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("88A68D3E-CB07-44F1-8631-776E0CDFCC76")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WEAPAreaClass : IWEAPArea, WEAPArea
    {
        
        // Loads a WEAP Area from the WEAP user data directory.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        public virtual extern void Open();
        
        // Creates an empty WEAP Area
        /// <param name="AreaName">Name for the new WEAP Area</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Init([In] [MarshalAs(UnmanagedType.BStr)] string AreaName);
        
        // Saves the WEAP Area
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        public virtual extern void Save();
        
        // Backs up a WEAP Area
        /// <param name="BackupFolder">Folder to copy the WEAP Area to</param>
        /// <param name="IncludeResults">Set to true to includes results in the backup</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        public virtual extern void Backup([In] [MarshalAs(UnmanagedType.BStr)] string BackupFolder, [In] bool IncludeResults = false);
    }
}

// Stand-in for WEAP, the Water Evaluation And Planning program: a Windows host program that
// these machines lack. One plain WEAP per process keeps what its callers put in: the study
// areas with their branches, expressions, results and versions, the settings, the result
// view, the message log and the advised sinks. Calculate simulates no water: the result of a
// branch variable is the numeric value of its expression. Host-only work (Excel, Paradox, the
// schematic, favourites, overviews, help) writes the named file or notes itself in the log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using WEAP;

namespace WEAPStandIn
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Application : IWEAPApplication, IConnectionPointContainer, IConnectionPoint
    {
        public static readonly Application Instance = new Application();

        internal static readonly StringComparer Names = StringComparer.OrdinalIgnoreCase;
        internal static readonly string[] Scenarios = { "Current Accounts", "Reference" };
        internal static readonly string[] Months = CultureInfo.InvariantCulture.DateTimeFormat.MonthNames.Take(12).ToArray();

        internal readonly Dictionary<string, AreaState> Areas = new Dictionary<string, AreaState>(Names);
        internal AreaState Current;
        internal readonly Dictionary<int, int> LinkedTimesteps = new Dictionary<int, int>();
        internal string[] CalcScenarios;
        private readonly Dictionary<string, string> settings = new Dictionary<string, string>(Names);
        private readonly Dictionary<string, object> resultView = new Dictionary<string, object>(Names);
        private readonly Dictionary<string, object> resultSettings = new Dictionary<string, object>(Names);
        private readonly Dictionary<string, int> favorites = new Dictionary<string, int>(Names);
        private readonly List<string> log = new List<string>();
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int calculations;
        private int lastCookie;

        private Application()
        {
            Current = Areas["New Area"] = new AreaState("New Area");
        }

        public WEAPBranch get_Branch(object BranchNameOrID)
        {
            Branch branch = BranchNameOrID is string name ? Current.Find(name) : Current.Find(Convert.ToInt32(BranchNameOrID));
            return branch ?? throw StandIn.Fail("No branch " + BranchNameOrID);
        }

        public bool get_BranchExists(string BranchName)
        {
            return Current.Find(BranchName) != null;
        }

        public WEAPVariable get_BranchVariable(string BranchVariableName)
        {
            return new Variable(Key(BranchVariableName));
        }

        /// <summary>
        /// Every argument is ignored here and each call recalculates the whole current area. In
        /// WEAP, LastYear and LastTS end the run early, and AlwaysCalculate set to false skips an
        /// area whose results are up to date.
        /// </summary>
        public void Calculate(int LastYear = 0, int LastTS = 0, bool AlwaysCalculate = true, bool CalledFromLEAP = true)
        {
            Current.Results = new Dictionary<string, double>(Names);
            foreach (KeyValuePair<string, object> expression in Current.Expressions)
                if (TryNumber(expression.Value, out double value))
                    Current.Results[expression.Key] = value;
            Current.UpToDate = true;
            calculations++;
        }

        public bool get_CalculationsUpToDate(bool IncludeInactiveScenarios = false)
        {
            return Current.Results != null && Current.UpToDate;
        }

        public void CLS()
        {
            log.Clear();
        }

        public string get_CompileVarRef(string UncompiledVarRef)
        {
            string key = Key(UncompiledVarRef);
            int split = key.LastIndexOf('\\');
            return Current.Find(key.Substring(0, split)).ID + ":" + (Current.Variables.IndexOf(key.Substring(split + 1)) + 1);
        }

        public void CopyResultsForComparison()
        {
            Current.Comparison = new Dictionary<string, double>(Results(), Names);
        }

        public object get_DataExpression(string BranchVarName, bool InheritIfBlank = true)
        {
            return Current.Expressions.TryGetValue(Key(BranchVarName), out object expression) ? expression : "";
        }

        public void set_DataExpression(string BranchVarName, bool InheritIfBlank, object Expression)
        {
            Current.Expressions[Key(BranchVarName)] = Expression;
            Current.UpToDate = false;
        }

        public void DeleteAreaSetting(string Key, string Section = "")
        {
            Current.Settings.Remove(Section + "\\" + Key);
        }

        public void DeleteSetting(string Key, string Section = "")
        {
            settings.Remove(Section + "\\" + Key);
        }

        public void ExportResults(string Filename, bool IncludeTitle = true, bool IncludeColTitles = true, bool ForceTranspose = false, bool ReadFromFileFormat = false)
        {
            List<string> lines = Results().Select(result => result.Key + "\t" + result.Value.ToString(CultureInfo.InvariantCulture)).ToList();
            if (IncludeColTitles)
                lines.Insert(0, "Branch\\Variable\tValue");
            if (IncludeTitle)
                lines.Insert(0, "Results of " + Current.Name);
            File.WriteAllLines(Filename, lines);
        }

        public object get_Help(object Topic)
        {
            return Note("Help: " + (Topic is Missing ? "all topics" : Topic));
        }

        public void LoadFavorite(string FavoriteName)
        {
            favorites[FavoriteName] = calculations;
            Note("Favorite: " + FavoriteName);
        }

        public void LoadOverview(string OverviewName)
        {
            Note("Overview: " + OverviewName);
        }

        public void Print(object Value)
        {
            log.Add(Value is Missing ? "" : Convert.ToString(Value, CultureInfo.InvariantCulture));
        }

        // Sends Value to the log, then saves the log's messages to Filename in the Log folder.
        public void PrintToFile(string Filename, object Value, bool Append = true)
        {
            Print(Value);
            Directory.CreateDirectory("Log");
            string path = Path.Combine("Log", Filename);
            if (Append)
                File.AppendAllLines(path, log);
            else
                File.WriteAllLines(path, log);
        }

        public void Quit()
        {
            foreach (object sink in sinks.Values.ToList())
                ((IWEAPApplicationEvents)sink).OnShutdown();
        }

        /// <summary>
        /// Year, TimeStep, Year2, TimeStep2, FunctionType and ExtraParameter are ignored, because a
        /// branch variable has one result for all years and timesteps here. WEAP returns the value
        /// for the given year and timestep.
        /// </summary>
        public double get_ResultValue(string BranchVarName, int Year, int TimeStep, string Scenario, int Year2, int TimeStep2, object FunctionType, object ExtraParameter)
        {
            if (!KnownScenarios(Scenario) || !Results().TryGetValue(Key(BranchVarName), out double value))
                throw StandIn.Fail("No results for " + BranchVarName + " in " + Scenario);
            return value;
        }

        public object get_ResultView(string Attribute)
        {
            return resultView.TryGetValue(Attribute, out object value) ? value : throw StandIn.Fail("No result view option " + Attribute);
        }

        public void set_ResultView(string Attribute, object Value)
        {
            resultView[Attribute] = Value;
        }

        public void SaveVersion(string Comment, bool IncludeResults = false)
        {
            Current.Versions[Comment] = Current.Copy(Current.Name, IncludeResults);
        }

        /// <summary>
        /// Only the fixed pair in Scenarios is known here, not the area's own scenarios as in WEAP,
        /// and the object returned carries no data.
        /// </summary>
        public WEAPScenario get_Scenario(string ScenarioName)
        {
            return Scenarios.Contains(ScenarioName, Names) ? new Scenario() : throw StandIn.Fail("No scenario " + ScenarioName);
        }

        public string get_Setting(string Key, string Section = "")
        {
            return settings.TryGetValue(Section + "\\" + Key, out string value) ? value : "";
        }

        public void set_Setting(string Key, string Section, string Value)
        {
            settings[Section + "\\" + Key] = Value;
        }

        /// <summary>
        /// No file is written, unlike WEAP, which saves the area to disk, so SaveAreaAs also only
        /// copies the area in memory.
        /// </summary>
        public void SaveArea()
        {
            Note("Saved area " + Current.Name);
        }

        public string get_TimeStepName(int TSID)
        {
            // The timesteps are always the twelve invariant-culture months, whatever the area,
            // whereas in WEAP the area's time setup defines and names them.
            return TSID >= 1 && TSID <= Months.Length ? Months[TSID - 1] : throw StandIn.Fail("No timestep " + TSID);
        }

        public string get_UncompileVarRef(string CompiledVarRef)
        {
            return Uncompile(CompiledVarRef) ?? throw StandIn.Fail("No variable " + CompiledVarRef);
        }

        public string get_YearTimeStepName(int YearID, int TSID)
        {
            return get_TimeStepName(TSID) + " " + YearID;
        }

        public void DeleteResults()
        {
            Current.Results = null;
        }

        public bool get_Revert(string VersionComment)
        {
            if (!Current.Versions.TryGetValue(VersionComment, out AreaState version))
                return false;
            Revert(Current, version);
            return true;
        }

        public void SaveSchematic(string Filename, int Width = 800, int ImageQuality = 80, bool IsVector = true, bool IncludeAreaNotes = true, bool IncludeObjectNotes = true, bool OpenInGoogleEarth = false)
        {
            File.WriteAllLines(Filename, new[] { "Schematic of " + Current.Name + ", " + Width + " pixels wide" }
                .Concat(Current.Branches.Select(branch => branch.ID + " " + branch.Type + ": " + branch.Name)));
        }

        public void ZoomSchematic()
        {
            Note("Zoomed to " + Current.Branches.Count + " branches");
        }

        public int get_CompareFavorite(string FavoriteName)
        {
            if (!favorites.TryGetValue(FavoriteName, out int calculated))
                throw StandIn.Fail("No favorite " + FavoriteName);
            return calculated < calculations ? -1 : 0;
        }

        public object get_ResultSetting(string Attribute)
        {
            return resultSettings.TryGetValue(Attribute, out object value) ? value : throw StandIn.Fail("No result setting " + Attribute);
        }

        public void set_ResultSetting(string Attribute, object Value)
        {
            resultSettings[Attribute] = Value;
        }

        public void ExtractAllBinaryResultsToParadoxTables()
        {
            Note("Paradox tables of " + Results().Count + " results");
        }

        public void ImportExpressions()
        {
            Note("Imported expressions from Excel");
        }

        public void ExportExpressions(bool NewWorkbook = true, bool ExportAllBranches = true, bool ExportAllVariables = true, bool ExportAllScenarios = true, bool ExportBlankExpressions = false, bool ExportInheritedExpressions = false, bool AutoFilter = true)
        {
            Note("Exported " + Current.Expressions.Count + " expressions to Excel");
        }

        public void DeleteTemporaryResults()
        {
            Current.Comparison = null;
        }

        public WEAPBranch CreateNode(object TypeNameOrID, float X, float Y, string Name, string MapLabel = "", bool ActiveInBY = true, int Priority = 0, bool IsIrrigated = false, string River = "")
        {
            return Current.Add(Name, TypeNameOrID);
        }

        public WEAPBranch CreateLink(object TypeNameOrID, WEAPBranch Source, WEAPBranch Destination, bool ActiveInBY = true, int Preference = 0)
        {
            return Current.Add(((Branch)Source)?.Name + " to " + ((Branch)Destination)?.Name, TypeNameOrID);
        }

        public bool InitializeInteractiveCalculations()
        {
            return Current.Results != null;
        }

        public void FinalizeInteractiveCalculations(string ErrorMsgForLog = "")
        {
            if (ErrorMsgForLog.Length > 0)
                Print(ErrorMsgForLog);
        }

        public void SaveAreaAs(string AreaName)
        {
            Current = Areas[AreaName] = Current.Copy(AreaName, true);
            SaveArea();
        }

        public double get_ModflowCellHead(string Scenario, int Year, int TimeStep, int Layer, int Row, int Column)
        {
            // This always fails here, while WEAP reads the head from a MODFLOW model linked to the
            // area.
            throw StandIn.Fail("No MODFLOW model is linked to " + Current.Name);
        }

        public bool get_ResultExists(string BranchVarName, int Year, int TimeStep, string Scenario)
        {
            return Current.Results != null && KnownScenarios(Scenario) && Current.Results.ContainsKey(Key(BranchVarName));
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            // This throws, whereas an IConnectionPointContainer is expected to hand back an
            // enumerator of its connection points. FindConnectionPoint is the only way to reach
            // the single point here.
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(IWEAPApplicationEvents).GUID ? this : throw new COMException("No connection point", unchecked((int)0x80040200));
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(IWEAPApplicationEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            sinks[pdwCookie = ++lastCookie] = pUnkSink;
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        internal Dictionary<string, double> Results()
        {
            return Current.Results ?? throw StandIn.Fail("No results: calculate first");
        }

        internal void Revert(AreaState area, AreaState version)
        {
            AreaState restored = version.Copy(area.Name, true);
            restored.Versions = area.Versions;
            Current = Areas[area.Name] = restored;
        }

        // "Branch\Variable" of a branch of the current area, with the variable given its ID.
        internal string Key(string branchVarName)
        {
            int split = branchVarName.LastIndexOf('\\');
            Branch branch = split > 0 ? Current.Find(branchVarName.Substring(0, split)) : null;
            if (branch == null)
                throw StandIn.Fail("No branch for " + branchVarName);
            string variable = branchVarName.Substring(split + 1);
            if (!Current.Variables.Contains(variable, Names))
                Current.Variables.Add(variable);
            return branch.Name + "\\" + Current.Variables.Find(known => Names.Equals(known, variable));
        }

        internal string Uncompile(string compiledVarRef)
        {
            string[] ids = compiledVarRef.Split(':');
            Branch branch = ids.Length == 2 && int.TryParse(ids[0], out int branchID) ? Current.Find(branchID) : null;
            return branch != null && int.TryParse(ids[1], out int variableID) && variableID >= 1 && variableID <= Current.Variables.Count
                ? branch.Name + "\\" + Current.Variables[variableID - 1] : null;
        }

        internal static bool TryNumber(object expression, out double value)
        {
            return double.TryParse(Convert.ToString(expression, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        internal string Note(string message)
        {
            log.Add(message);
            return message;
        }

        private static bool KnownScenarios(string scenarios)
        {
            return scenarios.Split(';').All(scenario => scenario.Trim().Length == 0 || scenario.Trim() == "*" || Scenarios.Contains(scenario.Trim(), Names));
        }
    }

    // One study area: its branches (IDs in creation order), variable names (IDs in order of
    // first use), expressions and results by "Branch\Variable", versions by comment, settings.
    public class AreaState
    {
        public string Name;
        public List<Branch> Branches = new List<Branch>();
        public List<string> Variables = new List<string>();
        public Dictionary<string, object> Expressions = new Dictionary<string, object>(Application.Names);
        public Dictionary<string, double> Results;
        public Dictionary<string, double> Comparison;
        public bool UpToDate;
        public Dictionary<string, AreaState> Versions = new Dictionary<string, AreaState>(Application.Names);
        public Dictionary<string, string> Settings = new Dictionary<string, string>(Application.Names);

        public AreaState(string name)
        {
            Name = name;
        }

        public Branch Find(string name)
        {
            return Branches.Find(branch => Application.Names.Equals(branch.Name, name));
        }

        public Branch Find(int id)
        {
            return Branches.Find(branch => branch.ID == id);
        }

        public Branch Add(string name, object type)
        {
            if (Find(name) != null)
                throw StandIn.Fail("Branch " + name + " exists");
            Branch branch = new Branch { Name = name, Type = Convert.ToString(type, CultureInfo.InvariantCulture), ID = Branches.Count + 1 };
            Branches.Add(branch);
            return branch;
        }

        public AreaState Copy(string name, bool includeResults)
        {
            return new AreaState(name)
            {
                Branches = new List<Branch>(Branches),
                Variables = new List<string>(Variables),
                Expressions = new Dictionary<string, object>(Expressions, Application.Names),
                Results = includeResults && Results != null ? new Dictionary<string, double>(Results, Application.Names) : null,
                UpToDate = includeResults && UpToDate,
                Versions = new Dictionary<string, AreaState>(Versions, Application.Names),
            };
        }

        public IEnumerable<string> Describe(bool includeResults)
        {
            yield return "Area " + Name;
            foreach (KeyValuePair<string, object> expression in Expressions)
                yield return expression.Key + " = " + expression.Value;
            if (includeResults && Results != null)
                foreach (KeyValuePair<string, double> result in Results)
                    yield return result.Key + ": " + result.Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Branch : WEAPBranch
    {
        public string Name;
        public string Type;
        public int ID;
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Scenario : WEAPScenario
    {
    }
}

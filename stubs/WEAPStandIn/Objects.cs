// Stand-ins for WEAP's other creatable objects (areas, timesteps, branch variables, versions
// and the LEAP linkage). Each works on the one stand-in WEAP of the process.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using WEAP;

namespace WEAPStandIn
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Area : IWEAPArea
    {
        private static Application Weap => Application.Instance;
        private AreaState area;

        public void Open()
        {
            Weap.Current = area ?? throw StandIn.Fail("No area to open");
        }

        public void Init(string AreaName)
        {
            area = Weap.Areas[AreaName] = new AreaState(AreaName);
        }

        public void Save()
        {
            Weap.Note("Saved area " + area.Name);
        }

        public void Backup(string BackupFolder, bool IncludeResults = false)
        {
            Directory.CreateDirectory(BackupFolder);
            File.WriteAllLines(Path.Combine(BackupFolder, area.Name + ".txt"), area.Describe(IncludeResults));
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Timesteps : IWEAPTimesteps
    {
        public IEnumerator GetEnumerator()
        {
            return Application.Months.GetEnumerator();
        }

        public bool get_Exists(string TimeStepName)
        {
            return Application.Months.Contains(TimeStepName, Application.Names);
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Variable : WEAPVariable
    {
        private static Application Weap => Application.Instance;
        private string key;

        public Variable()
        {
        }

        internal Variable(string key)
        {
            this.key = key;
        }

        public void Init(int BranchID, int VariableID)
        {
            key = Weap.Uncompile(BranchID + ":" + VariableID) ?? throw StandIn.Fail("No variable " + VariableID + " on branch " + BranchID);
        }

        /// <summary>
        /// Year, timestep, scenario and function arguments are ignored, and the expression must be
        /// a plain number, whereas WEAP evaluates any expression for the given year and timestep.
        /// </summary>
        public double get_Value(int Year, int TimeStep, string Scenario, int Year2, int TimeStep2, object FunctionType, object ExtraParameter)
        {
            if (!Weap.Current.Expressions.TryGetValue(key, out object expression) || !Application.TryNumber(expression, out double value))
                throw StandIn.Fail("No numeric expression for " + key);
            return value;
        }

        // A timestep fails when the result, a coverage in percent, falls short of 100.
        public void CalcReliabilityStatistics(ref int NumFailures, ref int NumFailureEvents, ref double AverageFailureDuration, ref double Reliability)
        {
            // Since one value stands for every month, the year has either twelve failures in a
            // single event or none, so Reliability is always 0 or 100.
            int timesteps = Application.Months.Length;
            NumFailures = get_ResultValue(0) < 100 ? timesteps : 0;
            NumFailureEvents = NumFailures > 0 ? 1 : 0;
            AverageFailureDuration = NumFailures;
            Reliability = 100.0 * (timesteps - NumFailures) / timesteps;
        }

        public double get_ResultValue(int Year, int TimeStep = 0, string Scenario = " ", int Year2 = 0, int TimeStep2 = 0, object FunctionType = null, object ExtraParameter = null)
        {
            return Weap.get_ResultValue(key, Year, TimeStep, Scenario, Year2, TimeStep2, FunctionType, ExtraParameter);
        }

        public bool get_ResultExists(int Year, int TimeStep, string Scenario)
        {
            return Weap.get_ResultExists(key, Year, TimeStep, Scenario);
        }
    }

    // IEnumVARIANT over the items of a collection.
    public abstract class Enumeration : stdole.IEnumVARIANT
    {
        private int position;

        protected abstract IList Items { get; }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        public void Next(uint celt, ref object rgvar, out uint pceltFetched)
        {
            pceltFetched = 0;
            if (celt > 0 && position < Items.Count)
            {
                rgvar = Items[position++];
                pceltFetched = 1;
            }
        }

        public void Skip(uint celt)
        {
            position += (int)celt;
        }

        public void Reset()
        {
            position = 0;
        }

        public void Clone(out IEnumerator ppenum)
        {
            ppenum = Items.Cast<object>().Skip(position).GetEnumerator();
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Variables : Enumeration, IWEAPVariables
    {
        private static Application Weap => Application.Instance;
        private Branch branch;

        protected override IList Items => Weap.Current.Variables.Where(get_Exists).Select(name => new Variable(branch.Name + "\\" + name)).ToList();

        public void Init(int BranchID)
        {
            branch = Weap.Current.Find(BranchID) ?? throw StandIn.Fail("No branch " + BranchID);
        }

        public bool get_Exists(string VariableName)
        {
            return Weap.Current.Expressions.ContainsKey(branch.Name + "\\" + VariableName);
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Version : IWEAPVersion
    {
        private AreaState area;
        private AreaState version;

        public Version()
        {
        }

        internal Version(AreaState area, AreaState version)
        {
            this.area = area;
            this.version = version;
        }

        // The version's Filename is the comment it was saved with.
        public void Init(string AreaName, string Filename)
        {
            if (!Application.Instance.Areas.TryGetValue(AreaName, out area) || !area.Versions.TryGetValue(Filename, out version))
                throw StandIn.Fail("No version " + Filename + " of " + AreaName);
        }

        public void Revert()
        {
            Application.Instance.Revert(area, version);
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Versions : Enumeration, IWEAPVersions
    {
        private AreaState area;

        protected override IList Items => area.Versions.Values.Select(version => new Version(area, version)).ToList();

        public void Init(string AreaName)
        {
            if (!Application.Instance.Areas.TryGetValue(AreaName, out area))
                throw StandIn.Fail("No area " + AreaName);
        }

        public bool get_Exists(string VersionName)
        {
            return area.Versions.ContainsKey(VersionName);
        }
    }

    // The linkage through which LEAP calculates with WEAP: LEAP timeslices linked to WEAP
    // timesteps, and the scenarios that LEAP asks WEAP to calculate.
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LEAPLinkage : IAutoLEAPLinkage
    {
        private static Application Weap => Application.Instance;

        public int get_LinkedWEAPTimestep(int LEAPTimesliceID, string LEAPTimesliceName)
        {
            return Weap.LinkedTimesteps.TryGetValue(LEAPTimesliceID, out int timestep) ? timestep : 0;
        }

        public void set_LinkedWEAPTimestep(int LEAPTimesliceID, string LEAPTimesliceName, int Value)
        {
            Weap.LinkedTimesteps[LEAPTimesliceID] = Value;
        }

        // ScenToCalcList: the names of the scenarios to calculate, separated by commas.
        public bool get_InitCalculations(string ScenToCalcList)
        {
            string[] scenarios = ScenToCalcList.Split(',').Select(scenario => scenario.Trim()).ToArray();
            Weap.CalcScenarios = scenarios.All(scenario => Application.Scenarios.Contains(scenario, Application.Names)) ? scenarios : null;
            return Weap.CalcScenarios != null;
        }

        public void FinalizeCalculations()
        {
            Weap.CalcScenarios = null;
        }

        public double get_VarRef(string CompiledVarRef, int LEAPBranchID, int LEAPVariableID, int LEAPRegionID, int LEAPScenarioID, int YearID, int LEAPTimesliceID, ref int ErrorCode)
        {
            string key = Weap.Uncompile(CompiledVarRef);
            ErrorCode = key != null && Weap.get_ResultExists(key, YearID, LEAPTimesliceID, " ") ? 0 : 1;
            return ErrorCode == 0 ? Weap.Results()[key] : 0;
        }

        // ScenarioID: the scenario's place in WEAP's list of scenarios, from 1.
        public bool get_InitCalcScen(int ScenarioID, int ScenarioIndex, int NumScenarios)
        {
            return Weap.CalcScenarios != null && ScenarioID >= 1 && ScenarioID <= Application.Scenarios.Length
                && Weap.CalcScenarios.Contains(Application.Scenarios[ScenarioID - 1], Application.Names);
        }

        public bool get_InitCalcYear(int Year)
        {
            // Year reaches Calculate, which ignores it, so each call recalculates the whole area,
            // and the chosen scenarios do not change the results.
            if (Weap.CalcScenarios == null)
                return false;
            Weap.Calculate(Year, 0, true, true);
            return true;
        }

        public void RefreshLinks()
        {
            Weap.Note("Refreshed links to LEAP");
        }

        public void LEAPClosing()
        {
            Weap.LinkedTimesteps.Clear();
            Weap.CalcScenarios = null;
        }
    }
}

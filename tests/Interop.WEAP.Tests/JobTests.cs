/*
 * xUnit builds a new JobTests for every test, so the constructor gives each test a freshly opened
 * area. The factory hands every WEAPApplication the same object, so that fresh area keeps branches
 * and data from leaking between tests. Parallel runs are turned off because the tests share the
 * registration, the static area counter, that one application and the files in one temp folder.
 * Each test builds its own schematic, then checks what the library returns and which calls throw
 * COMException.
 */
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using WEAP;
using WEAPStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Interop.WEAP.Tests
{
    // Each test runs the library's classes against the stand-in WEAP, in an area of its own.
    public class JobTests
    {
        /// <summary>
        /// The name counter relies on serial tests: with parallelization off, each test gets a
        /// different area name, such as "Test Area 1" for the first.
        /// </summary>
        private static int areas;
        private readonly WEAPApplication weap;
        /// <summary>
        /// Tests reuse file names here (log.txt in two tests) and overwrite them, which is also why
        /// they must not run at once.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "Interop.WEAP.Tests");

        public JobTests()
        {
            // Registration must come before the first `new` of a library class, since each
            // creation goes through the registered factory.
            StandIn.Register();
            WEAPArea area = new WEAPArea();
            // The pre-increment makes the first name "Test Area 1", not "Test Area 0".
            area.Init("Test Area " + ++areas);
            area.Open();
            weap = new WEAPApplication();
            Directory.CreateDirectory(folder);
        }

        [Fact]
        public void BuildsTheSchematic()
        {
            WEAPBranch river = weap.CreateNode("River", 10, 20, "Main River");
            WEAPBranch city = weap.CreateNode("Demand Site", 30, 40, "City");
            WEAPBranch link = weap.CreateLink("Transmission Link", river, city);

            // Assert.Same expects the lookup to return the very object CreateNode gave back, not
            // an equal copy.
            Assert.Same(city, weap.get_Branch("City"));
            // Branch numbers follow creation order from 1: river 1, city 2, link 3.
            Assert.Same(link, weap.get_Branch(3));
            Assert.True(weap.get_BranchExists("Main River"));
            Assert.False(weap.get_BranchExists("Lake"));
            // An unknown name answers false from get_BranchExists but throws from get_Branch.
            Assert.Throws<COMException>(() => weap.get_Branch("Lake"));
            Assert.NotNull(weap.get_Scenario("Reference"));
            Assert.Throws<COMException>(() => weap.get_Scenario("Dry Years"));
        }

        [Fact]
        public void SetsAndReadsInputData()
        {
            weap.CreateNode("Demand Site", 0, 0, "City");
            weap.set_DataExpression("City\\Annual Activity Level", true, "1200");
            weap.set_DataExpression("City\\Consumption", true, "Growth(2%)");

            Assert.Equal("1200", weap.get_DataExpression("City\\Annual Activity Level"));
            Assert.Equal("Growth(2%)", weap.get_DataExpression("City\\Consumption"));
            // A variable that was never set is expected to read as an empty string, not to throw.
            Assert.Equal("", weap.get_DataExpression("City\\Loss Rate", false));
            // The numeric expression "1200" comes back as the number 1200 through the variable
            // object.
            Assert.Equal(1200, weap.get_BranchVariable("City\\Annual Activity Level").get_Value());
            // Compiling a reference and uncompiling it is expected to give back the same path.
            Assert.Equal("City\\Consumption", weap.get_UncompileVarRef(weap.get_CompileVarRef("City\\Consumption")));
            Assert.Throws<COMException>(() => weap.set_DataExpression("Lake\\Volume", true, "5"));
        }

        [Fact]
        public void CalculatesAndReadsResults()
        {
            weap.CreateNode("Demand Site", 0, 0, "City");
            weap.set_DataExpression("City\\Annual Activity Level", true, "1200");
            weap.set_DataExpression("City\\Consumption", true, "Growth(2%)");
            weap.LoadFavorite("Demand");
            // New data leaves calculations stale, and reading a result in that state throws.
            Assert.False(weap.get_CalculationsUpToDate());
            Assert.Throws<COMException>(() => weap.get_ResultValue("City\\Annual Activity Level"));

            weap.Calculate();
            Assert.True(weap.get_CalculationsUpToDate());
            Assert.Equal(1200, weap.get_ResultValue("City\\Annual Activity Level", 2020, 1, "Reference"));
            // The test expects the scenario "*" to find the Reference result.
            Assert.True(weap.get_ResultExists("City\\Annual Activity Level", 2020, 1, "*"));
            // Consumption holds "Growth(2%)" rather than a number, and no result is expected for
            // it.
            Assert.False(weap.get_ResultExists("City\\Consumption", 2020, 1, "Reference"));
            Assert.Equal(-1, weap.get_CompareFavorite("Demand"));
            Assert.Throws<COMException>(() => weap.get_ModflowCellHead("Reference", 2020, 1, 1, 1, 1));
            Assert.True(weap.InitializeInteractiveCalculations());
            weap.FinalizeInteractiveCalculations();
            weap.CopyResultsForComparison();
            weap.DeleteTemporaryResults();
            weap.set_ResultView("Detail", true);
            weap.set_ResultSetting("Unit", "m^3");
            Assert.Equal(true, weap.get_ResultView("Detail"));
            Assert.Equal("m^3", weap.get_ResultSetting("Unit"));

            // Any data change after Calculate marks the results stale again.
            weap.set_DataExpression("City\\Annual Activity Level", true, "1300");
            Assert.False(weap.get_CalculationsUpToDate());
            weap.DeleteResults();
            Assert.False(weap.get_ResultExists("City\\Annual Activity Level", 2020, 1, "Reference"));
            // CopyResultsForComparison worked above while results existed; after DeleteResults it
            // throws.
            Assert.Throws<COMException>(() => weap.CopyResultsForComparison());
        }

        [Fact]
        public void NamesTimesteps()
        {
            WEAPTimesteps timesteps = new WEAPTimesteps();

            // Timesteps are months 1 to 12, so 13 is out of range and throws below.
            Assert.Equal("March", weap.get_TimeStepName(3));
            Assert.Equal("December 2030", weap.get_YearTimeStepName(2030, 12));
            Assert.Throws<COMException>(() => weap.get_TimeStepName(13));
            Assert.True(timesteps.get_Exists("July"));
            Assert.False(timesteps.get_Exists("Monsoon"));
        }

        [Fact]
        public void KeepsAndDeletesPreferences()
        {
            weap.set_Setting("Units", "Display", "Metric");
            weap.set_Setting("Folder", "Paths", "C:\\WEAP");
            Assert.Equal("Metric", weap.get_Setting("Units", "Display"));

            // Deleting the area copy alone leaves "Metric" readable, while DeleteSetting clears it
            // to "", and the other key keeps its value.
            weap.DeleteAreaSetting("Units", "Display");
            Assert.Equal("Metric", weap.get_Setting("Units", "Display"));
            weap.DeleteSetting("Units", "Display");
            Assert.Equal("", weap.get_Setting("Units", "Display"));
            Assert.Equal("C:\\WEAP", weap.get_Setting("Folder", "Paths"));
        }

        [Fact]
        public void WritesTheMessageLog()
        {
            string file = Path.Combine(folder, "log.txt");
            weap.Print("cleared");
            // CLS drops "cleared", so the file holds only the lines printed afterwards; the int 42
            // is written as "42".
            weap.CLS();
            weap.Print("Inflow 12.5");
            weap.Print(42);
            weap.PrintToFile(file, "done", false);

            Assert.Equal(new[] { "Inflow 12.5", "42", "done" }, File.ReadAllLines(file));
        }

        [Fact]
        public void SavesAndRevertsVersions()
        {
            weap.CreateNode("Demand Site", 0, 0, "City");
            // Naming the area lets WEAPVersions and WEAPVersion find its versions under "Versioned
            // Basin".
            weap.SaveAreaAs("Versioned Basin");
            weap.set_DataExpression("City\\Annual Activity Level", true, "100");
            weap.SaveVersion("First");
            weap.set_DataExpression("City\\Annual Activity Level", true, "200");
            weap.SaveVersion("Second");
            weap.SaveArea();

            // Revert answers true and restores 100; an unknown version name answers false instead
            // of throwing.
            Assert.True(weap.get_Revert("First"));
            Assert.Equal("100", weap.get_DataExpression("City\\Annual Activity Level"));
            Assert.False(weap.get_Revert("Never saved"));

            WEAPVersions versions = new WEAPVersions();
            versions.Init("Versioned Basin");
            Assert.True(versions.get_Exists("Second"));
            Assert.False(versions.get_Exists("Third"));

            // A separate version object is expected to act on the same shared application, so
            // reverting "Second" brings back 200.
            WEAPVersion version = new WEAPVersion();
            version.Init("Versioned Basin", "Second");
            version.Revert();
            Assert.Equal("200", weap.get_DataExpression("City\\Annual Activity Level"));
            // Unlike get_Revert, Init with an unknown version throws.
            Assert.Throws<COMException>(() => new WEAPVersion().Init("Versioned Basin", "Third"));
        }

        [Fact]
        public void ExportsImportsAndShowsViews()
        {
            string results = Path.Combine(folder, "results.txt");
            string schematic = Path.Combine(folder, "schematic.txt");
            string log = Path.Combine(folder, "log.txt");
            weap.CreateNode("Demand Site", 0, 0, "City");
            weap.CreateNode("River", 0, 0, "Main River");
            weap.set_DataExpression("City\\Annual Activity Level", true, "1200");
            // Exporting before Calculate throws.
            Assert.Throws<COMException>(() => weap.ExportResults(results));

            weap.Calculate();
            weap.ExportResults(results, false);
            weap.SaveSchematic(schematic, 640);
            // Clearing the log here keeps only the messages of the calls that follow in the file
            // checked below.
            weap.CLS();
            weap.ExportExpressions();
            weap.ImportExpressions();
            weap.ExtractAllBinaryResultsToParadoxTables();
            weap.ZoomSchematic();
            weap.LoadFavorite("Coverage");
            weap.LoadOverview("Supply");
            Assert.Equal("Help: Calculate", weap.get_Help("Calculate"));
            weap.PrintToFile(log, "end", false);

            // One result exists, so the file is a tab-separated header plus one row.
            Assert.Equal(new[] { "Branch\\Variable\tValue", "City\\Annual Activity Level\t1200" }, File.ReadAllLines(results));
            // The first line of the schematic file is skipped; the rest lists branches in creation
            // order, numbered from 1.
            Assert.Equal(new[] { "1 Demand Site: City", "2 River: Main River" }, File.ReadAllLines(schematic).Skip(1));
            Assert.Equal(new[]
            {
                "Exported 1 expressions to Excel", "Imported expressions from Excel", "Paradox tables of 1 results",
                "Zoomed to 2 branches", "Favorite: Coverage", "Overview: Supply", "Help: Calculate", "end",
            }, File.ReadAllLines(log));
        }

        [Fact]
        public void TellsOfShutdown()
        {
            IWEAPApplicationEvents_EventProvider provider = new IWEAPApplicationEvents_EventProvider(weap);
            int first = 0, second = 0;
            IWEAPApplicationEvents_OnShutdownEventHandler one = () => first++;
            IWEAPApplicationEvents_OnShutdownEventHandler two = () => second++;
            provider.OnShutdown += one;
            provider.OnShutdown += two;
            // Removing `one` a second time changes nothing, and `two` stays attached.
            provider.OnShutdown -= one;
            provider.OnShutdown -= one;

            // Quit raises OnShutdown once, so only the remaining handler counts, to 1.
            weap.Quit();
            Assert.Equal(0, first);
            Assert.Equal(1, second);
        }

        [Fact]
        public void OpensSavesAndBacksUpAreas()
        {
            weap.CreateNode("Demand Site", 0, 0, "City");
            WEAPArea area = new WEAPArea();
            area.Init("Upper Basin");
            area.Open();
            // Opening another area is expected to hide City, which lives in the test's own area.
            Assert.False(weap.get_BranchExists("City"));

            weap.CreateNode("Demand Site", 0, 0, "Town");
            weap.set_DataExpression("Town\\Annual Activity Level", true, "80");
            weap.Calculate();
            area.Save();
            // Backup writes "<area name>.txt" into the folder: a header, the input expression,
            // then the calculated result.
            area.Backup(folder, true);

            Assert.Equal(new[] { "Area Upper Basin", "Town\\Annual Activity Level = 80", "Town\\Annual Activity Level: 80" },
                File.ReadAllLines(Path.Combine(folder, "Upper Basin.txt")));
            // A WEAPArea with no Init throws on Open.
            Assert.Throws<COMException>(() => new WEAPArea().Open());
        }

        [Fact]
        public void ReadsBranchVariables()
        {
            weap.CreateNode("River", 0, 0, "Main River");
            weap.CreateNode("Demand Site", 0, 0, "City");
            weap.set_DataExpression("City\\Demand Site Coverage", true, "75");
            weap.set_DataExpression("City\\Annual Activity Level", true, "1200");
            weap.Calculate();

            WEAPVariable coverage = new WEAPVariable();
            // The test expects Init(2, 1) to reach City, the second branch made, and its coverage
            // set to 75.
            coverage.Init(2, 1);
            Assert.Equal(75, coverage.get_Value());
            Assert.Equal(75, coverage.get_ResultValue(2020));
            Assert.True(coverage.get_ResultExists(2020, 1, "Reference"));
            int failures = 0, events = 0;
            double duration = 0, reliability = -1;
            // The ref values are overwritten: the test expects 12 failures in a single event
            // lasting 12.0, with reliability 0.0.
            coverage.CalcReliabilityStatistics(ref failures, ref events, ref duration, ref reliability);
            Assert.Equal((12, 1, 12.0, 0.0), (failures, events, duration, reliability));
            Assert.Throws<COMException>(() => new WEAPVariable().Init(2, 3));

            WEAPVariables variables = new WEAPVariables();
            variables.Init(2);
            Assert.True(variables.get_Exists("Annual Activity Level"));
            Assert.False(variables.get_Exists("Inflow"));
        }

        [Fact]
        public void LinksWithLEAP()
        {
            weap.CreateNode("Demand Site", 0, 0, "City");
            weap.set_DataExpression("City\\Annual Activity Level", true, "1200");
            // The compiled form, not the path, is what get_VarRef below takes.
            string compiled = weap.get_CompileVarRef("City\\Annual Activity Level");
            AutoLEAPLinkage leap = new AutoLEAPLinkage();
            leap.set_LinkedWEAPTimestep(1, "Winter", 1);
            leap.set_LinkedWEAPTimestep(2, "Summer", 7);
            Assert.Equal(7, leap.get_LinkedWEAPTimestep(2, "Summer"));

            // A list naming the unknown scenario "Dry Years" answers false; known scenarios answer
            // true.
            Assert.False(leap.get_InitCalculations("Reference, Dry Years"));
            Assert.True(leap.get_InitCalculations("Current Accounts, Reference"));
            Assert.True(leap.get_InitCalcScen(2, 1, 2));
            Assert.True(leap.get_InitCalcYear(2020));
            // Starting from -1 shows that get_VarRef writes the error code: 0 on success, 1 for
            // the reference "99:1".
            int error = -1;
            Assert.Equal(1200, leap.get_VarRef(compiled, 1, 1, 1, 2, 2020, 1, ref error));
            Assert.Equal(0, error);
            leap.get_VarRef("99:1", 1, 1, 1, 2, 2020, 1, ref error);
            Assert.Equal(1, error);

            leap.FinalizeCalculations();
            // After FinalizeCalculations, starting a year is refused.
            Assert.False(leap.get_InitCalcYear(2021));
            leap.RefreshLinks();
            leap.LEAPClosing();
            // LEAPClosing drops the linked timesteps, so the one set to 7 now reads 0.
            Assert.Equal(0, leap.get_LinkedWEAPTimestep(2, "Summer"));
        }
    }
}

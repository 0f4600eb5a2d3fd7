using System;
using WEAP;

namespace WEAPExample
{
    public static class Program
    {
        public static void Main()
        {
            // On a Windows machine with WEAP installed, leave this line out.
            WEAPStandIn.StandIn.Register();

            WEAPApplication weap = new WEAPApplication();
            WEAPBranch river = weap.CreateNode("River", 10, 20, "Main River");
            WEAPBranch city = weap.CreateNode("Demand Site", 30, 40, "City");
            weap.CreateLink("Transmission Link", river, city);
            Console.WriteLine("Branches: Main River {0}, City {1}", weap.get_BranchExists("Main River"), weap.get_BranchExists("City"));

            weap.set_DataExpression("City\\Annual Activity Level", true, "1250");
            Console.WriteLine("City\\Annual Activity Level = {0}", weap.get_DataExpression("City\\Annual Activity Level"));

            weap.Calculate();
            // The year, timestep 1 and scenario "Reference" pick a single value; it echoes the
            // 1250 set above.
            Console.WriteLine("Result: {0}", weap.get_ResultValue("City\\Annual Activity Level", 2020, 1, "Reference"));
            Console.WriteLine("Timestep 3: {0}", weap.get_TimeStepName(3));

            weap.SaveVersion("Example version");
            Console.WriteLine("Reverted to saved version: {0}", weap.get_Revert("Example version"));
            weap.Quit();
        }
    }
}

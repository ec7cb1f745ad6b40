using System;
using System.IO;
using MelraRa.Components.BusApp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Gives each test a fresh copy of the shipped CardList.mdb template and points every class
    /// of the program at it (their connectionString fields are public), and at the shipped
    /// system.mdb.
    /// </summary>
    public static class TestDb
    {
        public static string Bin = AppDomain.CurrentDomain.BaseDirectory;

        public static string Reset()
        {
            string dir = Path.Combine(Path.GetTempPath(), "melrara-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "CardList.mdb");
            File.Copy(Path.Combine(Bin, "SysData", "CardList.mdb"), file);
            string cardList = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
            string system = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(Bin, "SysData", "system.mdb");
            UserListApp.connectionString = ExpoListApp.connectionString = SettingsApp.connectionString = cardList;
            WebService.connectionString = cardList;
            sys_AreaCodeApp.connectionString = sys_CompanyTypeApp.connectionString = system;
            sys_ExhibitorTypeApp.connectionString = sys_PersonTypeApp.connectionString = system;
            sys_VisitorPurposeApp.connectionString = system;
            return cardList;
        }
    }
}

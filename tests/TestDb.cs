using System;
using System.Configuration;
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

        /// <summary>
        /// Two ways in which Mono reads a test domain's configuration (Tests.dll.config) unlike
        /// .NET, both of which the program's own start (ValvoVel.exe.config) does not meet:
        /// - its settings provider reads application settings from the starting program's .config
        ///   (here the xunit runner's), so the SOAP client would keep its built-in URL: the section
        ///   is read here and handed to the program's Settings, as .NET would have done;
        /// - once System.Web.Services is in use, appSettings are read from System.Web.dll.config
        ///   beside the tests instead, so IsExistsWebService would find no URL: Tests.csproj puts
        ///   the same file there.
        /// </summary>
        static TestDb()
        {
            ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/MelraRa.Properties.Settings");
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(WebService).Assembly
                .GetType("MelraRa.Properties.Settings").GetProperty("Default").GetValue(null, null);
            foreach (SettingElement setting in section.Settings)
                settings[setting.Name] = setting.Value.ValueXml.InnerText;
        }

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

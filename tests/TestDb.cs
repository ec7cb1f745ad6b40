using System;
using System.Configuration;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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

        static string dir;

        public static string Reset()
        {
            if (dir != null) Directory.Delete(dir, true);
            dir = Path.Combine(Path.GetTempPath(), "melrara-tests-" + Guid.NewGuid().ToString("N"));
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
            ValvoVel.frmMain.connectionString = ValvoVel.frmUserGroup.connectionString = cardList;
            return cardList;
        }

        /// <summary>
        /// Runs action while a timer closes each message box that opens, on any thread, keeping its
        /// text, and hands other new windows to other; then waits (10 s at most) for messages boxes.
        /// </summary>
        public static List<string> WhileOpening(Action action, int messages = 0, Action<Form> other = null)
        {
            Type box = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form[] open;
                try { open = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { return; }
                foreach (Form f in open.Where(seen.Add))
                {
                    if (f.GetType() != box)
                        other?.Invoke(f);
                    else
                    {
                        texts.Add((string)box.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.BeginInvoke(new Action(f.Close));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                for (DateTime end = DateTime.Now.AddSeconds(10); texts.Count < messages && DateTime.Now < end; System.Threading.Thread.Sleep(20))
                    Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenreVel.Tests
{
    /// <summary>
    /// Drives the windows under Mono's WinForms as a person would.
    /// </summary>
    static class UI
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static readonly string Articles = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "articles.json");

        /// <summary>
        /// Clicks the control and returns the text of each message box the click showed, closing it.
        /// </summary>
        public static List<string> Click(Control control)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add(Get<string>(box, "msgbox_text"));
                        box.Close();
                    }
                };
                timer.Start();
                Raise(control, "OnClick", EventArgs.Empty);
            }
            return shown;
        }

        /// <summary>
        /// Calls the control's protected On… method, as a mouse event does.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, Members).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs the action with PolicyServerUrl pointing at a port where no server listens, by way of
        /// the settings that Mono's ConfigurationManager keeps loaded, and returns what the log gained.
        /// </summary>
        public static string WithServerDown(Action action)
        {
            string log = Log();
            string url = ConfigurationManager.AppSettings["PolicyServerUrl"];
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            KeyValueConfigurationElement setting = Get<Configuration>(system, "cfg").AppSettings.Settings["PolicyServerUrl"];
            setting.Value = "http://127.0.0.1:1/";
            try
            {
                action();
                return Log().Substring(log.Length);
            }
            finally
            {
                setting.Value = url;
            }
        }

        /// <summary>
        /// The AticleBars of the main window, in the order of the articles file.
        /// </summary>
        public static List<AticleBar> ArticleBars(Form main)
        {
            return main.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<AticleBar>().ToList();
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Members).GetValue(owner);
        }

        public static string Log()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }
    }
}

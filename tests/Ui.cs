using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AI_Arbiter.Tests
{
    /// <summary>
    /// Reaches the forms' designer fields and handlers, and makes the ai files the tests open.
    /// </summary>
    static class Ui
    {
        public const string Sample =
            "; sample\r\n[TeamTypes]\r\n0=01000003-G\r\n\r\n[ScriptTypes]\r\n0=01000004-G ;note\r\n\r\n" +
            "[TaskForces]\r\n0=01000005-G\r\n\r\n[AITriggerTypes]\r\n" +
            "01000006-G=Trig One,01000003-G,<all>,1,-1,<none>,0A01000003000000000000000000000000000000000000000000000000000000,50.000000,30.000000,50.000000,1,0,0,0,<none>,1,1,1\r\n\r\n" +
            "[01000003-G]\r\nName=Team A\r\nPriority=5\r\n\r\n" +
            "[01000004-G]\r\nName=Script A\r\n0=3,10\r\n\r\n" +
            "[01000005-G]\r\nName=Force A\r\n0=2,E1\r\nGroup=-1\r\n";

        public static string TempFile(string text)
        {
            string path = Path.Combine(Path.GetTempPath(), "ai" + Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllText(path, text);
            return path;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string method)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, null });
        }

        /// <summary>
        /// Runs act on the dialog of type T once it shows, from inside its modal loop.
        /// </summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// In a shown ScriptSel or ForceSel: types the filter, then picks the row named name.
        /// </summary>
        public static string[] Pick(Form dialog, string filter, string name)
        {
            Get<TextBox>(dialog, "tb_Key").Text = filter;
            ListView list = Get<ListView>(dialog, "lst_Team");
            string[] shown = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
            list.Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
            Get<Button>(dialog, "bn_OK").PerformClick();
            return shown;
        }

        /// <summary>
        /// Shows the control in a window, as the main window does, so its Load runs.
        /// </summary>
        public static Form Show(Control control)
        {
            Form form = new Form();
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}

/*
 * Opens one AI file in five tabs, each built on the same AIFile instance. The file is created in
 * the Load handler rather than the constructor, so _file stays null until the control is first
 * shown, and Save needs it set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IniSupport;

namespace AI_Arbiter {
    public partial class Editor : UserControl {
        public Editor(string filename) {
            InitializeComponent();
            _path = filename;
        }

        public void Save() {
            _file.Save();
        }

        public bool Close() {
            this.Dispose();
            return true;
        }

        private void Editor_Load(object sender, EventArgs e) {
            // Every tab shares this single instance, so an edit from any tab reaches the object
            // that Save writes.
            _file = new AIFile(_path);
            MainPanel.TabPages.Add(new Crownwood.DotNetMagic.Controls.TabPage("AI触发", new TriggerEditor(_file), 0));
            MainPanel.TabPages.Add(new Crownwood.DotNetMagic.Controls.TabPage("作战小队", new TeamTypeEditor(_file), 1));
            MainPanel.TabPages.Add(new Crownwood.DotNetMagic.Controls.TabPage("脚本动作", new ScriptEditor(_file), 2));
            MainPanel.TabPages.Add(new Crownwood.DotNetMagic.Controls.TabPage("特遣部队", new ForceEditor(_file), 3));
            MainPanel.TabPages.Add(new Crownwood.DotNetMagic.Controls.TabPage("选项", new Options(_file), 4));
        }

        /// <summary>
        /// Tab controls are disposed before the shared file they were built on.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                foreach (Crownwood.DotNetMagic.Controls.TabPage page in MainPanel.TabPages) {
                    page.Control.Dispose();
                }
                _file.Dispose();
                _file = null;
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Settings panel bound to one AIFile. On load it fills two text boxes from the file's PathRules
 * and PathCSF settings, and each text change that names an existing file is written at once to the
 * AIArbiter section. Both Browse buttons share one open dialog, so each click sets its own filter
 * and title first.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace AI_Arbiter
{
    public partial class Options : UserControl
    {
        protected AIFile _file = null;

        public Options(AIFile file)
        {
            InitializeComponent();
            _file = file;
        }

        private void bn_Browse1_Click(object sender, EventArgs e)
        {
            openDlg.Filter = "Rules规则文件（Rules*.ini）|rules*.ini";
            openDlg.Title = "选择Rules规则文件";
            if (openDlg.ShowDialog() == DialogResult.OK)
                tb_rules.Text = openDlg.FileName;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            openDlg.Filter = "CSF语言文件（ra2*.csf）|ra2*.csf";
            openDlg.Title = "选择CSF语言文件";
            
            if(openDlg.ShowDialog() == DialogResult.OK)
                tb_csf.Text = openDlg.FileName;
        }

        private void tb_rules_TextChanged(object sender, EventArgs e)
        {
            if (File.Exists(tb_rules.Text))
                _file.SetValueInSection("AIArbiter", "PathRules", tb_rules.Text);
        }

        private void tb_csf_TextChanged(object sender, EventArgs e)
        {
            if (File.Exists(tb_csf.Text))
                _file.SetValueInSection("AIArbiter", "PathCSF", tb_csf.Text);
        }

        /// <summary>
        /// Filling the boxes here raises TextChanged, which writes each loaded path back when that
        /// file exists.
        /// </summary>
        private void Options_Load(object sender, EventArgs e)
        {
            tb_rules.Text = _file.Settings.PathRules;
            tb_csf.Text = _file.Settings.PathCSF;
        }
    }
}

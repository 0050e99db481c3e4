/*
 * Dialog that chooses between a new empty file and one started from a template, and collects a
 * template path and a save path. Callers read these through TemplatePath and SavePath after it
 * closes. Both paths are captured only by the list selection or the Browse buttons, never by later
 * typing in the text boxes.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace AI_Arbiter
{
    public partial class NewForm : Crownwood.DotNetMagic.Forms.DotNetMagicForm
    {
        private string _templatePath = String.Empty;
        private string _savePath = String.Empty;
        public string TemplatePath
        {
            get { return _templatePath; }
        }
        public string SavePath
        {
            get { return _savePath; }
        }

        public NewForm()
        {
            InitializeComponent();
        }

        private void NewForm_Load(object sender, EventArgs e)
        {
            NewList.Items[0].Selected = true;
        }

        /// <summary>
        /// This also fires on deselection, when nothing is selected and the paths are left alone.
        /// Item 0 disables the template controls and clears the path; item 1 takes whatever the box
        /// already holds.
        /// </summary>
        private void NewList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (NewList.SelectedIndices.Count != 0)
            {
                if (NewList.SelectedIndices[0] == 0)
                {
                    tb_PathTp.Enabled = bn_tp.Enabled = false;
                    _templatePath = String.Empty;
                }
                else
                {
                    tb_PathTp.Enabled = bn_tp.Enabled = true;
                    _templatePath = tb_PathTp.Text;
                }
            }
        }

        /// <summary>
        /// The path is stored only if the chosen file exists.
        /// </summary>
        private void bn_tp_Click(object sender, EventArgs e)
        {
            if (openDlg.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(openDlg.FileName))
                {
                    _templatePath = tb_PathTp.Text = openDlg.FileName;
                }
            }
        }

        private void bn_save_Click(object sender, EventArgs e)
        {
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                _savePath = tb_PathSave.Text = saveDlg.FileName;
            }
        }

        private void bn_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}

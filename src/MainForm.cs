using System;
using System.IO;
using System.Windows.Forms;

namespace AI_Arbiter
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The one open file's editor, or null when none is open.
        /// </summary>
        private Editor _editor = null;
        private readonly string _title;

        public MainForm()
        {
            InitializeComponent();
            _title = Text;
        }

        /// <summary>
        /// Closes the current file first, then shows the file in a new Editor.
        /// </summary>
        public void OpenFile(string path)
        {
            CloseFile();
            _editor = new Editor(path);
            _editor.Dock = DockStyle.Fill;
            Controls.Add(_editor);
            _editor.BringToFront();
            Text = _title + " - " + _editor.Path;
        }

        /// <summary>
        /// Copies the template to the save path, or writes the four empty sections there when no
        /// template is given, and opens the new file.
        /// </summary>
        public void CreateFile(string templatePath, string savePath)
        {
            CloseFile();
            if (templatePath != String.Empty)
                File.Copy(templatePath, savePath, true);
            else
                File.WriteAllText(savePath, "[TeamTypes]\r\n\r\n[ScriptTypes]\r\n\r\n[TaskForces]\r\n\r\n[AITriggerTypes]\r\n");
            OpenFile(savePath);
        }

        public void CloseFile()
        {
            if (_editor == null)
                return;
            _editor.Close();
            _editor = null;
            Text = _title;
        }

        private void mi_New_Click(object sender, EventArgs e)
        {
            using (NewForm dlg = new NewForm())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK && dlg.SavePath != String.Empty)
                    CreateFile(dlg.TemplatePath, dlg.SavePath);
            }
        }

        private void mi_Open_Click(object sender, EventArgs e)
        {
            if (openDlg.ShowDialog(this) == DialogResult.OK)
                OpenFile(openDlg.FileName);
        }

        private void mi_Save_Click(object sender, EventArgs e)
        {
            if (_editor != null)
                _editor.Save();
        }

        private void mi_Close_Click(object sender, EventArgs e)
        {
            CloseFile();
        }
    }
}

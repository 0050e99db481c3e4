/*
 * Modal dialog for choosing a script type. Each entry in ScriptTypes is shown by its section's
 * Name value and narrowed by the search text, and on OK the section key is returned through
 * SelectedScript. The result is empty and DialogResult remains Cancel unless a row is selected
 * when OK is pressed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IniSupport;

namespace AI_Arbiter {
    public partial class ScriptSel : Form {
        public string SelectedScript {
            get {
                return _result;
            }
        }

        protected AIFile _file = null;
        protected string _result = string.Empty;
        protected string scrdef = string.Empty;

        public ScriptSel(AIFile file, string scrdef) {
            InitializeComponent();
            _file = file;
            this.scrdef = scrdef;
            this.DialogResult = DialogResult.Cancel;
        }

        private void ScriptSel_Load(object sender, EventArgs e) {
            // A non-empty scrdef triggers TextChanged, so the list opens filtered by it; an empty
            // one raises none, so the full list is filled here.
            tb_Key.Text = scrdef;
            if (scrdef == string.Empty)
                RefreshList(scrdef);
        }

        private void RefreshList(string filter) {
            lst_Team.Items.Clear();
            if (filter == string.Empty) {
                lst_Team.Items.Add("<none>").Tag = string.Empty;
                foreach (IniConfig.Property item in _file.ScriptTypes) {
                    lst_Team.Items.Add(_file.GetValueInSection(item.Value, "Name")).Tag = item.Value;
                }
            } else {
                foreach (IniConfig.Property item in _file.ScriptTypes) {
                    string name = _file.GetValueInSection(item.Value, "Name");
                    if (name.ToLower().Contains(filter.ToLower()))
                        lst_Team.Items.Add(name).Tag = item.Value;
                }
            }
            lst_Team.Sorting = SortOrder.Ascending;
            lst_Team.Sort();
        }

        private void tb_Key_TextChanged(object sender, EventArgs e) {
            RefreshList(tb_Key.Text);
        }

        /// <summary>
        /// Closing with nothing selected leaves _result empty and DialogResult at Cancel.
        /// </summary>
        private void bn_OK_Click(object sender, EventArgs e) {
            if (lst_Team.SelectedIndices.Count != 0) {
                DialogResult = DialogResult.OK;
                _result = lst_Team.SelectedItems[0].Tag.ToString();
            }
            Close();
        }
    }
}

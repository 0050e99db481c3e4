/*
 * Modal dialog for choosing a task force. It lists each entry in TaskForces by the Name value of
 * the section that entry points to, filters the list with the search box and returns the section
 * key. SelectedForce stays empty unless OK is pressed with a row selected. Because DialogResult
 * starts as Cancel, any other way of closing reports Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IniSupport;

namespace AI_Arbiter {
    public partial class ForceSel : Form {
        public string SelectedForce {
            get {
                return _result;
            }
        }

        protected AIFile _file = null;
        protected string _result = string.Empty;
        protected string forcedef = string.Empty;

        public ForceSel(AIFile file, string forcedef) {
            InitializeComponent();
            _file = file;
            this.forcedef = forcedef;
            this.DialogResult = DialogResult.Cancel;
        }

        private void ForceSel_Load(object sender, EventArgs e) {
            // A non-empty forcedef raises TextChanged, so the list opens already filtered by
            // it; an empty one raises none, so the full list is filled here.
            tb_Key.Text = forcedef;
            if (forcedef == string.Empty)
                RefreshList(forcedef);
        }

        private void RefreshList(string filter) {
            lst_Team.Items.Clear();
            if (filter == string.Empty) {
                lst_Team.Items.Add("<none>").Tag = string.Empty;
                foreach (IniConfig.Property item in _file.TaskForces) {
                    lst_Team.Items.Add(_file.GetValueInSection(item.Value, "Name")).Tag = item.Value;
                }
            } else {
                foreach (IniConfig.Property item in _file.TaskForces) {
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
        /// Without a selection the dialog still closes, but it keeps Cancel and an empty result.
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

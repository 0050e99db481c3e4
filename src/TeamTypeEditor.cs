/*
 * Selecting a tree node builds a TeamItem from that section and hands it to the grid. The Script
 * and TaskForce values are picked through dialogs instead. New and Delete add or drop a section
 * together with its index entry in TeamTypes.
 */
using System;
using System.Windows.Forms;
using IniSupport;

namespace AI_Arbiter
{
    /// <summary>
    /// The 作战小队 tab: the team types that [TeamTypes] names, listed by name. The selected team's
    /// properties are edited in a grid, whose edits the TeamItem setters write into its section.
    /// </summary>
    public partial class TeamTypeEditor : UserControl
    {
        protected AIFile _file = null;
        protected TeamItem _item = null;

        public TeamTypeEditor(AIFile file)
        {
            InitializeComponent();
            _file = file;
            tv_List.TreeViewNodeSorter = new NodeSort();
            Utils.ListSections(tv_List, _file.TeamTypes, _file);
        }

        private void tv_List_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string id = (string)e.Node.Tag;
            _item = TeamItem.FromKeyValueDic(_file.EnumAllKeyValuesInSection(id), id, _file);
            pg_Team.SelectedObject = _item;
        }

        private void pg_Team_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Runs after any property change, not only Name, and copies the current Name into the
            // node.
            tv_List.SelectedNode.Text = _item.Name;
        }

        private void bn_Script_Click(object sender, EventArgs e)
        {
            if (_item == null)
                return;
            // The dialog is seeded with the Name value of the section that _item.Script points to.
            using (ScriptSel dlg = new ScriptSel(_file, _file.GetValueInSection(_item.Script, "Name")))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    _item.Script = dlg.SelectedScript;
            }
            // The grid is refreshed because Script was set outside it, and this also runs when the
            // dialog is cancelled.
            pg_Team.Refresh();
        }

        private void bn_Force_Click(object sender, EventArgs e)
        {
            if (_item == null)
                return;
            using (ForceSel dlg = new ForceSel(_file, _file.GetValueInSection(_item.TaskForce, "Name")))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    _item.TaskForce = dlg.SelectedForce;
            }
            pg_Team.Refresh();
        }

        /// <summary>
        /// A new team takes the values that FromKeyValueDic gives for keys its section lacks.
        /// </summary>
        private void bn_New_Click(object sender, EventArgs e)
        {
            string id = Utils.MakeID(_file);
            TeamItem team = TeamItem.FromKeyValueDic(new PropertyList(id), id);
            team.Name = "New Team";
            // Name is set before the section is written so that the file and the node agree. The
            // section exists before selecting the node raises AfterSelect, which reads it back
            // from the file.
            _file.UpdateSection(id, team.ToDictionary());
            _file.TeamTypes.Add(Utils.MakeIndex(_file.TeamTypes), id);
            TreeNode node = tv_List.Nodes.Add(team.Name);
            node.Tag = id;
            tv_List.SelectedNode = node;
        }

        private void bn_Delete_Click(object sender, EventArgs e)
        {
            TreeNode node = tv_List.SelectedNode;
            if (node == null)
                return;
            _item = null;
            // The grid is cleared before the section is removed, so it no longer shows the deleted
            // team.
            pg_Team.SelectedObject = null;
            Utils.RemoveSection(_file, _file.TeamTypes, (string)node.Tag);
            tv_List.Nodes.Remove(node);
        }
    }
}

/*
 * Edits the task-force sections of an AIFile. The tree lists the sections; selecting one loads it
 * into a ForceItem held in _item, which the name, group and entry controls then change. Each entry
 * button changes _item and then calls Apply, which writes the item back to the file and redraws
 * the list with the chosen row selected by key. While _item is null, the name and group handlers
 * ignore control changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IniSupport;

namespace AI_Arbiter
{
    /// <summary>
    /// The 特遣部队 tab: the task forces that [TaskForces] names, listed by name. The selected task
    /// force's name, group and "count,unit" entries are edited, units chosen from Settings.Units or
    /// typed, and each entry change rewrites its section.
    /// </summary>
    public partial class ForceEditor : UserControl
    {
        protected AIFile _file = null;
        protected ForceItem _item = null;

        public ForceEditor(AIFile file)
        {
            InitializeComponent();
            _file = file;
            // The sorter is set before ListSections fills the tree, so the added nodes are kept in
            // NodeSort's order.
            tv_List.TreeViewNodeSorter = new NodeSort();
            Utils.ListSections(tv_List, _file.TaskForces, _file);
            cb_Unit.Items.AddRange(_file.Settings.Units.ToArray());
        }

        private void tv_List_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string id = (string)e.Node.Tag;
            // Clearing _item first stops the name and group handlers from writing the new
            // section's values into the previously selected item.
            _item = null;
            ForceItem item = ForceItem.FromKeyValueDic(_file.EnumAllKeyValuesInSection(id), id, _file);
            tb_Name.Text = item.Name;
            nud_Group.Value = item.Group;
            _item = item;
            // -1 is the value SelectedKey also uses for "no selection".
            ShowEntries(-1);
        }

        private AISetting.UnitEntry FindUnit(Predicate<AISetting.UnitEntry> match)
        {
            return _file.Settings.Units.Find(match);
        }

        /// <summary>
        /// Lists the entries in key order, each unit with its display name where Settings.Units
        /// knows it, and selects the one keyed selected, if any.
        /// </summary>
        private void ShowEntries(int selected)
        {
            lv_Entries.Items.Clear();
            // Rows follow key order rather than dictionary order, and the unit column keeps the
            // raw unit id next to its display name.
            foreach (KeyValuePair<int, ForceItem.ForceEntry> entry in _item.ToDictionary().OrderBy(x => x.Key))
            {
                AISetting.UnitEntry unit = FindUnit(x => x.Name == entry.Value.unit);
                ListViewItem row = lv_Entries.Items.Add(entry.Key.ToString());
                row.SubItems.Add(entry.Value.num.ToString());
                row.SubItems.Add(entry.Value.unit);
                row.SubItems.Add(unit == null ? String.Empty : unit.UIName);
                row.Selected = entry.Key == selected;
            }
        }

        private int SelectedKey
        {
            // Reads the key back from the first column's text, so it depends on ShowEntries
            // writing the key there.
            get { return lv_Entries.SelectedItems.Count == 0 ? -1 : int.Parse(lv_Entries.SelectedItems[0].Text); }
        }

        private void Apply(int selected)
        {
            // The file is written before the redraw, so the list always shows what was just
            // stored.
            _item.Update(_file);
            ShowEntries(selected);
        }

        private void tb_Name_TextChanged(object sender, EventArgs e)
        {
            if (_item == null)
                return;
            _item.Name = tb_Name.Text;
            // Keeps the tree label in step with every keystroke.
            tv_List.SelectedNode.Text = _item.Name;
        }

        private void nud_Group_ValueChanged(object sender, EventArgs e)
        {
            if (_item != null)
                _item.Group = (int)nud_Group.Value;
        }

        private void lv_Entries_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lv_Entries.SelectedItems.Count == 0)
                return;
            nud_Count.Value = decimal.Parse(lv_Entries.SelectedItems[0].SubItems[1].Text);
            // The third column holds the raw unit id, not the combo box's display text, so Entry()
            // uses it as a typed id unless it equals some unit's ToString().
            cb_Unit.Text = lv_Entries.SelectedItems[0].SubItems[2].Text;
        }

        /// <summary>
        /// A unit picked from the list gives its id; anything else is taken as a typed unit id.
        /// </summary>
        private ForceItem.ForceEntry Entry()
        {
            // Items were added as UnitEntry objects, and the combo box shows their ToString(), so
            // a picked unit's text matches here.
            AISetting.UnitEntry unit = FindUnit(x => x.ToString() == cb_Unit.Text);
            return new ForceItem.ForceEntry((int)nud_Count.Value, unit == null ? cb_Unit.Text : unit.Name);
        }

        private void bn_Add_Click(object sender, EventArgs e)
        {
            if (_item == null)
                return;
            _item.AddEntry(Entry());
            // The row count before the redraw is passed as the key to select: with three rows, it
            // is 3, which selects the new row when keys run from 0 upward.
            Apply(lv_Entries.Items.Count);
        }

        private void bn_Insert_Click(object sender, EventArgs e)
        {
            int key = SelectedKey;
            if (key < 0)
                return;
            _item.InsertEntry(key, Entry());
            Apply(key);
        }

        private void bn_Remove_Click(object sender, EventArgs e)
        {
            int key = SelectedKey;
            if (key < 0)
                return;
            _item.RemoveEntry(key);
            Apply(-1);
        }

        private void bn_Up_Click(object sender, EventArgs e)
        {
            int key = SelectedKey;
            // Key 0, the top row, cannot move up, so it returns here just as no selection does.
            if (key < 1)
                return;
            _item.MoveEntry(key, -1);
            // The selection follows the moved entry to its new key.
            Apply(key - 1);
        }

        private void bn_Down_Click(object sender, EventArgs e)
        {
            int key = SelectedKey;
            // With four rows, key 3 is the last one and cannot move down.
            if (key < 0 || key >= lv_Entries.Items.Count - 1)
                return;
            _item.MoveEntry(key, 1);
            Apply(key + 1);
        }

        private void bn_Update_Click(object sender, EventArgs e)
        {
            int key = SelectedKey;
            if (key < 0)
                return;
            _item.UpdateEntry(key, Entry());
            Apply(key);
        }

        private void bn_New_Click(object sender, EventArgs e)
        {
            // The new section is written before it is listed, because selecting the node fires
            // AfterSelect, which reads the section back from the file.
            ForceItem force = new ForceItem(Utils.MakeID(_file), _file);
            force.Update(_file);
            _file.TaskForces.Add(Utils.MakeIndex(_file.TaskForces), force.ID);
            TreeNode node = tv_List.Nodes.Add(force.Name);
            node.Tag = force.ID;
            tv_List.SelectedNode = node;
        }

        private void bn_Delete_Click(object sender, EventArgs e)
        {
            TreeNode node = tv_List.SelectedNode;
            if (node == null)
                return;
            // Clearing _item first keeps the emptied name box from renaming the deleted item.
            _item = null;
            tb_Name.Text = String.Empty;
            lv_Entries.Items.Clear();
            Utils.RemoveSection(_file, _file.TaskForces, (string)node.Tag);
            tv_List.Nodes.Remove(node);
        }
    }
}

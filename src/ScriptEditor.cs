/*
 * Selecting a tree node loads that section into a ScriptItem held in _item and lists its entries.
 * Each entry button changes _item at the key read from the list's first column. Apply then writes
 * the whole item back with Update and redraws the list. A null _item means nothing is loaded, and
 * the name handler tests for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IniSupport;

namespace AI_Arbiter
{
    /// <summary>
    /// The 脚本动作 tab: the scripts that [ScriptTypes] names, listed by name. The selected script's
    /// name and "action,argument" entries are edited, and each entry change rewrites its section.
    /// </summary>
    public partial class ScriptEditor : UserControl
    {
        protected AIFile _file = null;
        protected ScriptItem _item = null;

        public ScriptEditor(AIFile file)
        {
            InitializeComponent();
            _file = file;
            tv_List.TreeViewNodeSorter = new NodeSort();
            Utils.ListSections(tv_List, _file.ScriptTypes, _file);
        }

        private void tv_List_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string id = (string)e.Node.Tag;
            // Cleared first, because setting tb_Name.Text below raises TextChanged, which would
            // otherwise copy the new name into the previously loaded item and node.
            _item = null;
            ScriptItem item = ScriptItem.FromKeyValueDic(_file.EnumAllKeyValuesInSection(id), id, _file);
            tb_Name.Text = item.Name;
            _item = item;
            ShowEntries(-1);
        }

        /// <summary>
        /// Lists the entries in key order and selects the one keyed selected, if any.
        /// </summary>
        private void ShowEntries(int selected)
        {
            lv_Entries.Items.Clear();
            // The first column holds each entry's key as text, and SelectedKey parses it back from
            // there.
            foreach (KeyValuePair<int, ScriptItem.ScriptEntry> entry in _item.ToDictionary().OrderBy(x => x.Key))
            {
                ListViewItem row = lv_Entries.Items.Add(entry.Key.ToString());
                row.SubItems.Add(entry.Value.x.ToString());
                row.SubItems.Add(entry.Value.y.ToString());
                row.Selected = entry.Key == selected;
            }
        }

        private int SelectedKey
        {
            // -1 means no row is selected, and the button handlers treat any negative key as
            // nothing to do.
            get { return lv_Entries.SelectedItems.Count == 0 ? -1 : int.Parse(lv_Entries.SelectedItems[0].Text); }
        }

        private void Apply(int selected)
        {
            // Writes the item into its section, then rebuilds the list from _item and reselects
            // the given key, or no row for -1.
            _item.Update(_file);
            ShowEntries(selected);
        }

        private void tb_Name_TextChanged(object sender, EventArgs e)
        {
            if (_item == null)
                return;
            _item.Name = tb_Name.Text;
            // Only _item and the node text change here, because this handler calls no Update.
            tv_List.SelectedNode.Text = _item.Name;
        }

        private void lv_Entries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, as during a redraw, and then the
            // spinners are left as they are.
            if (lv_Entries.SelectedItems.Count == 0)
                return;
            nud_Action.Value = decimal.Parse(lv_Entries.SelectedItems[0].SubItems[1].Text);
            nud_Arg.Value = decimal.Parse(lv_Entries.SelectedItems[0].SubItems[2].Text);
        }

        private ScriptItem.ScriptEntry Entry()
        {
            // The explicit decimal casts drop any fraction, and an action outside 0 to 255 makes
            // the byte cast throw.
            return new ScriptItem.ScriptEntry((byte)nud_Action.Value, (int)nud_Arg.Value);
        }

        private void bn_Add_Click(object sender, EventArgs e)
        {
            if (_item == null)
                return;
            _item.AddEntry(Entry());
            // The row count is read before the redraw, so with 3 rows key 3 is selected
            // afterwards.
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
            // Key 0 is the first entry and cannot move up.
            if (key < 1)
                return;
            _item.MoveEntry(key, -1);
            Apply(key - 1);
        }

        private void bn_Down_Click(object sender, EventArgs e)
        {
            int key = SelectedKey;
            // With 4 rows, key 3 is the last entry and cannot move down.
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
            ScriptItem script = new ScriptItem(Utils.MakeID(_file));
            // The section is written before the node is selected, because selecting it raises
            // AfterSelect, which reads the script back from the file.
            script.Update(_file);
            _file.ScriptTypes.Add(Utils.MakeIndex(_file.ScriptTypes), script.ID);
            TreeNode node = tv_List.Nodes.Add(script.Name);
            node.Tag = script.ID;
            tv_List.SelectedNode = node;
        }

        private void bn_Delete_Click(object sender, EventArgs e)
        {
            TreeNode node = tv_List.SelectedNode;
            if (node == null)
                return;
            // Cleared before tb_Name is emptied, so the TextChanged handler returns instead of
            // renaming the item and the node.
            _item = null;
            tb_Name.Text = String.Empty;
            lv_Entries.Items.Clear();
            Utils.RemoveSection(_file, _file.ScriptTypes, (string)node.Tag);
            tv_List.Nodes.Remove(node);
        }
    }
}

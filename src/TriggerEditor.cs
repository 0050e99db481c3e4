using System;
using System.Reflection;
using System.Windows.Forms;
using IniSupport;

namespace AI_Arbiter
{
    /// <summary>
    /// The AI触发 tab: the [AITriggerTypes] lines, listed by name. The selected line's fields show
    /// as rows of a grid, and an edited field rewrites the whole line.
    /// </summary>
    public partial class TriggerEditor : UserControl
    {
        protected AIFile _file = null;
        protected TriggerItem _item = null;

        public TriggerEditor(AIFile file)
        {
            InitializeComponent();
            _file = file;
            tv_List.TreeViewNodeSorter = new NodeSort();
            foreach (IniConfig.Property item in _file.TriggerTypes)
                tv_List.Nodes.Add(item.Value.Split(',')[0]).Tag = item.Key;
            tv_List.Sort();
        }

        /// <summary>
        /// A line that FromString cannot read shows no fields.
        /// </summary>
        private void tv_List_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string id = (string)e.Node.Tag;
            try { _item = TriggerItem.FromString(id + "=" + _file.TriggerTypes[id].Value); }
            catch (Exception) { _item = null; }
            dg_Fields.Rows.Clear();
            if (_item == null)
                return;
            foreach (FieldInfo field in typeof(TriggerItem).GetFields())
            {
                DataGridViewRow row = dg_Fields.Rows[dg_Fields.Rows.Add(field.Name, Convert.ToString(field.GetValue(_item)))];
                row.Tag = field;
                row.Cells[1].ReadOnly = field.Name == "id";
            }
        }

        /// <summary>
        /// A value that does not convert to the field's type is marked on its row and written
        /// nowhere.
        /// </summary>
        private void dg_Fields_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_item == null || e.RowIndex < 0 || e.ColumnIndex != 1)
                return;
            DataGridViewRow row = dg_Fields.Rows[e.RowIndex];
            FieldInfo field = (FieldInfo)row.Tag;
            if (field == null)
                return;
            try
            {
                field.SetValue(_item, Convert.ChangeType(row.Cells[1].Value, field.FieldType));
            }
            catch (Exception)
            {
                row.ErrorText = "无效的值";
                return;
            }
            row.ErrorText = String.Empty;
            WriteLine(_item);
            tv_List.SelectedNode.Text = _item.name;
        }

        /// <summary>
        /// Writes what ToString gives after "id=" into the section and into the loaded list.
        /// </summary>
        private void WriteLine(TriggerItem item)
        {
            string line = item.ToString();
            line = line.Substring(line.IndexOf('=') + 1);
            if (_file.TriggerTypes.ContainsKey(item.id))
            {
                _file.TriggerTypes[item.id].Value = line;
                _file.SetValueInSection("AITriggerTypes", item.id, line);
            }
            else
                _file.TriggerTypes.Add(item.id, line);
        }

        private void bn_New_Click(object sender, EventArgs e)
        {
            TriggerItem item = new TriggerItem();
            item.id = Utils.MakeID(_file);
            item.name = "New Trigger";
            item.team1 = item.unit = item.team2 = "<none>";
            item.house = "<all>";
            WriteLine(item);
            TreeNode node = tv_List.Nodes.Add(item.name);
            node.Tag = item.id;
            tv_List.SelectedNode = node;
        }

        private void bn_Delete_Click(object sender, EventArgs e)
        {
            TreeNode node = tv_List.SelectedNode;
            if (node == null)
                return;
            _item = null;
            dg_Fields.Rows.Clear();
            _file.TriggerTypes.Remove((string)node.Tag);
            tv_List.Nodes.Remove(node);
        }
    }
}

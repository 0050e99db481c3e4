using System;
using System.Windows.Forms;
using IniSupport;

namespace AI_Arbiter
{
    /// <summary>
    /// The AI触发 tab: the [AITriggerTypes] lines, listed by name.
    /// </summary>
    public partial class TriggerEditor : UserControl
    {
        protected AIFile _file = null;

        public TriggerEditor(AIFile file)
        {
            InitializeComponent();
            _file = file;
            tv_List.TreeViewNodeSorter = new NodeSort();
            foreach (IniConfig.Property item in _file.TriggerTypes)
                tv_List.Nodes.Add(item.Value.Split(',')[0]).Tag = item.Key;
            tv_List.Sort();
        }
    }
}

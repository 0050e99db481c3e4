using System;
using System.Windows.Forms;
using IniSupport;

namespace AI_Arbiter
{
    /// <summary>
    /// The 脚本动作 tab: the scripts that [ScriptTypes] names, listed by name.
    /// </summary>
    public partial class ScriptEditor : UserControl
    {
        protected AIFile _file = null;

        public ScriptEditor(AIFile file)
        {
            InitializeComponent();
            _file = file;
            tv_List.TreeViewNodeSorter = new NodeSort();
            Utils.ListSections(tv_List, _file.ScriptTypes, _file);
        }
    }
}

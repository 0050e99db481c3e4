using System;
using System.Windows.Forms;
using IniSupport;

namespace AI_Arbiter
{
    /// <summary>
    /// The 特遣部队 tab: the task forces that [TaskForces] names, listed by name.
    /// </summary>
    public partial class ForceEditor : UserControl
    {
        protected AIFile _file = null;

        public ForceEditor(AIFile file)
        {
            InitializeComponent();
            _file = file;
            tv_List.TreeViewNodeSorter = new NodeSort();
            Utils.ListSections(tv_List, _file.TaskForces, _file);
        }
    }
}

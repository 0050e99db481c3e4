using System;
using System.Windows.Forms;
using IniSupport;

namespace AI_Arbiter
{
    /// <summary>
    /// The 作战小队 tab: the team types that [TeamTypes] names, listed by name.
    /// </summary>
    public partial class TeamTypeEditor : UserControl
    {
        protected AIFile _file = null;

        public TeamTypeEditor(AIFile file)
        {
            InitializeComponent();
            _file = file;
            tv_List.TreeViewNodeSorter = new NodeSort();
            Utils.ListSections(tv_List, _file.TeamTypes, _file);
        }
    }
}

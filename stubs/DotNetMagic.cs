// Stand-in for the commercial control library Crownwood.DotNetMagic, which no package registry
// serves: the members this program calls, put on plain Windows Forms controls.
using System.Windows.Forms;

namespace Crownwood.DotNetMagic.Common
{
    public enum VisualStyle { IDE2005 }
}

namespace Crownwood.DotNetMagic.Controls
{
    public class TabControl : System.Windows.Forms.TabControl
    {
        public bool AutoScroll { get; set; }
        public bool InsetPlain { get; set; }
        public bool MediaPlayerDockSides { get; set; }
        public bool OfficeDockSides { get; set; }
        public bool ShowDropSelect { get; set; }
        public bool TextTips { get; set; }
    }

    /// <summary>
    /// A page that hosts one control, docked to fill it.
    /// </summary>
    public class TabPage : System.Windows.Forms.TabPage
    {
        private readonly System.Windows.Forms.Control _control;

        public TabPage(string title, System.Windows.Forms.Control control, int imageIndex) : base(title)
        {
            _control = control;
            ImageIndex = imageIndex;
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
        }

        public System.Windows.Forms.Control Control { get { return _control; } }
    }

    public class ButtonWithStyle : Button { }
}

namespace Crownwood.DotNetMagic.Forms
{
    public class DotNetMagicForm : Form
    {
        public Crownwood.DotNetMagic.Common.VisualStyle Style { get; set; }
    }
}

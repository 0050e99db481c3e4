/*
 * Exercises the script tab through its controls and the ScriptItem methods behind it. The item
 * tests check that removing, inserting, moving and updating entries keep the numbered keys in
 * step, including a list with a gap; SortDic's key order is checked last.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IniSupport;
using Xunit;

namespace AI_Arbiter.Tests
{
    public class ScriptEditorTests
    {
        /// <summary>
        /// Five entries keyed 0 to 4, where entry i holds action i and argument 10 + i.
        /// </summary>
        private const string Five = "Name=S\n0=0,10\n1=1,11\n2=2,12\n3=3,13\n4=4,14\n";

        private static string Section(AIFile file, string id)
        {
            return string.Join(" ", file.EnumAllKeyValuesInSection(id).Select(p => p.Key + "=" + p.Value).OrderBy(s => s));
        }

        /// <summary>
        /// Each line is split on '=', so test values must not contain one.
        /// </summary>
        private static ScriptItem Script(string lines)
        {
            PropertyList dict = new PropertyList("S");
            foreach (string line in lines.Split('\n').Where(l => l != ""))
                dict.Add(line.Split('=')[0], line.Split('=')[1]);
            return ScriptItem.FromKeyValueDic(dict, "S");
        }

        private static string Entries(ScriptItem script)
        {
            return string.Join(" ", script.ToDictionary().OrderBy(e => e.Key).Select(e => e.Key + ":" + e.Value));
        }

        [Fact]
        public void TheTabEditsTheEntriesAndNameAndAddsAndDeletesScripts()
        {
            string path = Ui.TempFile("[ScriptTypes]\n0=S\n[TeamTypes]\n[TaskForces]\n[AITriggerTypes]\n[S]\n" + Five);
            using (AIFile file = new AIFile(path))
            {
                ScriptEditor tab = new ScriptEditor(file);
                using (Ui.Show(tab))
                {
                    TreeView tree = Ui.Get<TreeView>(tab, "tv_List");
                    ListView entries = Ui.Get<ListView>(tab, "lv_Entries");
                    // When an action is given, the argument is set to action times 11, so 9 gives
                    // 9,99.
                    Action<int, string, int> press = (row, button, action) =>
                    {
                        entries.Items[row].Selected = true;
                        if (action > 0)
                        {
                            Ui.Get<NumericUpDown>(tab, "nud_Action").Value = action;
                            Ui.Get<NumericUpDown>(tab, "nud_Arg").Value = action * 11;
                        }
                        Ui.Get<Button>(tab, button).PerformClick();
                    };
                    tree.SelectedNode = tree.Nodes[0];
                    Ui.Get<TextBox>(tab, "tb_Name").Text = "Script Z";
                    // Trace: removing row 1 leaves 0,10 2,12 3,13 4,14; inserting 9,99 at row 0
                    // puts it first; Down moves it to row 1; Down on the last row changes nothing;
                    // updating row 4 gives 7,77.
                    press(1, "bn_Remove", 0);
                    press(0, "bn_Insert", 9);
                    press(0, "bn_Down", 0);
                    press(4, "bn_Down", 0);
                    press(4, "bn_Update", 7);
                    Assert.Equal("Script Z", tree.Nodes[0].Text);
                    Assert.Equal(5, entries.Items.Count);
                    file.Save();
                    using (AIFile saved = new AIFile(path))
                        Assert.Equal("0=0,10 1=9,99 2=2,12 3=3,13 4=7,77 Name=Script Z", Section(saved, "S"));

                    // A new script's section holds only its Name, and its id is listed under
                    // [ScriptTypes] key 1.
                    Ui.Get<Button>(tab, "bn_New").PerformClick();
                    string id = (string)tree.SelectedNode.Tag;
                    Assert.Equal("Name=New Script", Section(file, id));
                    Assert.Equal(id, file.ScriptTypes["1"].Value);
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Script Z");
                    Ui.Get<Button>(tab, "bn_Delete").PerformClick();
                    Assert.False(file.ExistSection("S") || file.ScriptTypes.ContainsKey("0"));
                    Assert.Equal(new[] { "New Script" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                }
            }
        }

        [Fact]
        public void RemovingAnEntryClosesUpTheKeysAfterIt()
        {
            // Removing key 1 shifts every later key down by one.
            ScriptItem script = Script(Five);
            script.RemoveEntry(1);
            Assert.Equal("0:0,10 1:2,12 2:3,13 3:4,14", Entries(script));
        }

        [Fact]
        public void InsertMoveAndUpdateKeepTheKeysInARow()
        {
            ScriptItem script = Script(Five);
            // Inserting at 2 shifts 2 and above up by one; MoveEntry(5, -2) then lifts 4,14 from
            // key 5 to key 3.
            script.InsertEntry(2, new ScriptItem.ScriptEntry(9, 99));
            Assert.Equal("0:0,10 1:1,11 2:9,99 3:2,12 4:3,13 5:4,14", Entries(script));
            script.MoveEntry(5, -2);
            Assert.Equal("0:0,10 1:1,11 2:9,99 3:4,14 4:2,12 5:3,13", Entries(script));
            script.UpdateEntry(0, new ScriptItem.ScriptEntry(8, 88));
            Assert.StartsWith("0:8,88 1:1,11", Entries(script));
            // Keys 2 and 3 are missing here; inserting at 0 shifts every key up by one, so the gap
            // moves to 3 and 4 instead of closing.
            ScriptItem gap = Script("Name=S\n0=0,10\n1=1,11\n4=4,14\n5=5,15\n");
            gap.InsertEntry(0, new ScriptItem.ScriptEntry(9, 99));
            Assert.Equal("0:9,99 1:0,10 2:1,11 5:4,14 6:5,15", Entries(gap));
        }

        [Fact]
        public void DictSortPutsNameFirstAndGroupLastWithTheRestInStringOrder()
        {
            // String order sorts "10" before "2", and Name and Group are placed outside that
            // order.
            PropertyList dict = new PropertyList("S") { { "Group", "1" }, { "2", "a" }, { "10", "b" }, { "Name", "n" }, { "1", "c" } };
            Utils.SortDic(ref dict);
            Assert.Equal(new[] { "Name", "1", "10", "2", "Group" }, dict.Select(p => p.Key));
        }
    }
}

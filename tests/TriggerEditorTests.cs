/*
 * Tests the trigger tab and the trigger-line parser. One test shows a TriggerEditor over a
 * temporary ai file. It edits, adds and deletes entries through the tab's designer fields, reached
 * by reflection, then saves and checks the file text. The other tests check, without any window,
 * that TriggerItem round-trips a line under a decimal-comma culture, reads and writes the hex
 * block's amount and condition, and returns null for a truncated line.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AI_Arbiter.Tests
{
    public class TriggerEditorTests
    {
        private const string Hex = "0A01000003000000000000000000000000000000000000000000000000000000";
        /// <summary>
        /// A full trigger line: id, name, teams, hex block, three weights written with six
        /// decimals, then flags.
        /// </summary>
        private const string LineB = "0B=Bravo,T1,<all>,2,-1,<none>," + Hex + ",50.000000,30.000000,50.000000,1,0,0,0,<none>,1,1,1";

        /// <summary>
        /// Finds the grid row whose first cell equals field and sets its value cell; Single throws
        /// if the field is absent or repeated.
        /// </summary>
        private static void Edit(DataGridView grid, string field, string value)
        {
            grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == field).Cells[1].Value = value;
        }

        [Fact]
        public void TheTabEditsAddsAndDeletesTriggerLines()
        {
            string a = "0A=Alpha,T1,<all>,1,-1,<none>," + Hex + ",1.000000,1.000000,1.000000,1,0,0,0,<none>,1,1,1";
            string c = "0C=Charlie,T1,<all>,3,-1,<none>," + Hex + ",2.000000,2.000000,2.000000,1,0,0,0,<none>,1,1,1";
            // Triggers are written in the order Charlie, Bravo, Alpha, yet the tree is expected to
            // list them by name, while the saved file keeps the written order.
            string path = Ui.TempFile("[AITriggerTypes]\n" + c + "\n" + LineB + "\n" + a + "\n[TeamTypes]\n[ScriptTypes]\n[TaskForces]\n");
            using (AIFile file = new AIFile(path))
            {
                TriggerEditor tab = new TriggerEditor(file);
                using (Ui.Show(tab))
                {
                    TreeView tree = Ui.Get<TreeView>(tab, "tv_List");
                    DataGridView grid = Ui.Get<DataGridView>(tab, "dg_Fields");
                    Assert.Equal(new[] { "Alpha", "Bravo", "Charlie" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));

                    tree.SelectedNode = tree.Nodes[1];
                    // The first value cell, the id row, must not be editable.
                    Assert.True(grid.Rows[0].Cells[1].ReadOnly);
                    Edit(grid, "name", "Bravo Two");
                    Edit(grid, "team1", "T9");
                    Edit(grid, "min", "12.5");
                    Edit(grid, "hard", "0");
                    Edit(grid, "techlevel", "abc");
                    // The test expects "abc" to be refused on row 4, which it takes to be the
                    // techlevel row.
                    Assert.NotEqual(String.Empty, grid.Rows[4].ErrorText);
                    Assert.Equal("Bravo Two", tree.Nodes[1].Text);
                    file.Save();

                    TriggerItem expected = TriggerItem.FromString(LineB);
                    expected.name = "Bravo Two";
                    expected.team1 = "T9";
                    expected.min = 12.5f;
                    expected.hard = 0;
                    // Only Bravo's line changes in place; its float is written as 12.500000 by
                    // ToString.
                    Assert.Equal(new[] { "[AITriggerTypes]", c, expected.ToString(), a }, File.ReadAllLines(path).Take(4));

                    Ui.Get<Button>(tab, "bn_New").PerformClick();
                    // Each tree node's Tag holds the trigger's key in TriggerTypes.
                    string id = (string)tree.SelectedNode.Tag;
                    Assert.Equal("New Trigger", tree.SelectedNode.Text);
                    Assert.StartsWith("New Trigger,<none>,<all>,", file.TriggerTypes[id].Value);
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "Alpha");
                    Ui.Get<Button>(tab, "bn_Delete").PerformClick();
                    file.Save();
                    // Deleting removes the entry both from the file's dictionary and from the
                    // tree, leaving Bravo, Charlie and the new trigger.
                    Assert.False(file.TriggerTypes.ContainsKey("0A"));
                    Assert.Equal(3, tree.Nodes.Count);
                    string text = File.ReadAllText(path);
                    Assert.DoesNotContain("0A=", text);
                    Assert.Contains(id + "=New Trigger,", text);
                }
            }
        }

        [Fact]
        public void ALineReadAndWrittenBackStaysTheSameUnderADecimalCommaCulture()
        {
            Assert.Equal(LineB, TriggerItem.FromString(LineB).ToString());
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes 50.000000 as 50,000000, so any culture-dependent parse or format would
            // alter the line; the finally block restores the culture for later tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try { Assert.Equal(LineB, TriggerItem.FromString(LineB).ToString()); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void TheHexBlockHoldsTheAmountWithSwappedBytesAndTheConditionDigit()
        {
            TriggerItem item = TriggerItem.FromString(LineB);
            // The block starts with the bytes 0A 01, read low byte first as 0x010A; writing 0x0203
            // back gives 0302.
            Assert.Equal(0x010A, item.amount);
            Assert.Equal(3, item.condition);
            item.amount = 0x0203;
            Assert.Contains(",0302000003000000", item.ToString());
        }

        [Fact]
        public void AShortLineGivesNoTrigger()
        {
            Assert.Null(TriggerItem.FromString("0A=Alpha,T1,<all>"));
        }
    }
}

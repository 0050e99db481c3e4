/*
 * Drives the task-force tab through its named controls and checks what reaches the file after
 * Save. It also checks the unit list built from a rules file and a string file, plus the
 * string-file reader and a single task-force entry; Csf builds string-file bytes in memory, so
 * those reader tests need no file.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace AI_Arbiter.Tests
{
    public class ForceEditorTests
    {
        /// <summary>
        /// Every tab test needs these three sections; [TaskForces] is left to each test so it can
        /// hold its own entries.
        /// </summary>
        private const string Sections = "[TeamTypes]\n[ScriptTypes]\n[AITriggerTypes]\n";

        /// <summary>
        /// A string file holding each label with its value, or with none where the value is null.
        /// </summary>
        private static byte[] Csf(params string[] labels)
        {
            MemoryStream bytes = new MemoryStream();
            BinaryWriter w = new BinaryWriter(bytes);
            // Six ints head the bytes: a fixed tag, 3, the pair count twice, then two zeros, so
            // Csf("A", "Alpha", "B", null) writes a count of 2.
            foreach (int head in new[] { 0x43534620, 3, labels.Length / 2, labels.Length / 2, 0, 0 })
                w.Write(head);
            for (int i = 0; i < labels.Length; i += 2)
            {
                w.Write(0x4C424C20);
                // Each label writes 1 when a value follows and 0 when it doesn't, and the reader
                // must honour that flag.
                w.Write(labels[i + 1] == null ? 0 : 1);
                w.Write(labels[i].Length);
                w.Write(Encoding.ASCII.GetBytes(labels[i]));
                if (labels[i + 1] == null)
                    continue;
                w.Write(0x53545220);
                // The length counts UTF-16 characters, not bytes, and each byte of the text is
                // bit-inverted, so "Alpha" gives 5 and then 10 inverted bytes.
                w.Write(labels[i + 1].Length);
                foreach (byte b in Encoding.Unicode.GetBytes(labels[i + 1]))
                    w.Write((byte)~b);
            }
            return bytes.ToArray();
        }

        [Fact]
        public void TheTabEditsEntriesNameAndGroupAndAddsAndDeletesTaskForces()
        {
            string path = Ui.TempFile(Sections + "[TaskForces]\n0=F\n[F]\nName=Force A\n0=2,HTNK\nGroup=-1\n");
            using (AIFile file = new AIFile(path))
            {
                ForceEditor tab = new ForceEditor(file);
                using (Ui.Show(tab))
                {
                    TreeView tree = Ui.Get<TreeView>(tab, "tv_List");
                    ListView entries = Ui.Get<ListView>(tab, "lv_Entries");
                    // A row of -1 skips the selection and a null unit leaves count and unit
                    // untouched, so one helper serves Add, Update, Remove and Up.
                    Action<int, string, int, string> press = (row, button, count, unit) =>
                    {
                        if (row >= 0)
                            entries.Items[row].Selected = true;
                        if (unit != null)
                        {
                            Ui.Get<NumericUpDown>(tab, "nud_Count").Value = count;
                            Ui.Get<ComboBox>(tab, "cb_Unit").Text = unit;
                        }
                        Ui.Get<Button>(tab, button).PerformClick();
                    };
                    tree.SelectedNode = tree.Nodes[0];
                    Ui.Get<TextBox>(tab, "tb_Name").Text = "Force Z";
                    Ui.Get<NumericUpDown>(tab, "nud_Group").Value = 7;
                    // Trace: the list starts as 2,HTNK; three adds append E1, E2 and E3; Update
                    // turns row 0 into 5,MTNK; Remove drops row 2 (E2); Up lifts E1 above MTNK,
                    // leaving 3,E1 5,MTNK 6,E3.
                    press(-1, "bn_Add", 3, "E1");
                    press(-1, "bn_Add", 4, "E2");
                    press(-1, "bn_Add", 6, "E3");
                    press(0, "bn_Update", 5, "MTNK");
                    press(2, "bn_Remove", 0, null);
                    press(1, "bn_Up", 0, null);
                    Assert.Equal("Force Z", tree.Nodes[0].Text);
                    // Reading the saved file anew shows the edits reached the [F] section; the
                    // keys are sorted as strings, so their order in the file doesn't matter.
                    file.Save();
                    using (AIFile saved = new AIFile(path))
                        Assert.Equal("0=3,E1 1=5,MTNK 2=6,E3 Group=7 Name=Force Z",
                            string.Join(" ", saved.EnumAllKeyValuesInSection("F").Select(p => p.Key + "=" + p.Value).OrderBy(s => s)));

                    Ui.Get<Button>(tab, "bn_New").PerformClick();
                    string id = (string)tree.SelectedNode.Tag;
                    Assert.Equal("New TaskForce", file.GetValueInSection(id, "Name"));
                    Assert.Equal(id, file.TaskForces["1"].Value);
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Force Z");
                    // Delete removes the [F] section and its list key 0, and only the new node
                    // stays in the tree.
                    Ui.Get<Button>(tab, "bn_Delete").PerformClick();
                    Assert.False(file.ExistSection("F") || file.TaskForces.ContainsKey("0"));
                    Assert.Equal(new[] { "New TaskForce" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                }
            }
        }

        [Fact]
        public void RulesAndStringFileSetInOptionsNameTheUnitsWhenTheFileOpensAgain()
        {
            // GAPOWR and E1 have labels in the string file, while ORCA and E2 have no section and
            // MTNK's label is missing, so those three show their ids.
            string rules = Ui.TempFile("[BuildingTypes]\n0=GAPOWR\n[AircraftTypes]\n0=ORCA\n[InfantryTypes]\n0=E1\n1=E2\n" +
                "[VehicleTypes]\n0=MTNK\n[GAPOWR]\nUIName=Name:GAPOWR\n[E1]\nUIName=Name:E1\n[MTNK]\nUIName=Name:Missing\n");
            string csf = Ui.TempFile("");
            File.WriteAllBytes(csf, Csf("Name:GAPOWR", "Power Plant", "Name:E1", "GI"));
            string path = Ui.TempFile(Sections + "[TaskForces]\n");
            using (AIFile file = new AIFile(path))
            {
                Assert.Empty(file.Settings.Units);
                Options tab = new Options(file);
                using (Ui.Show(tab))
                {
                    Ui.Get<TextBox>(tab, "tb_rules").Text = rules;
                    Ui.Get<TextBox>(tab, "tb_csf").Text = csf;
                }
                file.Save();
            }
            // The string file stays open with shared read access while the next AIFile loads, and
            // the load must still succeed.
            using (new FileStream(csf, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (AIFile file = new AIFile(path))
            {
                // Each unit shows its key in its type list, its id and its name, in building,
                // aircraft, infantry, vehicle order.
                Assert.Equal(new[] { "0 - GAPOWR - Power Plant", "0 - ORCA - ORCA", "0 - E1 - GI", "1 - E2 - E2", "0 - MTNK - MTNK" },
                    Ui.Get<ComboBox>(new ForceEditor(file), "cb_Unit").Items.Cast<object>().Select(u => u.ToString()));
            }
            File.Delete(csf);
            // With the string file gone, reopening yields no units at all, not units named by id.
            using (AIFile file = new AIFile(path))
                Assert.Empty(file.Settings.Units);
        }

        [Fact]
        public void TheStringFileReadsLabelsWithAndWithoutAValue()
        {
            // Label B carries flag 0 and no value bytes, and reads back as an empty string.
            CSFStream csf = new CSFStream(new MemoryStream(Csf("A", "Alpha", "B", null)));
            csf.Read();
            Assert.Equal(new[] { "Alpha", "" }, new[] { csf.Data["A"].value, csf.Data["B"].value });
        }

        [Fact]
        public void AStringFileWithABadHeaderIsRefused()
        {
            byte[] bytes = Csf("A", "Alpha");
            bytes[0] = 0;
            Assert.Throws<InvalidDataException>(() => new CSFStream(new MemoryStream(bytes)).Read());
        }

        [Fact]
        public void AForceEntryReadsCountAndUnitAndNeedsTheComma()
        {
            // Only the first two comma parts are kept, so ",x" is dropped; "3" has no second part
            // and throws.
            ForceItem.ForceEntry entry = new ForceItem.ForceEntry("3,ABC,x");
            Assert.Equal("3,ABC", entry.ToString());
            Assert.Throws<IndexOutOfRangeException>(() => new ForceItem.ForceEntry("3"));
        }
    }
}

/*
 * Edits a team through the team tab's property grid and its script and force pickers, and checks
 * the saved file text, which must keep every other line unchanged. Separate tests cover the two
 * pickers' filtering and returned ids, TeamItem loading with and without keys, and the values
 * TeamItem writes. Ui.WhenShown queues an action for the next dialog of a type, which must come
 * before the click that opens it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AI_Arbiter.Tests
{
    public class TeamTypeEditorTests
    {
        /// <summary>
        /// A team section with every key set, used both in the sample file and as a key list for
        /// loading.
        /// </summary>
        private const string Team =
            "[01000003-G]\nName=Team A\nVeteranLevel=2\nMindControlDecision=0\nLoadable=no\nFull=no\nAnnoyance=no\n" +
            "GuardSlower=no\nHouse=Americans\nRecruiter=no\nAutocreate=yes\nPrebuild=no\nReinforce=no\nDroppod=yes\n" +
            "UseTransportOrigin=no\nWhiner=yes\nLooseRecruit=no\nAggressive=yes\nSuicide=no\nPriority=5\nMax=3\n" +
            "TechLevel=1\nGroup=4\nOnTransOnly=yes\nAvoidThreats=no\nIonImmune=yes\nTransportsReturnOnUnload=no\n" +
            "AreTeamMembersRecruitable=no\nIsBaseDefense=no\nOnlyTargetHouseEnemy=no\nScript=01000004-G\nTaskForce=01000005-G\n";

        /// <summary>
        /// Two scripts and two task forces give the pickers something to choose between.
        /// </summary>
        private const string Sample =
            "[TeamTypes]\n0=01000003-G\n\n[ScriptTypes]\n0=01000004-G\n1=01000014-G\n\n[TaskForces]\n0=01000005-G\n1=01000015-G\n\n" +
            "[AITriggerTypes]\n\n" + Team + "\n[01000004-G]\nName=Script A\n\n[01000014-G]\nName=Strip Mine\n\n" +
            "[01000005-G]\nName=Force A\n\n[01000015-G]\nName=Big Force\n";

        private static string[] Names(Form dialog)
        {
            return Ui.Get<ListView>(dialog, "lst_Team").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void TheTabEditsATeamPicksScriptAndTaskForceAndAddsAndDeletesTeams()
        {
            string path = Ui.TempFile(Sample);
            using (AIFile file = new AIFile(path))
            {
                TeamTypeEditor tab = new TeamTypeEditor(file);
                using (Ui.Show(tab))
                {
                    TreeView tree = Ui.Get<TreeView>(tab, "tv_List");
                    // Selecting a team and saving must leave the file byte for byte as it was, so
                    // a selection alone writes nothing.
                    tree.SelectedNode = tree.Nodes[0];
                    file.Save();
                    Assert.Equal(Sample, File.ReadAllText(path));

                    // The grid's object is edited through type descriptors, as the grid itself
                    // does, and the change handler is then called by name because setting values
                    // this way raises no grid event.
                    TeamItem team = (TeamItem)Ui.Get<PropertyGrid>(tab, "pg_Team").SelectedObject;
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(team);
                    props["Name"].SetValue(team, "Team Z");
                    // Flags are stored as bytes, and 1 is written as "yes".
                    props["Suicide"].SetValue(team, (byte)1);
                    props["Priority"].SetValue(team, (byte)9);
                    Ui.Call(tab, "pg_Team_PropertyValueChanged");
                    Assert.Equal("Team Z", tree.Nodes[0].Text);
                    // Ui.Pick types the filter text and then picks the named entry.
                    Ui.WhenShown<ScriptSel>(d => Ui.Pick(d, "mine", "Strip Mine"));
                    Ui.Get<Button>(tab, "bn_Script").PerformClick();
                    Ui.WhenShown<ForceSel>(d => Ui.Pick(d, "big", "Big Force"));
                    Ui.Get<Button>(tab, "bn_Force").PerformClick();
                    file.Save();
                    // The saved text must equal the sample with only these five values replaced,
                    // so the key order and all other lines survive the rewrite.
                    Assert.Equal(Sample.Replace("Team A", "Team Z").Replace("Suicide=no", "Suicide=yes").Replace("Priority=5", "Priority=9")
                        .Replace("Script=01000004-G", "Script=01000014-G").Replace("TaskForce=01000005-G", "TaskForce=01000015-G"),
                        File.ReadAllText(path));

                    // A new team is written with Name "New Team" and Aggressive "yes", and its id
                    // is listed under [TeamTypes] key 1.
                    Ui.Get<Button>(tab, "bn_New").PerformClick();
                    string id = (string)tree.SelectedNode.Tag;
                    Assert.Equal("New Team", file.GetValueInSection(id, "Name"));
                    Assert.Equal("yes", file.GetValueInSection(id, "Aggressive"));
                    Assert.Equal(id, file.TeamTypes["1"].Value);
                    // An empty filter still lets Strip Mine be picked, and its id goes straight
                    // into the new team's Script key.
                    Ui.WhenShown<ScriptSel>(d => Ui.Pick(d, "", "Strip Mine"));
                    Ui.Get<Button>(tab, "bn_Script").PerformClick();
                    Assert.Equal("01000014-G", file.GetValueInSection(id, "Script"));
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Team Z");
                    // Delete removes the team's section and its list key 0 and leaves only the new
                    // team in the tree.
                    Ui.Get<Button>(tab, "bn_Delete").PerformClick();
                    Assert.False(file.ExistSection("01000003-G"));
                    Assert.False(file.TeamTypes.ContainsKey("0"));
                    Assert.Equal(new[] { "New Team" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                }
            }
        }

        [Fact]
        public void ScriptSelFiltersByNameAsOneTypesAndGivesThePickedId()
        {
            using (AIFile file = new AIFile(Ui.TempFile(Sample)))
            using (ScriptSel dialog = new ScriptSel(file, "Script A"))
            {
                string[] opened = null, filtered = null;
                // The dialog opens listing only the name it was given, and "MINE" still matches
                // "Strip Mine", so the filter ignores case.
                Ui.WhenShown<ScriptSel>(d => { opened = Names(d); filtered = Ui.Pick(d, "MINE", "Strip Mine"); });
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal(new[] { "Script A" }, opened);
                Assert.Equal(new[] { "Strip Mine" }, filtered);
                // The dialog returns the chosen script's section id, not its name.
                Assert.Equal("01000014-G", dialog.SelectedScript);
            }
        }

        [Fact]
        public void ForceSelForATeamWithoutATaskForceListsNoneAndEveryForce()
        {
            using (AIFile file = new AIFile(Ui.TempFile(Sample)))
            using (ForceSel dialog = new ForceSel(file, ""))
            {
                string[] all = null;
                Ui.WhenShown<ForceSel>(d => all = Ui.Pick(d, "", "<none>"));
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal(new[] { "<none>", "Big Force", "Force A" }, all);
                Assert.Equal(String.Empty, dialog.SelectedForce);
            }
        }

        [Fact]
        public void LoadingReadsEveryKeyOfTheSectionAndMissingKeysTakeTheirDefaults()
        {
            PropertyList full = new PropertyList("01000003-G");
            // The first line is the section header, so it is skipped.
            foreach (string line in Team.Split('\n').Skip(1).Where(l => l != ""))
                full.Add(line.Split('=')[0], line.Split('=')[1]);
            TeamItem team = TeamItem.FromKeyValueDic(full, "01000003-G");
            // "yes" loads as 1, and Group loads as a signed byte, here 4.
            Assert.Equal(new object[] { (sbyte)4, "Americans", (byte)1, (byte)1, (byte)2, (byte)1, (byte)1 },
                new object[] { team.Group, team.House, team.IonImmune, team.OnTransOnly, team.VeteranLevel, team.Whiner, team.Droppod });

            TeamItem empty = TeamItem.FromKeyValueDic(new PropertyList("X"), "X");
            Assert.Equal(new object[] { (sbyte)-1, "<none>", (byte)1, (byte)0, (byte)0, "" },
                new object[] { empty.Group, empty.House, empty.Aggressive, empty.Whiner, empty.Max, empty.Name });
        }

        [Fact]
        public void WritingKeepsNumbersAsNumbersAndEachFlagUnderItsOwnKey()
        {
            string path = Ui.TempFile("[TeamTypes]\n[ScriptTypes]\n[TaskForces]\n[AITriggerTypes]\n[T]\nName=T\n");
            using (AIFile file = new AIFile(path))
            {
                // Loading with the file passed makes each property setter write into the file at
                // once, as the reads below show without any Save.
                TeamItem team = TeamItem.FromKeyValueDic(file.EnumAllKeyValuesInSection("T"), "T", file);
                team.VeteranLevel = 3;
                team.Droppod = 1;
                Assert.Equal("3", file.GetValueInSection("T", "VeteranLevel"));
                PropertyList written = team.ToDictionary();
                // ToDictionary writes numbers as digits and flags as yes or no; Reinforce keeps
                // its default of no.
                Assert.Equal(new[] { "3", "no", "yes" }, new[] { written["VeteranLevel"].Value, written["Reinforce"].Value, written["Droppod"].Value });
            }
        }
    }
}

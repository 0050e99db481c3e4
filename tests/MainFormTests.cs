/*
 * Checks the main window's file actions: starting the program and reading its File menu, New with
 * and without a template, Open building five tabs, Save writing an edit, and Close or a second
 * Open disposing the current editor. Each test reaches private parts through Ui.Get by field or
 * control name.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AI_Arbiter.Tests
{
    public class MainFormTests
    {
        private static string[] TabTexts(Editor editor)
        {
            // The pages hold DotNetMagic TabPage objects, which are also Windows Forms TabPages,
            // so their Text can be read this way.
            return editor.MainPanel.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
        }

        private static string[] Names(Control tab)
        {
            return Ui.Get<TreeView>(tab, "tv_List").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void StartOpensTheMainWindowWithTheFileMenu()
        {
            string[] items = null;
            EventHandler idle = null;
            // Main blocks in its message loop, so the menu is read from the first Idle event; the
            // handler unsubscribes at once so it runs only once, and closing the form lets Main
            // return.
            idle = (s, e) =>
            {
                Application.Idle -= idle;
                Form main = Application.OpenForms.Cast<Form>().Single();
                ToolStripMenuItem file = Ui.Get<ToolStripMenuItem>(main, "mi_File");
                items = new[] { file.Text }.Concat(file.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text)).ToArray();
                main.Close();
            };
            Application.Idle += idle;
            // Program.Main is static and not public, so it is found and invoked by reflection.
            typeof(MainForm).Assembly.GetType("AI_Arbiter.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.Equal(new[] { "文件", "新建…", "打开…", "保存", "关闭" }, items);
        }

        [Fact]
        public void NewWritesTheFourSectionsOrCopiesTheTemplateAndOpensIt()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                string empty = Ui.TempFile(""), copy = Ui.TempFile(""), template = Ui.TempFile(Ui.Sample);
                // An empty template path makes New write the four sections with CRLF line ends and
                // open the result in a five-tab editor.
                main.CreateFile(String.Empty, empty);
                Assert.Equal("[TeamTypes]\r\n\r\n[ScriptTypes]\r\n\r\n[TaskForces]\r\n\r\n[AITriggerTypes]\r\n", File.ReadAllText(empty));
                Assert.Equal(5, Ui.Get<Editor>(main, "_editor").MainPanel.TabPages.Count);
                // With a template, the copy matches it exactly and becomes the open editor's path.
                main.CreateFile(template, copy);
                Assert.Equal(Ui.Sample, File.ReadAllText(copy));
                Assert.Equal(copy, Ui.Get<Editor>(main, "_editor").Path);
            }
        }

        [Fact]
        public void OpenShowsFiveTabsListingEachSectionByName()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                main.OpenFile(Ui.TempFile(Ui.Sample));
                Editor editor = Ui.Get<Editor>(main, "_editor");
                Assert.Equal(new[] { "AI触发", "作战小队", "脚本动作", "特遣部队", "选项" }, TabTexts(editor));
                // Each page's Control is the tab editor docked in it, in the same order as the
                // titles above.
                var tabs = editor.MainPanel.TabPages.Cast<Crownwood.DotNetMagic.Controls.TabPage>().Select(p => p.Control).ToArray();
                Assert.Equal(new[] { "Trig One" }, Names(tabs[0]));
                Assert.Equal(new[] { "Team A" }, Names(tabs[1]));
                Assert.Equal(new[] { "Script A" }, Names(tabs[2]));
                Assert.Equal(new[] { "Force A" }, Names(tabs[3]));
            }
        }

        [Fact]
        public void SaveWritesAnEditMadeThroughTheFileLists()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                string path = Ui.TempFile(Ui.Sample);
                main.OpenFile(path);
                // The edit goes straight into the loaded TeamTypes list, so Save must write that
                // list as well as the sections.
                Ui.Get<AIFile>(Ui.Get<Editor>(main, "_editor"), "_file").TeamTypes.Add("1", "01000009-G");
                Ui.Get<ToolStripMenuItem>(main, "mi_Save").PerformClick();
                // The pattern accepts either line ending.
                Assert.Matches("0=01000003-G\r?\n1=01000009-G\r?\n", File.ReadAllText(path));
            }
        }

        [Fact]
        public void CloseDropsTheEditorAndOpeningAnotherFileClosesTheCurrentOne()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                main.OpenFile(Ui.TempFile(Ui.Sample));
                Editor first = Ui.Get<Editor>(main, "_editor");
                // Opening a second file disposes the first editor before the new one takes its
                // place.
                main.OpenFile(Ui.TempFile(Ui.Sample));
                Assert.True(first.IsDisposed);
                Editor second = Ui.Get<Editor>(main, "_editor");
                // Close disposes the editor, clears the field and removes it from the form's
                // controls.
                Ui.Get<ToolStripMenuItem>(main, "mi_Close").PerformClick();
                Assert.True(second.IsDisposed);
                Assert.Null(Ui.Get<Editor>(main, "_editor"));
                Assert.DoesNotContain(second, main.Controls.Cast<Control>());
            }
        }
    }
}

/*
 * Opens the about window and the duplicate finder from the main menu and checks what they show and
 * delete. copies() writes six layouts across two listed folders, and each duplicate test starts a
 * scan before inspecting or deleting the results.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 四国军棋布局编辑器_C_.Tests
{
    /// <summary>
    /// 关于窗口与查找重复布局
    /// </summary>
    public class ScreenTests : app_test
    {
        [Fact]
        public void about_shows_the_icon_and_the_version()
        {
            start();
            ui.modal(() => get<ToolStripMenuItem>("关于AToolStripMenuItem").PerformClick(), about =>
            {
                Assert.IsType<AboutForm>(about);
                Assert.NotNull(about.Icon);
                // The version label must end with Application.ProductVersion.
                Assert.EndsWith(Application.ProductVersion, ui.get<Label>(about, "versionLabel").Text);
                about.Close();
            });
        }

        // 三份相同的 a，两份相同的 b，一份 c
        string[] copies()
        {
            byte[] b = layout();
            b[20] = 12;
            b[21] = 13;
            write("one/a1.jql", layout());
            write("one/b1.jql", b);
            write("one/c.jql", new byte[50]);
            write("one/sub/a2.jql", layout());
            write("two/a3.jql", layout());
            write("two/b2.jql", b);
            cls_config.dir_list.AddRange(new[] { "one", "two" }.Select(name => Path.Combine(dir, name)));
            // Returns every .jql path under dir, so tests can count afterwards which files
            // survived.
            return Directory.GetFiles(dir, "*.jql", SearchOption.AllDirectories);
        }

        void duplicates(System.Action<Form> act)
        {
            ui.modal(() => get<ToolStripMenuItem>("扫描列表中重复的布局ToolStripMenuItem").PerformClick(), finder =>
            {
                // button1 runs the scan before act looks at the list.
                ui.get<Button>(finder, "button1").PerformClick();
                act(finder);
                finder.Close();
            });
        }

        [Fact]
        public void the_scan_lists_every_later_copy_and_delete_all_keeps_the_first()
        {
            string[] files = copies();
            start();
            duplicates(finder =>
            {
                ListView list = ui.get<ListView>(finder, "listView1");
                // Three entries are listed: two later copies of a and one of b, with the first of
                // each group left out.
                Assert.Equal(3, list.Items.Count);
                Assert.Equal("查找完成，一共找到3个重复文件", ui.get<StatusStrip>(finder, "statusStrip1").Items[0].Text);
                // tsMdi_window_3 deletes every listed copy. One file of each content remains,
                // giving 3 files with 3 distinct contents.
                ui.get<Button>(finder, "tsMdi_window_3").PerformClick();
                Assert.Empty(list.Items);
            });
            string[] left = files.Where(File.Exists).ToArray();
            Assert.Equal(3, left.Length);
            Assert.Equal(3, left.Select(path => string.Join(",", File.ReadAllBytes(path))).Distinct().Count());
        }

        [Fact]
        public void delete_by_choice_deletes_the_checked_copies_only()
        {
            string[] files = copies();
            start();
            duplicates(finder =>
            {
                ListView list = ui.get<ListView>(finder, "listView1");
                // Only the checked items 0 and 2 are deleted. Item 1, identified by its second
                // column, stays listed, and 6 − 2 = 4 files remain.
                list.Items[0].Checked = true;
                list.Items[2].Checked = true;
                string kept = list.Items[1].SubItems[1].Text;
                ui.get<Button>(finder, "tsMdi_window_4").PerformClick();
                Assert.Equal(new[] { kept }, list.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text));
            });
            Assert.Equal(4, files.Count(File.Exists));
        }
    }
}

/*
 * Checks the layout tree, its folder and file counts, deleting from the tree, the settings dialog
 * and the ini helper. Tests write layout files under dir and add their folders to
 * cls_config.dir_list. They then start the app or press btn_again to rebuild the tree, and read
 * the results from tree nodes and status labels.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace 四国军棋布局编辑器_C_.Tests
{
    /// <summary>
    /// 布局列表、设置界面、删除与 ini 读写
    /// </summary>
    public class ListTests : app_test
    {
        TreeView tree
        {
            get { return get<TreeView>("treeView_jqllist"); }
        }

        [Fact]
        public void ini_reads_empty_for_what_is_missing_and_writes_in_place()
        {
            // The folder does not exist yet, so the first read takes the missing-file path.
            string path = Path.Combine(dir, "目录", "a.ini");
            Assert.Equal("", ini.Ini_Read("public", "color", path));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, new[] { "; note", "[dir]", "0=/a" });
            // The file exists but has no [public] section, and [dir] has no key 1; both reads give
            // "".
            Assert.Equal("", ini.Ini_Read("public", "color", path));
            Assert.Equal("", ini.Ini_Read("dir", "1", path));

            // Three writes cover the three cases. Key 1 goes under the existing [dir] header,
            // [public] is appended with color, and key 0 is replaced in place. The result is ";
            // note", "[dir]", "1=/棋谱/b", "0=/c", "[public]", "color=2", six lines.
            ini.Ini_Write("dir", "1", "/棋谱/b", path);
            ini.Ini_Write("public", "color", "2", path);
            ini.Ini_Write("dir", "0", "/c", path);
            Assert.Equal("/c", ini.Ini_Read("dir", "0", path));
            Assert.Equal("/棋谱/b", ini.Ini_Read("dir", "1", path));
            Assert.Equal("2", ini.Ini_Read("public", "color", path));
            Assert.Equal("; note", File.ReadAllLines(path)[0]);
            Assert.Equal(6, File.ReadAllLines(path).Length);
        }

        [Fact]
        public void the_tree_shows_listed_folders_with_their_layouts_and_counts()
        {
            start();
            // With no folders listed, the tree shows two hint nodes instead.
            Assert.Equal(new[] { "无法找到布局文件", "请到设置界面添加目录" }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text));

            write("one/a.jql", layout());
            write("one/sub/b.jql", layout());
            write("one/empty/deep/c.jql", layout());
            write("two/d.jql", layout());
            write("none/e.txt", layout());
            // Of four listed folders, none holds no .jql file and gone does not exist, so only one
            // and two become root nodes.
            cls_config.dir_list.AddRange(new[] { "one", "two", "none", "gone" }.Select(name => Path.Combine(dir, name)));
            get<Button>("btn_again").PerformClick();

            Assert.Equal(new[] { "one", "two" }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text));
            TreeNode one = tree.Nodes[0];
            // Subfolders come ahead of files. empty and the c.jql two levels below one are neither
            // shown nor counted, so the 3 files are a, b and d.
            Assert.Equal(new[] { "sub", "a.jql" }, one.Nodes.Cast<TreeNode>().Select(node => node.Text));
            Assert.Equal("b.jql", one.Nodes[0].Nodes[0].Text);
            Assert.Equal("2个文件夹", get<ToolStripStatusLabel>("label_count_dir").Text);
            Assert.Equal("3个文件", get<ToolStripStatusLabel>("label_count_file").Text);
        }

        [DllImport("libc")]
        static extern int setfsuid(int fsuid);

        [DllImport("libc")]
        static extern int chmod(string path, int mode);

        [Fact]
        public void a_subfolder_that_cannot_be_read_is_left_out_of_the_tree()
        {
            write("one/a.jql", layout());
            string locked = Path.GetDirectoryName(write("one/locked/b.jql", layout()));
            cls_config.dir_list.Add(Path.Combine(dir, "one"));
            start();
            // 以 nobody 的权限刷新（root 不受目录权限限制）；文件系统 uid 只作用于本线程
            chmod(locked, 0);
            setfsuid(65534);
            // The finally block restores uid 0 and the folder mode even if the refresh throws.
            try
            {
                get<Button>("btn_again").PerformClick();
            }
            finally
            {
                setfsuid(0);
                // Octal 755 is 493: owner read, write and execute, and read and execute for
                // everyone else.
                chmod(locked, Convert.ToInt32("755", 8));
            }
            // The unreadable folder is dropped without an error, and a.jql remains.
            Assert.Equal(new[] { "a.jql" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text));
        }

        [Fact]
        public void picking_a_file_in_the_tree_loads_it()
        {
            write("one/a.jql", layout());
            cls_config.dir_list.Add(Path.Combine(dir, "one"));
            start();
            // Setting SelectedNode is enough to load the file; no click is needed.
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.Equal(layout(), board());
            Assert.Equal("a.jql", get<ToolStripStatusLabel>("label_path").Text);
        }

        [Fact]
        public void delete_removes_a_file_or_a_whole_folder_after_confirmation()
        {
            string file = write("one/a.jql", layout());
            write("one/sub/b.jql", layout());
            cls_config.dir_list.Add(Path.Combine(dir, "one"));
            start();
            ToolStripMenuItem delete = get<ToolStripMenuItem>("menu_del_select_jql");

            // Nodes[1] is a.jql because sub is listed first.
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            // Cancel in the confirmation keeps the file; OK deletes both the file and its node.
            ui.modal(() => delete.PerformClick(), form => ui.press(form, DialogResult.Cancel));
            Assert.True(File.Exists(file));
            ui.modal(() => delete.PerformClick(), form => ui.press(form, DialogResult.OK));
            Assert.False(File.Exists(file));
            Assert.Single(tree.Nodes[0].Nodes);

            // With a.jql gone, Nodes[0] is sub. Deleting it removes the folder along with b.jql,
            // so one has no children left.
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            ui.modal(() => delete.PerformClick(), form => ui.press(form, DialogResult.OK));
            Assert.False(Directory.Exists(Path.Combine(dir, "one", "sub")));
            Assert.Empty(tree.Nodes[0].Nodes);
        }

        [Fact]
        public void the_settings_screen_adds_and_removes_folders_and_switches_the_sound()
        {
            string one = Path.GetDirectoryName(write("one/a.jql", layout()));
            string two = Path.GetDirectoryName(write("two/b.jql", layout()));
            start();
            ui.modal(() => get<ToolStripMenuItem>("选项OToolStripMenuItem").PerformClick(), setting =>
            {
                FolderBrowserDialog browser = ui.get<FolderBrowserDialog>(setting, "folderBrowserDialog");
                // one is chosen twice, and the second add changes nothing because paths already
                // listed are skipped.
                foreach (string path in new[] { one, two, one })
                {
                    browser.SelectedPath = path;
                    // SelectedPath is set before each add and the folder dialog is answered OK, so
                    // btn_add_dir_Click reads that path.
                    ui.modal(() => ui.get<Button>(setting, "btn_add_dir").PerformClick(), form => ui.press(form, DialogResult.OK));
                }
                ListBox list = ui.get<ListBox>(setting, "list_dir");
                Assert.Equal(new[] { one, two }, list.Items.Cast<string>());
                // Deleting index 0 removes one from both the box and dir_list.
                list.SelectedIndex = 0;
                ui.get<Button>(setting, "btn_del_dir").PerformClick();
                ui.get<CheckBox>(setting, "check_sound").Checked = true;
                setting.Close();
            });

            // The changes are in cls_config as soon as the dialog closes. A refresh then shows
            // only two, with its single file.
            Assert.Equal(new[] { two }, cls_config.dir_list);
            Assert.Equal("1", cls_config.config["sound"]);
            get<ToolStripMenuItem>("刷新列表ToolStripMenuItem").PerformClick();
            Assert.Equal("two", tree.Nodes[0].Text);
            Assert.Equal("1个文件", get<ToolStripStatusLabel>("label_count_file").Text);
        }
    }
}

/*
 * Each test runs the real main window, either through the assembly's entry point or through the
 * base class's start and close helpers. The tests then check the loaded layout, the tree, the
 * status labels, the keep-on-top and color menu items, and that settings survive a close and a
 * restart. run_program hands the shown form to a callback through ui.modal, so the callback must
 * close that form or modal records an error after five seconds.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 四国军棋布局编辑器_C_.Tests
{
    /// <summary>
    /// 启动、退出、窗口置顶与记住的设置
    /// </summary>
    public class StartTests : app_test
    {
        // 像程序一样从入口启动，窗口出现后交给 act
        void run_program(string[] args, System.Action<frm_main> act)
        {
            // Main's string[] goes wrapped in an object[]. open is the entry point itself, and the
            // timer inside modal picks up the window it shows.
            ui.modal(() => typeof(frm_main).Assembly.EntryPoint.Invoke(null, new object[] { args }), form => act((frm_main)form));
        }

        [Fact]
        public void the_program_starts_with_the_board_the_tree_and_a_given_layout()
        {
            string path = write("a.jql", layout());
            run_program(new[] { path }, main =>
            {
                // Setting frm lets the inherited get, chess and board helpers read this launched
                // window.
                frm = main;
                Assert.True(get<FlowLayoutPanel>("layout_chess_panel").Enabled);
                Assert.Equal(layout(), board());
                // Cell 20 is the first board cell and layout() puts 13 there, so the red set's
                // image 13 must be drawn when no color was chosen.
                Assert.Same(cls_jql.chess_red[13], chess[20].Image);
                Assert.Equal("a.jql", get<ToolStripStatusLabel>("label_path").Text);
                // The constructor cleared dir_list, so no folders are counted and the tree holds
                // just its two root nodes.
                Assert.Equal(2, get<TreeView>("treeView_jqllist").Nodes.Count);
                Assert.Equal("0个文件夹", get<ToolStripStatusLabel>("label_count_dir").Text);
                main.Close();
            });
            // The form is already closed, so frm is cleared to keep Dispose from closing it again.
            frm = null;
        }

        [Fact]
        public void exit_ends_the_program_and_saves_its_settings()
        {
            run_program(new string[0], main =>
            {
                // Choosing blue stores color "1" in the public section of the settings file
                // (checked below).
                ui.get<ToolStripMenuItem>(main, "蓝色ToolStripMenuItem").PerformClick();
                ui.get<ToolStripMenuItem>(main, "退出XToolStripMenuItem").PerformClick();
            });
            // No frm_main may still be open once the exit item has run.
            Assert.Empty(Application.OpenForms.Cast<Form>().OfType<frm_main>());
            // Reads the ini file that the constructor redirected into this test's temp folder.
            Assert.Equal("1", ini.Ini_Read("public", "color", cls_config.path_setting_ini));
        }

        [Fact]
        public void keep_on_top_switches_on_and_off()
        {
            start();
            ToolStripMenuItem item = get<ToolStripMenuItem>("窗口置顶CToolStripMenuItem");
            item.PerformClick();
            Assert.True(frm.TopMost);
            // The toggle also records "1" or "0" in the in-memory config under topmost.
            Assert.Equal("1", cls_config.config["topmost"]);
            item.PerformClick();
            Assert.False(frm.TopMost);
            Assert.Equal("0", cls_config.config["topmost"]);
        }

        [Fact]
        public void settings_written_at_close_come_back_at_the_next_start()
        {
            start();
            // The baseline for a fresh start is not on top, with the red piece set.
            Assert.False(frm.TopMost);
            Assert.Same(cls_jql.chess_red, cls_jql.chess_color);
            cls_config.dir_list.AddRange(new[] { dir + "/一", dir + "/二" });
            get<ToolStripMenuItem>("窗口置顶CToolStripMenuItem").PerformClick();
            get<ToolStripMenuItem>("绿色ToolStripMenuItem").PerformClick();
            cls_config.config["sound"] = "1";
            close();

            // The in-memory values are reset so that only what the next start reads back can pass
            // the asserts.
            cls_config.dir_list.Clear();
            cls_config.config["sound"] = "0";
            start();
            Assert.Equal(new[] { dir + "/一", dir + "/二" }, cls_config.dir_list);
            Assert.True(frm.TopMost);
            Assert.True(get<ToolStripMenuItem>("窗口置顶CToolStripMenuItem").Checked);
            Assert.Same(cls_jql.chess_green, cls_jql.chess_color);
            Assert.Equal("1", cls_config.config["sound"]);

            // 清空的目录列表也要记住：下次启动为空，显示两行提示
            cls_config.dir_list.Clear();
            // Closing writes the now-empty list, and the next start must not bring the two folders
            // back.
            close();
            start();
            Assert.Empty(cls_config.dir_list);
            TreeView tree = get<TreeView>("treeView_jqllist");
            Assert.Equal(new[] { "无法找到布局文件", "请到设置界面添加目录" }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text));
        }
    }
}

/*
 * These helpers read private fields by reflection, raise Click, and operate modal windows by
 * polling a WinForms timer while a blocking call runs. app_test points cls_config's static paths
 * at a fresh temp folder per test and opens or closes frm_main. Parallel runs are disabled for the
 * whole assembly because cls_config and Application.OpenForms are shared static state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 四国军棋布局编辑器_C_.Tests
{
    /// <summary>
    /// 测试用的窗体操作：取私有控件、点击、处理模态窗口
    /// </summary>
    static class ui
    {
        /// <summary>
        /// The search walks up the base types until one declares the private field. A name found
        /// nowhere leaves type null, so the lookup throws.
        /// </summary>
        public static T get<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        // 像用户点击一样触发 Click 事件（没有挂事件的格子什么也不做）
        public static void click(Control control)
        {
            // OnClick is protected, so reflection raises the same Click a user would.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        // 执行 open，其中弹出的模态窗口交给 act 操作并关闭；其它意外的窗口或 5 秒未关的窗口算作失败
        public static void modal(Action open, Action<Form> act)
        {
            // Forms already open are excluded, so only windows opened by open count.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Exception error = null;
            Form handled = null;
            DateTime deadline = DateTime.Now.AddSeconds(5);
            // A WinForms timer ticks on the UI thread only while messages are pumped, which
            // happens inside the modal loop that open runs.
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // The newest visible form that was not open before is taken.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(item => !before.Contains(item) && item.Visible);
                if (form == null)
                {
                    return;
                }
                // Only the first new form goes to act. Its exception is kept and rethrown after
                // open returns instead of escaping the tick.
                if (handled == null)
                {
                    handled = form;
                    try
                    {
                        act(form);
                    }
                    catch (Exception err)
                    {
                        error = err;
                    }
                }
                else if (form != handled || DateTime.Now > deadline)
                {
                    error = error ?? new Exception("窗口未关闭：" + form.Text);
                    form.Close();
                }
            };
            timer.Start();
            open();
            // Disposing stops the timer so it cannot tick during later tests.
            timer.Dispose();
            if (error != null)
            {
                throw error;
            }
        }

        // 执行 open，在其打开的文件对话框中输入文件名并确定
        public static void choose_file(FileDialog dialog, string path, Action open)
        {
            dialog.InitialDirectory = Path.GetDirectoryName(path);
            modal(open, form =>
            {
                // The dialog's private file-name box and OK button are reached through the
                // base-type walk in get.
                get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                get<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        // 以对应的结果关闭窗口，如同按下其按钮（消息框、目录对话框）
        public static void press(Form form, DialogResult result)
        {
            // Setting DialogResult on a form shown modally closes it with that result.
            form.DialogResult = result;
        }
    }

    /// <summary>
    /// 每个测试使用独立的设置目录，并像程序启动一样打开主窗口
    /// </summary>
    public class app_test : IDisposable
    {
        /// <summary>
        /// The Guid keeps each test's folder distinct.
        /// </summary>
        protected string dir = Path.Combine(Path.GetTempPath(), "jql_test_" + Guid.NewGuid().ToString("N"));
        protected frm_main frm;

        public app_test()
        {
            Directory.CreateDirectory(dir);
            cls_config.path_app_setting_dir = Path.Combine(dir, "app");
            cls_config.path_setting_dir = Path.Combine(dir, "app", "setting");
            cls_config.path_setting_ini = Path.Combine(dir, "app", "setting", "setting.ini");
            cls_config.path_dir_list_ini = Path.Combine(dir, "app", "setting", "dir_list.ini");
            // dir_list and start_path are static, so values left by the previous test are cleared.
            cls_config.dir_list.Clear();
            cls_config.start_path = null;
        }

        // 一个合法的布局：0-19 为隐藏位，20-49 为棋盘
        public static byte[] layout()
        {
            byte[] data = new byte[50];
            for (int i = 0; i < 20; i++)
            {
                // Hidden slots cycle through 0 to 4: 0,1,2,3,4,0,1 and so on.
                data[i] = (byte)(i % 5);
            }
            byte[] board =
            {
                13, 12, 11, 11, 10,
                10, 0, 9, 0, 9,
                8, 8, 0, 7, 7,
                6, 0, 6, 0, 4,
                5, 5, 5, 4, 6,
                3, 2, 3, 3, 7,
            };
            // The 30 board bytes fill indexes 20 to 49, so data[20] is 13 and data[49] is 7.
            board.CopyTo(data, 20);
            return data;
        }

        protected string write(string name, byte[] data)
        {
            string path = Path.Combine(dir, name);
            // This creates any subfolder named in name before the write.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
            return path;
        }

        // 打开主窗口，可带启动文件
        protected void start(string start_path = null)
        {
            cls_config.start_path = start_path;
            frm = new frm_main();
            frm.Show();
            // Pending window messages are processed so the form has finished showing before the
            // test goes on.
            Application.DoEvents();
        }

        protected void close()
        {
            frm.Close();
            frm.Dispose();
            frm = null;
        }

        protected T get<T>(string name)
        {
            return ui.get<T>(frm, name);
        }

        protected PictureBox[] chess
        {
            get { return get<PictureBox[]>("chess"); }
        }

        protected byte[] board()
        {
            // Each cell's Tag holds its piece byte, so the result lines up with layout() index by
            // index.
            return chess.Select(cell => (byte)cell.Tag).ToArray();
        }

        public void Dispose()
        {
            // run_program tests have already closed the form and cleared frm.
            if (frm != null)
            {
                close();
            }
            Directory.Delete(dir, true);
        }
    }
}

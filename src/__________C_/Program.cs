/*
 * Starts the editor with visual styles on and runs frm_main as the only main window; command-line
 * arguments after the first are ignored.
 */
using System;
using System.Windows.Forms;

namespace 四国军棋布局编辑器_C_
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // 以布局文件打开时，由 frm_main 的构造函数载入
            if (args.Length > 0)
            {
                cls_config.start_path = args[0];
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frm_main());
        }
    }
}

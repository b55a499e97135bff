using System;
using System.Collections.Generic;
using System.IO;

namespace 四国军棋布局编辑器_C_
{
    /// <summary>
    /// 程序的全部配置
    /// </summary>
    static class cls_config
    {
        // 程序目录与设置目录，在用户的应用程序数据目录下
        public static string path_app_setting_dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "四国军棋布局编辑器");
        public static string path_setting_dir = Path.Combine(path_app_setting_dir, "setting");

        // 设置文件：节 public 下保存 config 的每一项
        public static string path_setting_ini = Path.Combine(path_setting_dir, "setting.ini");
        // 目录列表文件：节 count 的 num 为目录数，节 dir 的 0..n-1 为各目录
        public static string path_dir_list_ini = Path.Combine(path_setting_dir, "dir_list.ini");

        // topmost 窗口置顶 "1"/"0"，color 棋子颜色 "0"-"3"，sound 点击音效 "1"/"0"
        public static Dictionary<string, string> config = new Dictionary<string, string>()
        {
            { "topmost", "0" },
            { "color", "0" },
            { "sound", "0" },
        };

        // 自定义的布局目录
        public static List<string> dir_list = new List<string>();

        // 刷新列表时统计的文件夹数与文件数
        public static int list_count_dir = 0;
        public static int list_count_file = 0;

        // 启动时传入的布局文件
        public static string start_path = null;
    }
}

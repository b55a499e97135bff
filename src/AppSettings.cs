/*
 * Presents the program's own cls_config values in the form the about and cleanup windows read.
 * folderList returns cls_config.dir_list itself, not a copy, and options turns the topmost setting
 * into an integer.
 */
using System.Collections.Generic;
using 四国军棋布局编辑器_C_;

/// <summary>
/// 关于与清理工具窗口所用的设置，取自程序自身的 cls_config
/// </summary>
static class AppSettings
{
    // 与设置界面同一个目录列表
    public static List<string> folderList
    {
        get { return cls_config.dir_list; }
    }

    // 窗口置顶的选项：清理工具读 "99"，关于窗口读 8264903 对应的键；打开窗口时按 topmost 取值
    public static Dictionary<string, int> options
    {
        get
        {
            // Any value other than exactly "1" gives 0, and a new dictionary is built on every
            // read, so edits to it are not kept.
            int topmost = cls_config.config["topmost"] == "1" ? 1 : 0;
            return new Dictionary<string, int>()
            {
                { "99", topmost },
                { ResourceStrings.DecodeString(8264903), topmost },
            };
        }
    }
}

static class Resources2
{
    public static System.Drawing.Icon GetAppIcon()
    {
        return 四国军棋布局编辑器_C_.Properties.Resources.ICO;
    }
}

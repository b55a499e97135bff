/*
 * Settings dialog that edits cls_config in place: directory changes and the sound switch take
 * effect as the user acts, with no separate save or cancel step.
 */
using System;
using System.Windows.Forms;

namespace 四国军棋布局编辑器_C_
{
    public partial class frm_setting : Form
    {
        public frm_setting()
        {
            InitializeComponent();
        }

        private void frm_setting_Load(object sender, EventArgs e)
        {
            list_dir.Items.AddRange(cls_config.dir_list.ToArray());
            // Setting Checked here raises check_sound_CheckedChanged when the value changes, and
            // that handler writes the same value back.
            check_sound.Checked = cls_config.config["sound"] == "1";
        }

        private void btn_add_dir_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                string path = folderBrowserDialog.SelectedPath;
                // 已在列表中的目录不重复添加
                if (!cls_config.dir_list.Contains(path))
                {
                    cls_config.dir_list.Add(path);
                    list_dir.Items.Add(path);
                }
            }
        }

        private void btn_del_dir_Click(object sender, EventArgs e)
        {
            if (list_dir.SelectedItem != null)
            {
                // Removal matches by string, so the equal path is dropped from dir_list whatever
                // its position.
                cls_config.dir_list.Remove(list_dir.SelectedItem.ToString());
                list_dir.Items.Remove(list_dir.SelectedItem);
            }
        }

        private void check_sound_CheckedChanged(object sender, EventArgs e)
        {
            cls_config.config["sound"] = check_sound.Checked ? "1" : "0";
        }
    }
}

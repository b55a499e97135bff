/*
 * Runs a board layout editor built on fifty PictureBox cells, each holding one byte code in Tag.
 * Codes come from a 50-byte .jql file, the random generator or the tree of saved files, and a save
 * writes all fifty Tags back as 50 bytes. Clicking two cells swaps their codes if placement checks
 * pass, and a 333 ms timer blinks the first selected cell meanwhile. Column swaps, color changes
 * and saving work only once a first load has enabled the board panel. Settings and the folder list
 * sit in cls_config; the constructor reads them from ini files and closing the form writes them
 * back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace 四国军棋布局编辑器_C_
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// Each cell's index matches the byte position in a file. Cells 0–19 are created hidden,
        /// and 20–49 show as six rows of five inside the flow panel.
        /// </summary>
        PictureBox[] chess = new PictureBox[50];
        /// <summary>
        /// Holds the first cell clicked, which stays the pending selection while timer_select runs.
        /// </summary>
        PictureBox select_ago = new PictureBox();
        /// <summary>
        /// Used only during a swap, to keep the second cell's code and image before they are
        /// overwritten.
        /// </summary>
        PictureBox select_after = new PictureBox();
        /// <summary>
        /// Played on each cell click when the "sound" setting is "1".
        /// </summary>
        System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Properties.Resources.Sound_Select);

        /// <summary>
        /// Order matters here: the cells must exist before any layout is loaded, and the folder
        /// list must be read before the refresh builds the tree from it.
        /// </summary>
        public frm_main()
        {
            InitializeComponent();
            Icon = Properties.Resources.ICO;
            create_chess();

            Directory.CreateDirectory(cls_config.path_app_setting_dir);
            Directory.CreateDirectory(cls_config.path_setting_dir);

            try
            {
                //载入自定义列表
                if (File.Exists(cls_config.path_dir_list_ini))
                {
                    // The list file stores its length under [count] num and each folder under
                    // [dir] with keys "0" to "count-1". A missing or non-numeric count throws, and
                    // the empty catch keeps whatever entries were added up to that point.
                    int count = int.Parse(ini.Ini_Read("count", "num", cls_config.path_dir_list_ini));
                    for (int i = 0; i < count; i++)
                    {
                        string line = ini.Ini_Read("dir", i.ToString(), cls_config.path_dir_list_ini);
                        cls_config.dir_list.Add(line);
                    }
                }
            }
            catch (Exception)
            {

            }

            // 刷新columns列表
            刷新列表ToolStripMenuItem.PerformClick();

            // 载入配置
            string[] keys = cls_config.config.Keys.ToArray();
            // The keys are copied into an array first, so the loop walks a fixed key list while
            // assigning values. Only keys already present in cls_config.config are read from the
            // ini file.
            foreach (string key in keys)
            {
                cls_config.config[key] = ini.Ini_Read("public", key, cls_config.path_setting_ini);
            }

            if (cls_config.config["topmost"] == "1")
            {
                窗口置顶CToolStripMenuItem.Checked = true;
                TopMost = true;
            }

            // The menu tags "0" to "3" use the same numbering as this stored value, so a color
            // picked in the menu comes back here on the next start. Any other value falls back to
            // red.
            switch (cls_config.config["color"])
            {
                case "1":
                    cls_jql.chess_color = cls_jql.chess_blue;
                    break;
                case "2":
                    cls_jql.chess_color = cls_jql.chess_green;
                    break;
                case "3":
                    cls_jql.chess_color = cls_jql.chess_purple;
                    break;
                default:
                    cls_jql.chess_color = cls_jql.chess_red;
                    break;
            }

            // 载入开始文件
            if (cls_config.start_path != null)
            {
                // jql_to_byte returns null for a missing or wrongly sized file, and
                // load_byte_to_chess then leaves the board untouched.
                load_byte_to_chess(jql_to_byte(cls_config.start_path));
            }
        }

        private void frm_main_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the constructor's reads: every config entry goes to the settings file, and the
        /// folder list is written as a count followed by indexed entries.
        /// </summary>
        private void frm_main_FormClosing(object sender, FormClosingEventArgs e)
        {
            //保存当前配置
            foreach (KeyValuePair<string, string> item in cls_config.config)
            {
                ini.Ini_Write("public", item.Key, item.Value, cls_config.path_setting_ini);
            }

            //保存自定义列表
            int list_count = cls_config.dir_list.Count;
            // The count bounds what the next start reads, so higher-indexed entries left over from
            // a longer earlier list are ignored.
            ini.Ini_Write("count", "num", list_count.ToString(), cls_config.path_dir_list_ini);
            for (int i = 0; i < list_count; i++)
            {
                ini.Ini_Write("dir", i.ToString(), cls_config.dir_list[i], cls_config.path_dir_list_ini);
            }
        }

        #region 初始化棋子
        // 创建所有控件
        private void create_chess()
        {
            for (int i = 0; i < chess.Length; i++)
            {
                chess[i] = new PictureBox()
                {
                    Name = i.ToString(),
                    Size = new Size(36, 27),
                    Margin = new Padding(0, 0, 4, 12),
                    BackColor = Color.FromArgb(0, 0, 0, 0),
                    Cursor = Cursors.Hand,
                    Visible = false,
                };

                // Only cells 20–49 are shown; cells 0–19 still exist so that indices line up with
                // all 50 bytes of a file.
                if (i > 19)
                {
                    chess[i].Visible = true;
                }

                // 特定点
                if (i == 26 || i == 28 || i == 32 || i == 36 || i == 38)
                {
                    // These five cells are disabled and get no click handler, so they can never be
                    // picked for a swap. They still receive a code and an image on every load.
                    chess[i].Enabled = false;
                    chess[i].Image = null;
                }
                else
                {
                    chess[i].Click += new EventHandler(chess_click);
                }

                layout_chess_panel.Controls.Add(chess[i]);
            }
        }
        #endregion

        /// <summary>
        /// The first click stores the cell and starts the blink timer. A second click on the same
        /// cell cancels the selection, and a click on another cell swaps both codes and images if
        /// the placement rules allow.
        /// </summary>
        private void chess_click(object sender, EventArgs e)
        {
            if (cls_config.config["sound"] == "1")
            {
                // PlaySync blocks the UI thread until the sound ends, so the click is handled only
                // after playback.
                sound.PlaySync();
            }

            PictureBox click = (PictureBox)sender;
            if (timer_select.Enabled == false)
            {
                select_ago = click;
                timer_select.Enabled = true;
            }
            else
            {
                // The image is restored from InitialImage because the timer may have left Image
                // set to null in mid-blink.
                if (click == select_ago)
                {
                    timer_select.Enabled = false;
                    click.Image = select_ago.InitialImage;
                }
                else
                {
                    // 判断两个点是否可以交换
                    int[] tags = new int[2];
                    // Tag must hold a boxed byte, because this unbox to byte throws if any other
                    // type was stored.
                    tags[0] = (byte)select_ago.Tag;
                    tags[1] = (byte)click.Tag;

                    int[] names = new int[2];
                    names[0] = int.Parse(select_ago.Name);
                    names[1] = int.Parse(click.Name);

                    // Both codes are checked. Code 2 may only move between cells 46 and 48, code 3
                    // only when both cells are 40 or above, and code 4 only when both cells are 25
                    // or above; other codes are unrestricted. Example: code 4 at cell 30 clicked
                    // with cell 22 fails because 22 <= 24, so the method returns and the first
                    // cell keeps blinking.
                    for (int i = 0; i < 2; i++)
                    {
                        switch (tags[i])
                        {
                            case 2:
                                if (!names.Contains(48) || !names.Contains(46))
                                {
                                    return;
                                }
                                break;
                            case 3:
                                if (names[0] <= 39 || names[1] <= 39)
                                {
                                    return;
                                }
                                break;
                            case 4:
                                if (names[0] <= 24 || names[1] <= 24)
                                {
                                    return;
                                }
                                break;
                        }
                    }

                    // Stopping the timer ends the blink. The swap below then sets each Image back
                    // from InitialImage, so neither cell is left blank.
                    timer_select.Enabled = false;
                    // Keeps the clicked cell's code and image so they survive being overwritten by
                    // the first cell's values.
                    select_after = new PictureBox()
                    {
                        Tag = click.Tag,
                        InitialImage = click.InitialImage,
                    };
                    click.Tag = select_ago.Tag;
                    click.InitialImage = select_ago.InitialImage;
                    click.Image = click.InitialImage;
                    select_ago.Tag = select_after.Tag;
                    select_ago.InitialImage = select_after.InitialImage;
                    select_ago.Image = select_ago.InitialImage;
                    select_after.Dispose();
                }
            }
        }

        /// <summary>
        /// Each 333 ms tick toggles the selected cell between blank and its stored InitialImage,
        /// which makes it blink.
        /// </summary>
        private void timer_select_Tick(object sender, EventArgs e)
        {
            if (select_ago.Image == null)
            {
                select_ago.Image = select_ago.InitialImage;
            }
            else
            {
                select_ago.Image = null;
            }
        }

        // 用于打开软件的窗口添加全部内容
        private void add_node(string path)
        {
            // Builds one root node per configured folder. Folders that do not exist, cannot be
            // read, or hold no .jql files directly inside them are skipped together with all their
            // subfolders.
            if (!Directory.Exists(path))
                return;

            DirectoryInfo dir_info = new DirectoryInfo(path);
            string[] list_dir, list_jql;
            try
            {
                list_dir = Directory.GetDirectories(path);
                list_jql = Directory.GetFiles(path, "*.jql");
            }
            catch (UnauthorizedAccessException)
            {
                // 无权读取的文件夹与没有布局的文件夹一样跳过
                return;
            }

            if (0 == list_jql.Length)
                return;

            TreeNode treeNode = new TreeNode()
            {
                Text = dir_info.Name,
                Tag = path,
                ToolTipText = dir_info.FullName,
                ImageKey = "dir_close_orange.png",
                SelectedImageKey = "dir_open_blue.png",
            };

            // Each subfolder is counted in list_count_dir as soon as it is listed, whether or not
            // the recursive call adds a node for it.
            for (int i = 0; i < list_dir.Length; i++)
            {
                cls_config.list_count_dir++;
                add_node(list_dir[i], treeNode);
            }

            for (int i = 0; i < list_jql.Length; i++)
            {
                FileInfo file_info = new FileInfo(list_jql[i]);
                // File nodes keep the full path in Tag, which the selection handler and the delete
                // menu read back. Image indexes 4 and 5 pick the unselected and selected file
                // icons.
                TreeNode childNode = new TreeNode()
                {
                    Text = file_info.Name,
                    Tag = file_info.FullName,
                    ToolTipText = file_info.FullName,
                    ImageIndex = 4,
                    SelectedImageIndex = 5,
                };
                cls_config.list_count_file++;
                treeNode.Nodes.Add(childNode);
            }
            // The root goes into the tree only after all its children are attached.
            treeView_jqllist.Nodes.Add(treeNode);
        }
        // 用于递归
        private void add_node(string path, TreeNode treeNode)
        {
            // Follows the same steps as the root version but attaches the new node under the given
            // parent, so recursion depth follows folder depth.
            if (!Directory.Exists(path))
                return;

            DirectoryInfo dir_info = new DirectoryInfo(path);
            string[] list_dir, list_jql;
            try
            {
                list_dir = Directory.GetDirectories(path);
                list_jql = Directory.GetFiles(path, "*.jql");
            }
            catch (UnauthorizedAccessException)
            {
                return;
            }

            if (0 == list_jql.Length)
                return;

            TreeNode treeNode2 = new TreeNode()
            {
                Text = dir_info.Name,
                Tag = path,
                ToolTipText = dir_info.FullName,
                ImageKey = "dir_close_orange.png",
                SelectedImageKey = "dir_open_blue.png",
            };

            //递归添加文件夹
            for (int i = 0; i < list_dir.Length; i++)
            {
                // The counter is raised after the recursive call here rather than before it, which
                // gives the same total.
                add_node(list_dir[i], treeNode2);
                cls_config.list_count_dir++;
            }

            //添加所有jql节点
            for (int i = 0; i < list_jql.Length; i++)
            {
                FileInfo file_info = new FileInfo(list_jql[i]);
                TreeNode childNode = new TreeNode()
                {
                    Text = file_info.Name,
                    Tag = file_info.FullName,
                    ToolTipText = file_info.FullName,
                    ImageIndex = 4,
                    SelectedImageIndex = 5,
                };
                treeNode2.Nodes.Add(childNode);
                cls_config.list_count_file++;
            }
            treeNode.Nodes.Add(treeNode2);
        }

        /// <summary>
        /// Copies each byte into the cell of the same index and refreshes its image. A null array
        /// changes nothing. The first non-null load enables the panel, which unlocks saving, column
        /// swaps and recoloring.
        /// </summary>
        private void load_byte_to_chess(byte[] data)
        {
            if (data != null)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    int code = data[i];
                    // Stores the byte itself, not the int, because other handlers unbox Tag as
                    // byte.
                    chess[i].Tag = data[i];
                    jql_get_image_by_code(chess[i], code);
                }

                if (layout_chess_panel.Enabled == false)
                {
                    layout_chess_panel.Enabled = true;
                }
            }
            else
            {
                // 找不到数据
            }
        }

        /// <summary>
        /// Codes 0–13 index the current color's image array. A code of 14 or more leaves the cell's
        /// previous images in place, even though its Tag already holds the new code.
        /// </summary>
        private void jql_get_image_by_code(PictureBox chess, int code)
        {
            if (code < 14)
            {
                Image image = cls_jql.chess_color[code];
                chess.InitialImage = image;
                chess.Image = image;
            }
        }

        /// <summary>
        /// Accepts a file only if it is exactly 50 bytes. On success the status bar shows the file
        /// name, and on a wrong size it shows a load error. A missing file returns null without
        /// touching the label.
        /// </summary>
        private byte[] jql_to_byte(string jqlpath)
        {
            if (File.Exists(jqlpath))
            {
                byte[] temp = File.ReadAllBytes(jqlpath);
                if (temp.Length == 50)
                {
                    FileInfo fileInfo = new FileInfo(jqlpath);
                    label_path.Text = fileInfo.Name;
                    return temp;
                }
                else
                {
                    label_path.Text = "加载文件失败，请确认文件是否正确！";
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Folder nodes also carry a path in Tag, but File.Exists is false for them, so only file
        /// nodes load a layout.
        /// </summary>
        private void treeView_jqllist_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                string path = e.Node.Tag.ToString();
                if (File.Exists(path))
                {
                    load_byte_to_chess(jql_to_byte(path));
                }
            }
        }

        /// <summary>
        /// A right-click opens the menu only when some node is already selected. It then moves the
        /// selection to the node under the pointer, which is null if the click hit empty space.
        /// </summary>
        private void treeView_jqllist_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (treeView_jqllist.SelectedNode != null)
                {
                    treeView_jqllist.SelectedNode = treeView_jqllist.GetNodeAt(e.X, e.Y);
                    menu_jqllist.Show(Control.MousePosition);
                }
            }
        }

        private void menu_del_select_jql_Click(object sender, EventArgs e)
        {
            // Skips an empty selection and the placeholder nodes, which carry no Tag.
            if (treeView_jqllist.SelectedNode == null || treeView_jqllist.SelectedNode.Tag == null)
            {
                return;
            }
            string selected_path = treeView_jqllist.SelectedNode.Tag.ToString();
            if (File.Exists(selected_path))
            {
                if (MessageBox.Show("即将删除文件：" + selected_path + "\n\n删除将无法恢复！", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    try
                    {
                        File.Delete(selected_path);
                        treeView_jqllist.SelectedNode.Remove();
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            else if (Directory.Exists(selected_path))
            {
                if (MessageBox.Show("即将删除整个目录：" + selected_path + "\n\n该目录下所有文件将被删除且无法恢复！", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    try
                    {
                        // The recursive delete removes the folder with everything inside it. The
                        // node is removed only after the delete succeeds, and the status-bar
                        // counts stay as they are until the next refresh.
                        Directory.Delete(selected_path, true);
                        treeView_jqllist.SelectedNode.Remove();
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Hands focus to btn_focus, which the designer places at (717, 370), outside the 456×321
        /// client area.
        /// </summary>
        private void Focus_Enter(object sender, EventArgs e)
        {
            btn_focus.Focus();
        }

        private void 退出XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void 打开OToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = "(布局文件)|*.jql";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                load_byte_to_chess(jql_to_byte(openFileDialog.FileName));
            }
        }

        /// <summary>
        /// Nothing is saved until a layout has been loaded, since the cell Tags are empty before
        /// then. All 50 Tags, including hidden cells 0–19, are written in index order, so the file
        /// round-trips through jql_to_byte.
        /// </summary>
        private void 保存SToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (layout_chess_panel.Enabled == false)
            {
                return;
            }
            saveFileDialog.Filter = "(布局文件)|*.jql";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    byte[] data = new byte[50];
                    for (int i = 0; i < data.Length; i++)
                    {
                        // An unboxing failure lands in the catch below and shows as a warning
                        // instead of ending the program.
                        data[i] = (byte)chess[i].Tag;
                    }
                    File.WriteAllBytes(saveFileDialog.FileName, data);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Reuses saveFileDialog with a PNG filter. The layout save handler sets the .jql filter
        /// again each time, so the shared dialog does not keep this one.
        /// </summary>
        private void 另存为AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "(图片文件)|*.Png";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The bitmap matches the panel size. Each visible cell is drawn at its Bounds,
                // which are relative to the panel, so pieces land at their board positions.
                Bitmap img = new Bitmap(layout_chess_panel.Width, layout_chess_panel.Height);
                layout_chess_panel.DrawToBitmap(img, new Rectangle(new Point(0, 0), img.Size));
                // Mono's DrawToBitmap draws the panel alone, so the pieces are drawn cell by cell.
                foreach (PictureBox cell in chess.Where(cell => cell.Visible))
                {
                    cell.DrawToBitmap(img, cell.Bounds);
                }
                try
                {
                    img.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Reached after a failed save too, because the catch does not rethrow.
                img.Dispose();
            }
        }

        /// <summary>
        /// Swaps the first and fifth cells of each of the six visible rows, starting at 20, 25 and
        /// on to 45, in three passes. The passes save column 0's codes, copy column 4 into column
        /// 0, then write the saved codes into column 4. Example: cell 20 gets cell 24's code, and
        /// cell 24 gets cell 20's old code. These moves skip the checks chess_click applies.
        /// </summary>
        private void 第一列与第五列互换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (layout_chess_panel.Enabled)
            {
                object[] buffer = new object[6];

                int index = 20;
                for (int i = 0; i < 6; i++)
                {
                    buffer[i] = chess[index].Tag;
                    index += 5;
                }

                index = 24;
                for (int i = 20; i < 50; i += 5)
                {
                    chess[i].Tag = chess[index].Tag;
                    jql_get_image_by_code(chess[i], (byte)chess[i].Tag);
                    index += 5;
                }

                index = 0;
                for (int i = 24; i < 50; i += 5)
                {
                    chess[i].Tag = buffer[index];
                    jql_get_image_by_code(chess[i], (byte)chess[i].Tag);
                    index++;
                }
            }
        }

        /// <summary>
        /// Makes the same three passes for cells 21+5k and 23+5k. This also exchanges the codes of
        /// the disabled pairs 26/28 and 36/38.
        /// </summary>
        private void 第二列与第四列互换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (layout_chess_panel.Enabled)
            {
                object[] buffer = new object[6];

                int index = 21;
                for (int i = 0; i < 6; i++)
                {
                    buffer[i] = chess[index].Tag;
                    index += 5;
                }

                index = 23;
                for (int i = 21; i < 50; i += 5)
                {
                    chess[i].Tag = chess[index].Tag;
                    jql_get_image_by_code(chess[i], (byte)chess[i].Tag);
                    index += 5;
                }

                index = 0;
                for (int i = 23; i < 50; i += 5)
                {
                    chess[i].Tag = buffer[index];
                    jql_get_image_by_code(chess[i], (byte)chess[i].Tag);
                    index++;
                }
            }
        }

        /// <summary>
        /// No file name exists for a generated layout, so the status text gets a time stamp
        /// instead.
        /// </summary>
        private void 随机布局_Click(object sender, EventArgs e)
        {
            load_byte_to_chess(cls_jql.generate_random_jql());
            label_path.Text = "随机布局" + DateTime.Now.ToString("HHmmss");
        }

        /// <summary>
        /// Shown modally and disposed after it closes; the 管理目录 menu item also uses this handler.
        /// </summary>
        private void 选项OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_setting frm = new frm_setting();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Keeps the menu check, the TopMost flag and the stored "topmost" value in step; closing
        /// the form writes the value to the ini file.
        /// </summary>
        private void 窗口置顶CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            窗口置顶CToolStripMenuItem.Checked = !窗口置顶CToolStripMenuItem.Checked;
            TopMost = 窗口置顶CToolStripMenuItem.Checked;
            if (窗口置顶CToolStripMenuItem.Checked)
            {
                cls_config.config["topmost"] = "1";
            }
            else
            {
                cls_config.config["topmost"] = "0";
            }
        }

        /// <summary>
        /// The item's Tag, "0" to "3", picks the image set and is stored as the "color" setting,
        /// which the constructor maps back the same way.
        /// </summary>
        private void color_select_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            string tag = item.Tag.ToString();
            switch (tag)
            {
                case "0":
                    cls_jql.chess_color = cls_jql.chess_red;
                    break;
                case "1":
                    cls_jql.chess_color = cls_jql.chess_blue;
                    break;
                case "2":
                    cls_jql.chess_color = cls_jql.chess_green;
                    break;
                case "3":
                    cls_jql.chess_color = cls_jql.chess_purple;
                    break;
            }
            if (layout_chess_panel.Enabled)
            {
                // Only the visible cells are redrawn; hidden cells 0–19 keep images from the
                // previous color.
                for (int i = 20; i < 50; i++)
                {
                    jql_get_image_by_code(chess[i], (byte)chess[i].Tag);
                }
            }

            cls_config.config["color"] = tag;
        }

        private void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm frm = new AboutForm();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Rebuilds the tree from scratch. The counters are reset before walking every configured
        /// folder, so the status bar reflects only this pass.
        /// </summary>
        private void 刷新列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeView_jqllist.Nodes.Clear();
            cls_config.list_count_dir = 0;
            cls_config.list_count_file = 0;
            int list_count = cls_config.dir_list.Count;
            if (list_count > 0)
            {
                for (int i = 0; i < list_count; i++)
                {
                    add_node(cls_config.dir_list[i]);
                }
            }
            label_count_dir.Text = string.Format("{0}个文件夹", cls_config.list_count_dir);
            label_count_file.Text = string.Format("{0}个文件", cls_config.list_count_file);
            // These placeholder nodes have no Tag, so selecting or deleting them does nothing.
            if (treeView_jqllist.Nodes.Count == 0)
            {
                treeView_jqllist.Nodes.Add("无法找到布局文件");
                treeView_jqllist.Nodes.Add("请到设置界面添加目录");
            }
        }

        private void 扫描列表中重复的布局ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DuplicateFinderForm frm = new DuplicateFinderForm();
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}

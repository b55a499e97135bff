/*
 * Finds .jql files under the folders in AppSettings.folderList whose bytes match a file met
 * earlier, lists them, and deletes either the checked ones or all of them. The start handler first
 * gathers paths by recursive search, then reads each file, turns its bytes into a Base64 string
 * and looks for it among the strings already stored. Both phases run on the UI thread and call
 * Application.DoEvents after each step, so a stop click can set _isTerminated, which the loops
 * check before their next step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Finds layout files whose bytes equal those of a file met earlier in the scan; only the later
/// copies are listed, so the first copy of each layout is never offered for deletion.
/// </summary>
public sealed class DuplicateFinderForm : Form
{

    public DuplicateFinderForm()
    {
        InitializeComponent();
        this.Icon = Resources2.GetAppIcon();
        // The window stays on top only when this option equals exactly 1.
        if (AppSettings.options["99"] == 1)
        {
            this.TopMost = true;
        }
        // The first column ends up holding the file name without extension. The second holds the
        // full path, which both delete handlers read from SubItems[1].
        ColumnHeader columnheader9 = new ColumnHeader
        {
            Text = "FileLength",
            Width = 130
        };
        this.listView1.Columns.Add(columnheader9);
        columnheader9 = new ColumnHeader
        {
            Text = "FilePath",
            Width = 500
        };
        this.listView1.Columns.Add(columnheader9);
    }

    /// <summary>
    /// Set by the stop button and read by both scan loops between steps; it is cleared on start and
    /// again when a loop returns early.
    /// </summary>
    private bool _isTerminated;

    private int _duplicateCount;

    /// <summary>
    /// Base64 text of each distinct file content seen so far, in scan order.
    /// </summary>
    private List<string> _gamePositionList = new List<string>();

    /// <summary>
    /// Every matching path found, in search order; this order decides which copy counts as first.
    /// </summary>
    private List<string> _gamePositionFileList = new List<string>();

    private void 清理工具_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// 开始查找
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Button1Click1(object sender, EventArgs e)
    {
        // Any exception ends the scan with its message in the status label, and the finally block
        // re-enables the start button and ends the list update.
        try
        {
            // Paired with EndUpdate in the finally block, so an early return or an exception still
            // releases the list.
            listView1.BeginUpdate();
            this._gamePositionList.Clear();
            this._gamePositionFileList.Clear();
            listView1.Items.Clear();
            this._duplicateCount = 0;
            button1.Enabled = false;
            btnStop.Enabled = true;
            this._isTerminated = false;
            toolStripStatusLabel1.Text = "搜索布局文件中...";
            for (int i = 0; i < AppSettings.folderList.Count; i++)
            {
                if (this._isTerminated)
                {
                    this._isTerminated = false;
                    button1.Enabled = true;
                    btnStop.Enabled = false;
                    return;
                }
                搜索布局文件(AppSettings.folderList[i]);
                // Lets a stop click be handled. The flag is checked only between top-level
                // folders, so a deep folder is searched to the end first.
                Application.DoEvents();
            }
            toolStripStatusLabel1.Text = "比较布局文件数据5中...";
            for (int j = 0; j < this._gamePositionFileList.Count; j++)
            {
                if (this._isTerminated)
                {
                    this._isTerminated = false;
                    button1.Enabled = true;
                    btnStop.Enabled = false;
                    return;
                }
                if (!File.Exists(this._gamePositionFileList[j]))
                {
                    // A listed file that no longer exists is passed over; the later files are
                    // still checked.
                    continue;
                }
                FileInfo fileInfo = new FileInfo(this._gamePositionFileList[j]);
                // Equal strings mean equal bytes. Example: for files A, B and C where C matches A,
                // A and B are stored, C is found and listed, and the count is 1.
                string @string = Convert.ToBase64String(File.ReadAllBytes(this._gamePositionFileList[j]));
                if (this._gamePositionList.Contains(@string))
                {
                    // 存储重复文件数据
                    ListViewItem listviewitem = new ListViewItem
                    {
                        Text = Path.GetFileNameWithoutExtension(this._gamePositionFileList[j]),
                        SubItems = {fileInfo.FullName}
                    };
                    listView1.Items.Add(listviewitem);
                    this._duplicateCount++;
                }
                else
                {
                    // 存储布局文件数据
                    this._gamePositionList.Add(@string);
                }
                Application.DoEvents();
            }
            toolStripStatusLabel1.Text = "查找完成，一共找到" + this._duplicateCount + "个重复文件";
        }
        catch (Exception ex)
        {
            toolStripStatusLabel1.Text = ex.Message;
        }
        finally
        {
            button1.Enabled = true;
            btnStop.Enabled = false;
            listView1.EndUpdate();
        }
    }

    /// <summary>
    /// 搜索指定目录下的所有布局文件
    /// </summary>
    /// <param name="path"></param>
    private void 搜索布局文件(string path)
    {
        // A failure in one folder shows a message and skips the rest of that folder. If it happens
        // while listing subfolders, the files already added stay; the caller goes on with the next
        // folder.
        try
        {
            // 判断该文件夹是否存在
            if (!Directory.Exists(path))
            {
                return;
            }
            // 搜索该目录下所有布局文件
            string[] files = Directory.GetFiles(path, "*.jql");
            for (int i = 0; i < files.Length; i++)
            {
                this._gamePositionFileList.Add(files[i]);
            }
            // 搜索该目录下的所有文件夹，并递归深度搜索
            string[] directories = Directory.GetDirectories(path);
            // Files of a folder are added before those of its subfolders, so in each tree the
            // higher copy is kept as the first.
            for (int j = 0; j < directories.Length; j++)
            {
                搜索布局文件(directories[j]);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Thread Exception", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// 用户中途终止查找
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnStop_Click(object sender, EventArgs e)
    {
        // Stopping can take effect only while the scan is yielding in DoEvents. The scan returns
        // at its next flag check.
        listView1.EndUpdate();
        btnStop.Enabled = false;
        this._isTerminated = true;
        toolStripStatusLabel1.Text = "查找被用户中止";
    }

    /// <summary>
    /// 按选择删除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void TsMdi_window_4click1(object sender, EventArgs e)
    {
        listView1.BeginUpdate();
        toolStripStatusLabel1.Text = "搜索布局文件中...";
        // A failed delete is shown and its item stays listed; the checked items after it are
        // still deleted.
        foreach (ListViewItem listViewItem in listView1.CheckedItems)
        {
            try
            {
                // The path comes from the second column, so the file removed is the listed later
                // copy.
                File.Delete(listViewItem.SubItems[1].Text);
                listView1.Items.Remove(listViewItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thread Exception", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        toolStripStatusLabel1.Text = "删除操作结束";
        listView1.EndUpdate();
    }

    /// <summary>
    /// 全部删除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void TsMdi_window_3click1(object sender, EventArgs e)
    {
        // Returning before BeginUpdate leaves no update open when there is nothing to delete.
        if (listView1.Items.Count == 0)
        {
            toolStripStatusLabel1.Text = "没有可删除文件";
            return;
        }
        listView1.BeginUpdate();
        toolStripStatusLabel1.Text = "搜索布局文件中...";
        // The same rule applies here: a failed delete is shown and the loop goes on. A copy is
        // walked, since the loop removes from the list.
        foreach (ListViewItem listViewItem in new System.Collections.ArrayList(listView1.Items))
        {
            try
            {
                File.Delete(listViewItem.SubItems[1].Text);
                listView1.Items.Remove(listViewItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thread Exception", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        toolStripStatusLabel1.Text = "删除操作结束";
        listView1.EndUpdate();
    }

    /// <summary>
    /// 查找到的重复文件中有选择的文件改变时，判断是改变启用还是禁用“按选择删除”
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ListView1ItemChecked(object sender, ItemCheckedEventArgs e)
    {
        // Delete-by-selection is enabled exactly while at least one item is checked.
        if (listView1.CheckedItems.Count > 0)
        {
            tsMdi_window_4.Enabled = true;
            return;
        }
        tsMdi_window_4.Enabled = false;
    }

    private IContainer components = null;

    private ListView listView1;

    private Button button1;

    private Button tsMdi_window_4;

    private Button tsMdi_window_3;

    private GroupBox groupBox1;

    private Button btnStop;

    private StatusStrip statusStrip1;

    private ToolStripStatusLabel toolStripStatusLabel1;

    /// <summary>
    /// Frees the designer container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.listView1 = new ListView();
        this.button1 = new Button();
        this.tsMdi_window_4 = new Button();
        this.tsMdi_window_3 = new Button();
        this.groupBox1 = new GroupBox();
        this.btnStop = new Button();
        this.statusStrip1 = new StatusStrip();
        this.toolStripStatusLabel1 = new ToolStripStatusLabel();
        this.groupBox1.SuspendLayout();
        this.statusStrip1.SuspendLayout();
        this.SuspendLayout();
        // listView1
        this.listView1.CheckBoxes = true;
        this.listView1.FullRowSelect = true;
        this.listView1.GridLines = true;
        this.listView1.Location = new Point(6, 23);
        this.listView1.Margin = new Padding(3, 4, 3, 4);
        this.listView1.Name = "listView1";
        this.listView1.ShowItemToolTips = true;
        this.listView1.Size = new Size(502, 307);
        this.listView1.TabIndex = 0;
        this.listView1.UseCompatibleStateImageBehavior = false;
        this.listView1.View = View.Details;
        this.listView1.ItemChecked += new ItemCheckedEventHandler(this.ListView1ItemChecked);
        // button1
        this.button1.Location = new Point(12, 347);
        this.button1.Margin = new Padding(3, 4, 3, 4);
        this.button1.Name = "button1";
        this.button1.Size = new Size(68, 32);
        this.button1.TabIndex = 1;
        this.button1.Text = "开始查找";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new EventHandler(this.Button1Click1);
        // tsMdi_window_4
        this.tsMdi_window_4.Enabled = false;
        this.tsMdi_window_4.Location = new Point(160, 347);
        this.tsMdi_window_4.Margin = new Padding(3, 4, 3, 4);
        this.tsMdi_window_4.Name = "tsMdi_window_4";
        this.tsMdi_window_4.Size = new Size(133, 32);
        this.tsMdi_window_4.TabIndex = 2;
        this.tsMdi_window_4.Text = "按选择删除";
        this.tsMdi_window_4.UseVisualStyleBackColor = true;
        this.tsMdi_window_4.Click += new EventHandler(this.TsMdi_window_4click1);
        // tsMdi_window_3
        this.tsMdi_window_3.Location = new Point(300, 347);
        this.tsMdi_window_3.Margin = new Padding(3, 4, 3, 4);
        this.tsMdi_window_3.Name = "tsMdi_window_3";
        this.tsMdi_window_3.Size = new Size(133, 32);
        this.tsMdi_window_3.TabIndex = 3;
        this.tsMdi_window_3.Text = "全部删除";
        this.tsMdi_window_3.UseVisualStyleBackColor = true;
        this.tsMdi_window_3.Click += new EventHandler(this.TsMdi_window_3click1);
        // groupBox1
        this.groupBox1.Controls.Add(this.listView1);
        this.groupBox1.Location = new Point(6, 5);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new Size(514, 337);
        this.groupBox1.TabIndex = 4;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "重复文件列表";
        // btnStop
        this.btnStop.Enabled = false;
        this.btnStop.Location = new Point(86, 347);
        this.btnStop.Margin = new Padding(3, 4, 3, 4);
        this.btnStop.Name = "btnStop";
        this.btnStop.Size = new Size(68, 32);
        this.btnStop.TabIndex = 5;
        this.btnStop.Text = "停止查找";
        this.btnStop.UseVisualStyleBackColor = true;
        this.btnStop.Click += new EventHandler(this.btnStop_Click);
        // statusStrip1
        this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1 });
        this.statusStrip1.Location = new Point(0, 392);
        this.statusStrip1.Name = "statusStrip1";
        this.statusStrip1.Size = new Size(526, 22);
        this.statusStrip1.SizingGrip = false;
        this.statusStrip1.TabIndex = 6;
        this.statusStrip1.Text = "statusStrip1";
        // toolStripStatusLabel1
        this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
        this.toolStripStatusLabel1.Size = new Size(56, 17);
        this.toolStripStatusLabel1.Text = "准备就绪";
        // DuplicateFinderForm
        this.AutoScaleDimensions = new SizeF(7f, 17f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(526, 414);
        this.Controls.Add(this.statusStrip1);
        this.Controls.Add(this.btnStop);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.tsMdi_window_3);
        this.Controls.Add(this.tsMdi_window_4);
        this.Controls.Add(this.button1);
        this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Margin = new Padding(3, 4, 3, 4);
        this.MaximizeBox = false;
        this.Name = "DuplicateFinderForm";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "清理工具";
        this.Load += new EventHandler(this.清理工具_Load);
        this.groupBox1.ResumeLayout(false);
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

namespace 四国军棋布局编辑器_C_
{
    partial class frm_main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_main));
            this.treeView_jqllist = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.打开配置 = new System.Windows.Forms.Button();
            this.调入布局 = new System.Windows.Forms.Button();
            this.保存 = new System.Windows.Forms.Button();
            this.刷新列表 = new System.Windows.Forms.Button();
            this.随机布局 = new System.Windows.Forms.Button();
            this.一五互换 = new System.Windows.Forms.Button();
            this.二四互换 = new System.Windows.Forms.Button();
            this.layout_chess_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.timer_select = new System.Windows.Forms.Timer(this.components);
            this.menu_jqllist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_del_select_jql = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.label_path = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_count_dir = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_count_file = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开OToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.保存SToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.另存为AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.退出XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.第一列与第五列互换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.第二列与第四列互换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.随机生成布局ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.棋子颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.红色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.蓝色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.绿色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.紫色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工具TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.窗口置顶CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.选项OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列表LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.扫描列表中重复的布局ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btn_focus = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.btn_again = new System.Windows.Forms.Button();
            this.管理目录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_jqllist.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView_jqllist
            // 
            this.treeView_jqllist.BackColor = System.Drawing.Color.White;
            this.treeView_jqllist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView_jqllist.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView_jqllist.ForeColor = System.Drawing.Color.Black;
            this.treeView_jqllist.ImageIndex = 0;
            this.treeView_jqllist.ImageList = this.imageList;
            this.treeView_jqllist.Location = new System.Drawing.Point(214, 25);
            this.treeView_jqllist.Margin = new System.Windows.Forms.Padding(0);
            this.treeView_jqllist.Name = "treeView_jqllist";
            this.treeView_jqllist.SelectedImageIndex = 0;
            this.treeView_jqllist.ShowNodeToolTips = true;
            this.treeView_jqllist.Size = new System.Drawing.Size(242, 240);
            this.treeView_jqllist.TabIndex = 1;
            this.treeView_jqllist.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_jqllist_AfterSelect);
            this.treeView_jqllist.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_jqllist_MouseDown);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "dir_close_blue.png");
            this.imageList.Images.SetKeyName(1, "dir_close_orange.png");
            this.imageList.Images.SetKeyName(2, "dir_open_blue.png");
            this.imageList.Images.SetKeyName(3, "dir_open_orange.png");
            this.imageList.Images.SetKeyName(4, "jql_no_select.png");
            this.imageList.Images.SetKeyName(5, "jql_select.png");
            // 
            // 打开配置
            // 
            this.打开配置.BackColor = System.Drawing.Color.OliveDrab;
            this.打开配置.FlatAppearance.BorderSize = 0;
            this.打开配置.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.打开配置.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.打开配置.ForeColor = System.Drawing.Color.White;
            this.打开配置.Location = new System.Drawing.Point(816, 619);
            this.打开配置.Margin = new System.Windows.Forms.Padding(2);
            this.打开配置.Name = "打开配置";
            this.打开配置.Size = new System.Drawing.Size(68, 26);
            this.打开配置.TabIndex = 110;
            this.打开配置.TabStop = false;
            this.打开配置.Text = "设置";
            this.打开配置.UseVisualStyleBackColor = false;
            // 
            // 调入布局
            // 
            this.调入布局.BackColor = System.Drawing.Color.OliveDrab;
            this.调入布局.FlatAppearance.BorderSize = 0;
            this.调入布局.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.调入布局.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.调入布局.ForeColor = System.Drawing.Color.White;
            this.调入布局.Location = new System.Drawing.Point(672, 619);
            this.调入布局.Margin = new System.Windows.Forms.Padding(6, 2, 2, 2);
            this.调入布局.Name = "调入布局";
            this.调入布局.Size = new System.Drawing.Size(68, 26);
            this.调入布局.TabIndex = 108;
            this.调入布局.TabStop = false;
            this.调入布局.Text = "调入布局";
            this.调入布局.UseVisualStyleBackColor = false;
            // 
            // 保存
            // 
            this.保存.BackColor = System.Drawing.Color.OliveDrab;
            this.保存.Enabled = false;
            this.保存.FlatAppearance.BorderSize = 0;
            this.保存.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.保存.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.保存.ForeColor = System.Drawing.Color.White;
            this.保存.Location = new System.Drawing.Point(744, 619);
            this.保存.Margin = new System.Windows.Forms.Padding(2);
            this.保存.Name = "保存";
            this.保存.Size = new System.Drawing.Size(68, 26);
            this.保存.TabIndex = 109;
            this.保存.TabStop = false;
            this.保存.Text = "保存";
            this.保存.UseVisualStyleBackColor = false;
            // 
            // 刷新列表
            // 
            this.刷新列表.BackColor = System.Drawing.Color.OliveDrab;
            this.刷新列表.FlatAppearance.BorderSize = 0;
            this.刷新列表.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.刷新列表.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.刷新列表.ForeColor = System.Drawing.Color.White;
            this.刷新列表.Location = new System.Drawing.Point(784, 514);
            this.刷新列表.Margin = new System.Windows.Forms.Padding(2);
            this.刷新列表.Name = "刷新列表";
            this.刷新列表.Size = new System.Drawing.Size(50, 28);
            this.刷新列表.TabIndex = 118;
            this.刷新列表.TabStop = false;
            this.刷新列表.Text = "刷新";
            this.刷新列表.UseVisualStyleBackColor = false;
            // 
            // 随机布局
            // 
            this.随机布局.BackColor = System.Drawing.Color.DodgerBlue;
            this.随机布局.FlatAppearance.BorderSize = 0;
            this.随机布局.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.随机布局.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.随机布局.ForeColor = System.Drawing.Color.White;
            this.随机布局.Location = new System.Drawing.Point(145, 267);
            this.随机布局.Margin = new System.Windows.Forms.Padding(2);
            this.随机布局.Name = "随机布局";
            this.随机布局.Size = new System.Drawing.Size(65, 26);
            this.随机布局.TabIndex = 122;
            this.随机布局.TabStop = false;
            this.随机布局.Text = "随机布局";
            this.随机布局.UseVisualStyleBackColor = false;
            this.随机布局.Click += new System.EventHandler(this.随机布局_Click);
            this.随机布局.Enter += new System.EventHandler(this.Focus_Enter);
            // 
            // 一五互换
            // 
            this.一五互换.BackColor = System.Drawing.Color.DodgerBlue;
            this.一五互换.FlatAppearance.BorderSize = 0;
            this.一五互换.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.一五互换.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.一五互换.ForeColor = System.Drawing.Color.White;
            this.一五互换.Location = new System.Drawing.Point(5, 267);
            this.一五互换.Margin = new System.Windows.Forms.Padding(2);
            this.一五互换.Name = "一五互换";
            this.一五互换.Size = new System.Drawing.Size(65, 26);
            this.一五互换.TabIndex = 120;
            this.一五互换.TabStop = false;
            this.一五互换.Text = "一五互换";
            this.一五互换.UseVisualStyleBackColor = false;
            this.一五互换.Click += new System.EventHandler(this.第一列与第五列互换ToolStripMenuItem_Click);
            this.一五互换.Enter += new System.EventHandler(this.Focus_Enter);
            // 
            // 二四互换
            // 
            this.二四互换.BackColor = System.Drawing.Color.DodgerBlue;
            this.二四互换.FlatAppearance.BorderSize = 0;
            this.二四互换.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.二四互换.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.二四互换.ForeColor = System.Drawing.Color.White;
            this.二四互换.Location = new System.Drawing.Point(75, 267);
            this.二四互换.Margin = new System.Windows.Forms.Padding(2);
            this.二四互换.Name = "二四互换";
            this.二四互换.Size = new System.Drawing.Size(65, 26);
            this.二四互换.TabIndex = 121;
            this.二四互换.TabStop = false;
            this.二四互换.Text = "二四互换";
            this.二四互换.UseVisualStyleBackColor = false;
            this.二四互换.Click += new System.EventHandler(this.第二列与第四列互换ToolStripMenuItem_Click);
            this.二四互换.Enter += new System.EventHandler(this.Focus_Enter);
            // 
            // layout_chess_panel
            // 
            this.layout_chess_panel.BackColor = System.Drawing.Color.Transparent;
            this.layout_chess_panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("layout_chess_panel.BackgroundImage")));
            this.layout_chess_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.layout_chess_panel.Enabled = false;
            this.layout_chess_panel.Location = new System.Drawing.Point(2, 28);
            this.layout_chess_panel.Margin = new System.Windows.Forms.Padding(0);
            this.layout_chess_panel.Name = "layout_chess_panel";
            this.layout_chess_panel.Padding = new System.Windows.Forms.Padding(8, 7, 0, 0);
            this.layout_chess_panel.Size = new System.Drawing.Size(213, 237);
            this.layout_chess_panel.TabIndex = 123;
            // 
            // timer_select
            // 
            this.timer_select.Interval = 333;
            this.timer_select.Tick += new System.EventHandler(this.timer_select_Tick);
            // 
            // menu_jqllist
            // 
            this.menu_jqllist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_del_select_jql});
            this.menu_jqllist.Name = "menu_jqllist";
            this.menu_jqllist.Size = new System.Drawing.Size(161, 26);
            // 
            // menu_del_select_jql
            // 
            this.menu_del_select_jql.Name = "menu_del_select_jql";
            this.menu_del_select_jql.Size = new System.Drawing.Size(160, 22);
            this.menu_del_select_jql.Text = "删除选中的内容";
            this.menu_del_select_jql.Click += new System.EventHandler(this.menu_del_select_jql_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.label_path,
            this.label_count_dir,
            this.label_count_file});
            this.statusStrip1.Location = new System.Drawing.Point(0, 299);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(456, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 125;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // label_path
            // 
            this.label_path.AutoSize = false;
            this.label_path.BackColor = System.Drawing.Color.Transparent;
            this.label_path.Name = "label_path";
            this.label_path.Size = new System.Drawing.Size(213, 17);
            this.label_path.Text = "欢迎━(*｀∀´*)ノ亻!";
            this.label_path.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_count_dir
            // 
            this.label_count_dir.AutoSize = false;
            this.label_count_dir.BackColor = System.Drawing.Color.Transparent;
            this.label_count_dir.Name = "label_count_dir";
            this.label_count_dir.Size = new System.Drawing.Size(120, 17);
            this.label_count_dir.Text = "文件夹统计";
            // 
            // label_count_file
            // 
            this.label_count_file.AutoSize = false;
            this.label_count_file.BackColor = System.Drawing.Color.Transparent;
            this.label_count_file.Name = "label_count_file";
            this.label_count_file.Size = new System.Drawing.Size(120, 17);
            this.label_count_file.Text = "文件统计";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件FToolStripMenuItem,
            this.编辑EToolStripMenuItem,
            this.工具TToolStripMenuItem,
            this.列表LToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(456, 25);
            this.menuStrip1.TabIndex = 126;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件FToolStripMenuItem
            // 
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开OToolStripMenuItem1,
            this.toolStripSeparator,
            this.保存SToolStripMenuItem1,
            this.另存为AToolStripMenuItem,
            this.toolStripSeparator2,
            this.退出XToolStripMenuItem});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.文件FToolStripMenuItem.Text = "文件(&F)";
            // 
            // 打开OToolStripMenuItem1
            // 
            this.打开OToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("打开OToolStripMenuItem1.Image")));
            this.打开OToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.打开OToolStripMenuItem1.Name = "打开OToolStripMenuItem1";
            this.打开OToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.打开OToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.打开OToolStripMenuItem1.Text = "打开(&O)";
            this.打开OToolStripMenuItem1.Click += new System.EventHandler(this.打开OToolStripMenuItem1_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(162, 6);
            // 
            // 保存SToolStripMenuItem1
            // 
            this.保存SToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("保存SToolStripMenuItem1.Image")));
            this.保存SToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.保存SToolStripMenuItem1.Name = "保存SToolStripMenuItem1";
            this.保存SToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.保存SToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.保存SToolStripMenuItem1.Text = "保存(&S)";
            this.保存SToolStripMenuItem1.Click += new System.EventHandler(this.保存SToolStripMenuItem1_Click);
            // 
            // 另存为AToolStripMenuItem
            // 
            this.另存为AToolStripMenuItem.Name = "另存为AToolStripMenuItem";
            this.另存为AToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.另存为AToolStripMenuItem.Text = "生成布局图片(&A)";
            this.另存为AToolStripMenuItem.Click += new System.EventHandler(this.另存为AToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(162, 6);
            // 
            // 退出XToolStripMenuItem
            // 
            this.退出XToolStripMenuItem.Name = "退出XToolStripMenuItem";
            this.退出XToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.退出XToolStripMenuItem.Text = "退出(&X)";
            this.退出XToolStripMenuItem.Click += new System.EventHandler(this.退出XToolStripMenuItem_Click);
            // 
            // 编辑EToolStripMenuItem
            // 
            this.编辑EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.第一列与第五列互换ToolStripMenuItem,
            this.第二列与第四列互换ToolStripMenuItem,
            this.toolStripSeparator5,
            this.随机生成布局ToolStripMenuItem,
            this.toolStripSeparator3,
            this.棋子颜色ToolStripMenuItem});
            this.编辑EToolStripMenuItem.Name = "编辑EToolStripMenuItem";
            this.编辑EToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.编辑EToolStripMenuItem.Text = "编辑(&E)";
            // 
            // 第一列与第五列互换ToolStripMenuItem
            // 
            this.第一列与第五列互换ToolStripMenuItem.Name = "第一列与第五列互换ToolStripMenuItem";
            this.第一列与第五列互换ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.第一列与第五列互换ToolStripMenuItem.Text = "第一列与第五列互换";
            this.第一列与第五列互换ToolStripMenuItem.Click += new System.EventHandler(this.第一列与第五列互换ToolStripMenuItem_Click);
            // 
            // 第二列与第四列互换ToolStripMenuItem
            // 
            this.第二列与第四列互换ToolStripMenuItem.Name = "第二列与第四列互换ToolStripMenuItem";
            this.第二列与第四列互换ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.第二列与第四列互换ToolStripMenuItem.Text = "第二列与第四列互换";
            this.第二列与第四列互换ToolStripMenuItem.Click += new System.EventHandler(this.第二列与第四列互换ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(181, 6);
            // 
            // 随机生成布局ToolStripMenuItem
            // 
            this.随机生成布局ToolStripMenuItem.Name = "随机生成布局ToolStripMenuItem";
            this.随机生成布局ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.随机生成布局ToolStripMenuItem.Text = "随机生成布局";
            this.随机生成布局ToolStripMenuItem.Click += new System.EventHandler(this.随机布局_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(181, 6);
            // 
            // 棋子颜色ToolStripMenuItem
            // 
            this.棋子颜色ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.红色ToolStripMenuItem,
            this.蓝色ToolStripMenuItem,
            this.绿色ToolStripMenuItem,
            this.紫色ToolStripMenuItem});
            this.棋子颜色ToolStripMenuItem.Name = "棋子颜色ToolStripMenuItem";
            this.棋子颜色ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.棋子颜色ToolStripMenuItem.Text = "棋子颜色选择";
            // 
            // 红色ToolStripMenuItem
            // 
            this.红色ToolStripMenuItem.BackColor = System.Drawing.Color.Orange;
            this.红色ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.红色ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.红色ToolStripMenuItem.Name = "红色ToolStripMenuItem";
            this.红色ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.红色ToolStripMenuItem.Tag = "0";
            this.红色ToolStripMenuItem.Text = "红色";
            this.红色ToolStripMenuItem.Click += new System.EventHandler(this.color_select_ToolStripMenuItem_Click);
            // 
            // 蓝色ToolStripMenuItem
            // 
            this.蓝色ToolStripMenuItem.BackColor = System.Drawing.Color.SteelBlue;
            this.蓝色ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.蓝色ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.蓝色ToolStripMenuItem.Name = "蓝色ToolStripMenuItem";
            this.蓝色ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.蓝色ToolStripMenuItem.Tag = "1";
            this.蓝色ToolStripMenuItem.Text = "蓝色";
            this.蓝色ToolStripMenuItem.Click += new System.EventHandler(this.color_select_ToolStripMenuItem_Click);
            // 
            // 绿色ToolStripMenuItem
            // 
            this.绿色ToolStripMenuItem.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.绿色ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.绿色ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.绿色ToolStripMenuItem.Name = "绿色ToolStripMenuItem";
            this.绿色ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.绿色ToolStripMenuItem.Tag = "2";
            this.绿色ToolStripMenuItem.Text = "绿色";
            this.绿色ToolStripMenuItem.Click += new System.EventHandler(this.color_select_ToolStripMenuItem_Click);
            // 
            // 紫色ToolStripMenuItem
            // 
            this.紫色ToolStripMenuItem.BackColor = System.Drawing.Color.Orchid;
            this.紫色ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.紫色ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.紫色ToolStripMenuItem.Name = "紫色ToolStripMenuItem";
            this.紫色ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.紫色ToolStripMenuItem.Tag = "3";
            this.紫色ToolStripMenuItem.Text = "紫色";
            this.紫色ToolStripMenuItem.Click += new System.EventHandler(this.color_select_ToolStripMenuItem_Click);
            // 
            // 工具TToolStripMenuItem
            // 
            this.工具TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.窗口置顶CToolStripMenuItem,
            this.toolStripSeparator4,
            this.选项OToolStripMenuItem});
            this.工具TToolStripMenuItem.Name = "工具TToolStripMenuItem";
            this.工具TToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.工具TToolStripMenuItem.Text = "设置(&T)";
            // 
            // 窗口置顶CToolStripMenuItem
            // 
            this.窗口置顶CToolStripMenuItem.Name = "窗口置顶CToolStripMenuItem";
            this.窗口置顶CToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.窗口置顶CToolStripMenuItem.Text = "窗口置顶(&M)";
            this.窗口置顶CToolStripMenuItem.Click += new System.EventHandler(this.窗口置顶CToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(141, 6);
            // 
            // 选项OToolStripMenuItem
            // 
            this.选项OToolStripMenuItem.Name = "选项OToolStripMenuItem";
            this.选项OToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.选项OToolStripMenuItem.Text = "系统设置(&O)";
            this.选项OToolStripMenuItem.Click += new System.EventHandler(this.选项OToolStripMenuItem_Click);
            // 
            // 列表LToolStripMenuItem
            // 
            this.列表LToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.刷新列表ToolStripMenuItem,
            this.toolStripSeparator1,
            this.扫描列表中重复的布局ToolStripMenuItem,
            this.toolStripSeparator6,
            this.管理目录ToolStripMenuItem});
            this.列表LToolStripMenuItem.Name = "列表LToolStripMenuItem";
            this.列表LToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.列表LToolStripMenuItem.Text = "列表(&L)";
            // 
            // 刷新列表ToolStripMenuItem
            // 
            this.刷新列表ToolStripMenuItem.Name = "刷新列表ToolStripMenuItem";
            this.刷新列表ToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.刷新列表ToolStripMenuItem.Text = "刷新列表(&R)";
            this.刷新列表ToolStripMenuItem.Click += new System.EventHandler(this.刷新列表ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(213, 6);
            // 
            // 扫描列表中重复的布局ToolStripMenuItem
            // 
            this.扫描列表中重复的布局ToolStripMenuItem.Name = "扫描列表中重复的布局ToolStripMenuItem";
            this.扫描列表中重复的布局ToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.扫描列表中重复的布局ToolStripMenuItem.Text = "扫描列表中重复的布局(&M)";
            this.扫描列表中重复的布局ToolStripMenuItem.Click += new System.EventHandler(this.扫描列表中重复的布局ToolStripMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于AToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 
            // 关于AToolStripMenuItem
            // 
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.关于AToolStripMenuItem.Text = "关于(&A)...";
            this.关于AToolStripMenuItem.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "请选择文件";
            // 
            // btn_focus
            // 
            this.btn_focus.Location = new System.Drawing.Point(717, 370);
            this.btn_focus.Name = "btn_focus";
            this.btn_focus.Size = new System.Drawing.Size(75, 23);
            this.btn_focus.TabIndex = 127;
            this.btn_focus.Text = "btn_focus";
            this.btn_focus.UseVisualStyleBackColor = true;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "(布局文件)|*.jql";
            // 
            // btn_again
            // 
            this.btn_again.BackColor = System.Drawing.Color.SkyBlue;
            this.btn_again.FlatAppearance.BorderSize = 0;
            this.btn_again.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_again.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_again.ForeColor = System.Drawing.Color.White;
            this.btn_again.Location = new System.Drawing.Point(215, 265);
            this.btn_again.Margin = new System.Windows.Forms.Padding(2);
            this.btn_again.Name = "btn_again";
            this.btn_again.Size = new System.Drawing.Size(240, 34);
            this.btn_again.TabIndex = 128;
            this.btn_again.TabStop = false;
            this.btn_again.Text = "刷新列表";
            this.btn_again.UseVisualStyleBackColor = false;
            this.btn_again.Click += new System.EventHandler(this.刷新列表ToolStripMenuItem_Click);
            this.btn_again.Enter += new System.EventHandler(this.Focus_Enter);
            // 
            // 管理目录ToolStripMenuItem
            // 
            this.管理目录ToolStripMenuItem.Name = "管理目录ToolStripMenuItem";
            this.管理目录ToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.管理目录ToolStripMenuItem.Text = "管理目录";
            this.管理目录ToolStripMenuItem.Click += new System.EventHandler(this.选项OToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(213, 6);
            // 
            // frm_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(456, 321);
            this.Controls.Add(this.btn_again);
            this.Controls.Add(this.btn_focus);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.layout_chess_panel);
            this.Controls.Add(this.随机布局);
            this.Controls.Add(this.一五互换);
            this.Controls.Add(this.二四互换);
            this.Controls.Add(this.刷新列表);
            this.Controls.Add(this.打开配置);
            this.Controls.Add(this.调入布局);
            this.Controls.Add(this.保存);
            this.Controls.Add(this.treeView_jqllist);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frm_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QQ四国军棋布局编辑器 By BRALAVIA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_main_FormClosing);
            this.Load += new System.EventHandler(this.frm_main_Load);
            this.Enter += new System.EventHandler(this.Focus_Enter);
            this.menu_jqllist.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView treeView_jqllist;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Button 打开配置;
        private System.Windows.Forms.Button 调入布局;
        private System.Windows.Forms.Button 保存;
        private System.Windows.Forms.Button 随机布局;
        private System.Windows.Forms.Button 一五互换;
        private System.Windows.Forms.Button 二四互换;
        private System.Windows.Forms.Button 刷新列表;
        private System.Windows.Forms.FlowLayoutPanel layout_chess_panel;
        private System.Windows.Forms.Timer timer_select;
        private System.Windows.Forms.ContextMenuStrip menu_jqllist;
        private System.Windows.Forms.ToolStripMenuItem menu_del_select_jql;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel label_path;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button btn_focus;
        private System.Windows.Forms.ToolStripMenuItem 文件FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开OToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem 保存SToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 另存为AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 退出XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 工具TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 窗口置顶CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选项OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 第一列与第五列互换ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 第二列与第四列互换ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 随机生成布局ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 列表LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 扫描列表中重复的布局ToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripStatusLabel label_count_dir;
        private System.Windows.Forms.ToolStripStatusLabel label_count_file;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 棋子颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 红色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 蓝色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 绿色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 紫色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Button btn_again;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 管理目录ToolStripMenuItem;
    }
}

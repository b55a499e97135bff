namespace 四国军棋布局编辑器_C_
{
    partial class frm_setting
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
            this.groupBox_dir = new System.Windows.Forms.GroupBox();
            this.list_dir = new System.Windows.Forms.ListBox();
            this.btn_add_dir = new System.Windows.Forms.Button();
            this.btn_del_dir = new System.Windows.Forms.Button();
            this.check_sound = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox_dir.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_dir
            // 
            this.groupBox_dir.Controls.Add(this.list_dir);
            this.groupBox_dir.Location = new System.Drawing.Point(8, 6);
            this.groupBox_dir.Name = "groupBox_dir";
            this.groupBox_dir.Size = new System.Drawing.Size(420, 200);
            this.groupBox_dir.TabIndex = 0;
            this.groupBox_dir.TabStop = false;
            this.groupBox_dir.Text = "布局目录";
            // 
            // list_dir
            // 
            this.list_dir.FormattingEnabled = true;
            this.list_dir.HorizontalScrollbar = true;
            this.list_dir.ItemHeight = 17;
            this.list_dir.Location = new System.Drawing.Point(6, 22);
            this.list_dir.Name = "list_dir";
            this.list_dir.Size = new System.Drawing.Size(408, 171);
            this.list_dir.TabIndex = 0;
            // 
            // btn_add_dir
            // 
            this.btn_add_dir.Location = new System.Drawing.Point(8, 214);
            this.btn_add_dir.Name = "btn_add_dir";
            this.btn_add_dir.Size = new System.Drawing.Size(80, 28);
            this.btn_add_dir.TabIndex = 1;
            this.btn_add_dir.Text = "添加目录";
            this.btn_add_dir.UseVisualStyleBackColor = true;
            this.btn_add_dir.Click += new System.EventHandler(this.btn_add_dir_Click);
            // 
            // btn_del_dir
            // 
            this.btn_del_dir.Location = new System.Drawing.Point(94, 214);
            this.btn_del_dir.Name = "btn_del_dir";
            this.btn_del_dir.Size = new System.Drawing.Size(80, 28);
            this.btn_del_dir.TabIndex = 2;
            this.btn_del_dir.Text = "删除目录";
            this.btn_del_dir.UseVisualStyleBackColor = true;
            this.btn_del_dir.Click += new System.EventHandler(this.btn_del_dir_Click);
            // 
            // check_sound
            // 
            this.check_sound.AutoSize = true;
            this.check_sound.Location = new System.Drawing.Point(340, 219);
            this.check_sound.Name = "check_sound";
            this.check_sound.Size = new System.Drawing.Size(75, 21);
            this.check_sound.TabIndex = 3;
            this.check_sound.Text = "点击音效";
            this.check_sound.UseVisualStyleBackColor = true;
            this.check_sound.CheckedChanged += new System.EventHandler(this.check_sound_CheckedChanged);
            // 
            // frm_setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 250);
            this.Controls.Add(this.check_sound);
            this.Controls.Add(this.btn_del_dir);
            this.Controls.Add(this.btn_add_dir);
            this.Controls.Add(this.groupBox_dir);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_setting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.frm_setting_Load);
            this.groupBox_dir.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_dir;
        private System.Windows.Forms.ListBox list_dir;
        private System.Windows.Forms.Button btn_add_dir;
        private System.Windows.Forms.Button btn_del_dir;
        private System.Windows.Forms.CheckBox check_sound;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}

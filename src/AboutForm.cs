/*
 * Shows a fixed-size about dialog. The constructor builds the controls, then applies the
 * application icon and the saved keep-on-top setting. On load, the version label gets a resource
 * prefix followed by the product version. Clicking the homepage link opens a resource-held address
 * and closes the dialog.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;

public sealed class AboutForm : Form
{
    private IContainer components;
    internal Label titleLabel;

    internal FlowLayoutPanel titlePanel;

    internal Label titleRule;

    internal Label sectionLabel;

    internal FlowLayoutPanel sectionPanel;

    internal Label sectionRule;

    [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
    internal static extern IntPtr ShellExecute(int hwnd, string operation, string file, string parameters, string directory, int showCommand);

    public AboutForm()
    {
        this.InitializeComponent();
        Icon = Resources2.GetAppIcon();
        // InitializeComponent sets TopMost; the keep-on-top option decides it here.
        TopMost = AppSettings.options[ResourceStrings.DecodeString(8264903)] == 1;
    }

    /// <summary>
    /// Tries the shell call first and returns true if it does not throw, without checking its
    /// returned handle. If it throws, falls back to Process.Start and returns false, so the result
    /// tells which path ran. An exception from Process.Start is not caught here.
    /// </summary>
    internal bool OpenUrl(string st)
    {
        try
        {
            ShellExecute(0, ResourceStrings.DecodeString(8264941), st, null, null, 1);
            return true;
        }
        catch (Exception)
        {
            Process.Start(st);
            return false;
        }
    }

    private void AboutForm_Load(object sender, EventArgs e)
    {
        versionLabel.Text = ResourceStrings.DecodeString(8264946) + Application.ProductVersion;
    }

    private void homepageLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        this.OpenUrl(ResourceStrings.DecodeString(8264833));
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private LinkLabel homepageLink;

    private FlowLayoutPanel headerPanel, sectionHeaderPanel;

    private Label descriptionLabel, versionLabel;

    private LinkLabel secondLinkLabel;

    private PictureBox firstIcon;

    private LinkLabel firstLinkLabel;

    private PictureBox secondIcon;

    private Label infoLabel;

    private FlowLayoutPanel footerPanel;

    internal Label footerLabel;

    internal FlowLayoutPanel footerDetailPanel;

    internal Label footerRule;

    private Label footerTextLabel;

    private Label footerNoteLabel;

    /// <summary>
    /// Layout is suspended on each panel and the form while their controls are configured, then
    /// resumed once everything is added.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutForm));
        homepageLink = new LinkLabel();
        headerPanel = new FlowLayoutPanel();
        titleLabel = new Label();
        titlePanel = new FlowLayoutPanel();
        titleRule = new Label();
        descriptionLabel = new Label();
        sectionHeaderPanel = new FlowLayoutPanel();
        sectionLabel = new Label();
        sectionPanel = new FlowLayoutPanel();
        sectionRule = new Label();
        versionLabel = new Label();
        secondLinkLabel = new LinkLabel();
        firstLinkLabel = new LinkLabel();
        infoLabel = new Label();
        firstIcon = new PictureBox();
        secondIcon = new PictureBox();
        footerPanel = new FlowLayoutPanel();
        footerLabel = new Label();
        footerDetailPanel = new FlowLayoutPanel();
        footerRule = new Label();
        footerTextLabel = new Label();
        footerNoteLabel = new Label();

        headerPanel.SuspendLayout();
        titlePanel.SuspendLayout();
        sectionHeaderPanel.SuspendLayout();
        sectionPanel.SuspendLayout();
        ((ISupportInitialize)firstIcon).BeginInit();
        ((ISupportInitialize)secondIcon).BeginInit();
        footerPanel.SuspendLayout();
        footerDetailPanel.SuspendLayout();
        SuspendLayout();


        homepageLink.AutoSize = true;
        homepageLink.Location = new Point(233, 36);
        homepageLink.Name = ResourceStrings.DecodeString(8264876);
        homepageLink.Size = new Size(56, 17);
        homepageLink.TabIndex = 51;
        homepageLink.TabStop = true;
        homepageLink.Text = ResourceStrings.DecodeString(8264891);
        homepageLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.homepageLink_LinkClicked);

        headerPanel.Controls.Add(titleLabel);
        headerPanel.Controls.Add(titlePanel);
        headerPanel.Location = new Point(5, 4);
        headerPanel.Name = ResourceStrings.DecodeString(8264524);
        headerPanel.Size = new Size(290, 20);
        headerPanel.TabIndex = 50;
        headerPanel.WrapContents = false;

        titleLabel.AutoSize = true;
        titleLabel.Font = new Font(ResourceStrings.DecodeString(8264548), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
        titleLabel.ForeColor = Color.Black;
        titleLabel.Location = new Point(2, 2);
        titleLabel.Margin = new Padding(2, 2, 0, 2);
        titleLabel.Name = ResourceStrings.DecodeString(8264565);
        titleLabel.Size = new Size(32, 17);
        titleLabel.TabIndex = 0;
        titleLabel.Text = ResourceStrings.DecodeString(8264455);

        titlePanel.Controls.Add(titleRule);
        titlePanel.Location = new Point(34, 0);
        titlePanel.Margin = new Padding(0);
        titlePanel.Name = ResourceStrings.DecodeString(8264460);
        titlePanel.Size = new Size(263, 20);
        titlePanel.TabIndex = 1;

        titleRule.BackColor = Color.FromArgb(215, 222, 227);
        titleRule.Location = new Point(0, 11);
        titleRule.Margin = new Padding(0, 11, 0, 0);
        titleRule.Name = ResourceStrings.DecodeString(8264484);
        titleRule.Size = new Size(271, 1);
        titleRule.TabIndex = 24;

        descriptionLabel.AutoSize = true;
        descriptionLabel.Font = new Font(ResourceStrings.DecodeString(8264548), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        descriptionLabel.ForeColor = Color.Black;
        descriptionLabel.Location = new Point(7, 96);
        descriptionLabel.Name = ResourceStrings.DecodeString(8264502);
        descriptionLabel.Size = new Size(223, 17);
        descriptionLabel.TabIndex = 49;
        descriptionLabel.Text = ResourceStrings.DecodeString(8264504);

        sectionHeaderPanel.Controls.Add(sectionLabel);
        sectionHeaderPanel.Controls.Add(sectionPanel);
        sectionHeaderPanel.Location = new Point(5, 125);
        sectionHeaderPanel.Name = ResourceStrings.DecodeString(8264699);
        sectionHeaderPanel.Size = new Size(290, 20);
        sectionHeaderPanel.TabIndex = 48;
        sectionHeaderPanel.WrapContents = false;

        sectionLabel.AutoSize = true;
        sectionLabel.Font = new Font(ResourceStrings.DecodeString(8264548), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
        sectionLabel.ForeColor = Color.Black;
        sectionLabel.Location = new Point(2, 2);
        sectionLabel.Margin = new Padding(2, 2, 0, 2);
        sectionLabel.Name = ResourceStrings.DecodeString(8264595);
        sectionLabel.Size = new Size(56, 17);
        sectionLabel.TabIndex = 0;
        sectionLabel.Text = ResourceStrings.DecodeString(8264613);

        sectionPanel.Controls.Add(sectionRule);
        sectionPanel.Location = new Point(58, 0);
        sectionPanel.Margin = new Padding(0);
        sectionPanel.Name = ResourceStrings.DecodeString(8264630);
        sectionPanel.Size = new Size(244, 20);
        sectionPanel.TabIndex = 1;

        sectionRule.BackColor = Color.FromArgb(215, 222, 227);
        sectionRule.Location = new Point(0, 11);
        sectionRule.Margin = new Padding(0, 11, 0, 0);
        sectionRule.Name = ResourceStrings.DecodeString(8264270);
        sectionRule.Size = new Size(271, 1);
        sectionRule.TabIndex = 24;

        versionLabel.AutoSize = true;
        versionLabel.Font = new Font(ResourceStrings.DecodeString(8264548), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        versionLabel.ForeColor = Color.Black;
        versionLabel.Location = new Point(7, 67);
        versionLabel.Name = ResourceStrings.DecodeString(8264272);
        versionLabel.Size = new Size(116, 17);
        versionLabel.TabIndex = 47;
        versionLabel.Text = ResourceStrings.DecodeString(8264311);

        secondLinkLabel.AutoSize = true;
        secondLinkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
        secondLinkLabel.LinkColor = Color.Black;
        secondLinkLabel.Location = new Point(40, 194);
        secondLinkLabel.Name = ResourceStrings.DecodeString(8264214);
        secondLinkLabel.Size = new Size(127, 17);
        secondLinkLabel.TabIndex = 46;
        secondLinkLabel.TabStop = true;
        secondLinkLabel.Text = ResourceStrings.DecodeString(8264229);

        firstLinkLabel.AutoSize = true;
        firstLinkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
        firstLinkLabel.LinkColor = Color.Black;
        firstLinkLabel.Location = new Point(40, 158);
        firstLinkLabel.Name = ResourceStrings.DecodeString(8264254);
        firstLinkLabel.Size = new Size(131, 17);
        firstLinkLabel.TabIndex = 45;
        firstLinkLabel.TabStop = true;
        firstLinkLabel.Text = ResourceStrings.DecodeString(8264397);

        infoLabel.AutoSize = true;
        infoLabel.Location = new Point(7, 36);
        infoLabel.Name = ResourceStrings.DecodeString(8264438);
        infoLabel.Size = new Size(136, 17);
        infoLabel.TabIndex = 42;
        infoLabel.Text = ResourceStrings.DecodeString(8264441);

        firstIcon.Image = (Image)resources.GetObject(ResourceStrings.DecodeString(8264348));
        firstIcon.Location = new Point(10, 153);
        firstIcon.Name = ResourceStrings.DecodeString(8264372);
        firstIcon.Size = new Size(24, 24);
        firstIcon.SizeMode = PictureBoxSizeMode.AutoSize;
        firstIcon.TabIndex = 40;
        firstIcon.TabStop = false;

        secondIcon.Image = (Image)resources.GetObject(ResourceStrings.DecodeString(8264002));
        secondIcon.Location = new Point(10, 189);
        secondIcon.Name = ResourceStrings.DecodeString(8264026);
        secondIcon.Size = new Size(24, 24);
        secondIcon.SizeMode = PictureBoxSizeMode.AutoSize;
        secondIcon.TabIndex = 41;
        secondIcon.TabStop = false;

        footerPanel.Controls.Add(footerLabel);
        footerPanel.Controls.Add(footerDetailPanel);
        footerPanel.Location = new Point(5, 219);
        footerPanel.Name = ResourceStrings.DecodeString(8264040);
        footerPanel.Size = new Size(290, 20);
        footerPanel.TabIndex = 52;
        footerPanel.WrapContents = false;

        footerLabel.AutoSize = true;
        footerLabel.Font = new Font(ResourceStrings.DecodeString(8264548), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
        footerLabel.ForeColor = Color.Black;
        footerLabel.Location = new Point(2, 2);
        footerLabel.Margin = new Padding(2, 2, 0, 2);
        footerLabel.Name = ResourceStrings.DecodeString(8263937);
        footerLabel.Size = new Size(80, 17);
        footerLabel.TabIndex = 0;
        footerLabel.Text = ResourceStrings.DecodeString(8263956);

        footerDetailPanel.Controls.Add(footerRule);
        footerDetailPanel.Location = new Point(82, 0);
        footerDetailPanel.Margin = new Padding(0);
        footerDetailPanel.Name = ResourceStrings.DecodeString(8263969);
        footerDetailPanel.Size = new Size(256, 20);
        footerDetailPanel.TabIndex = 1;

        footerRule.BackColor = Color.FromArgb(215, 222, 227);
        footerRule.Location = new Point(0, 11);
        footerRule.Margin = new Padding(0, 11, 0, 0);
        footerRule.Name = ResourceStrings.DecodeString(8263994);
        footerRule.Size = new Size(271, 1);
        footerRule.TabIndex = 24;

        footerTextLabel.AutoSize = true;
        footerTextLabel.Font = new Font(ResourceStrings.DecodeString(8264548), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        footerTextLabel.ForeColor = Color.Black;
        footerTextLabel.Location = new Point(7, 245);
        footerTextLabel.Name = ResourceStrings.DecodeString(8264141);
        footerTextLabel.Size = new Size(152, 17);
        footerTextLabel.TabIndex = 53;
        footerTextLabel.Text = ResourceStrings.DecodeString(8264144);

        footerNoteLabel.AutoSize = true;
        footerNoteLabel.Font = new Font(ResourceStrings.DecodeString(8264548), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        footerNoteLabel.ForeColor = Color.Black;
        footerNoteLabel.Location = new Point(196, 245);
        footerNoteLabel.Name = ResourceStrings.DecodeString(8264069);
        footerNoteLabel.Size = new Size(92, 17);
        footerNoteLabel.TabIndex = 54;
        footerNoteLabel.Text = ResourceStrings.DecodeString(8264072);

        AutoScaleDimensions = new SizeF(7f, 17f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(300, 271);
        Controls.Add(this.footerNoteLabel);
        Controls.Add(this.footerTextLabel);
        Controls.Add(this.footerPanel);
        Controls.Add(this.homepageLink);
        Controls.Add(this.headerPanel);
        Controls.Add(this.descriptionLabel);
        Controls.Add(this.sectionHeaderPanel);
        Controls.Add(this.versionLabel);
        Controls.Add(this.secondLinkLabel);
        Controls.Add(this.firstIcon);
        Controls.Add(this.firstLinkLabel);
        Controls.Add(this.secondIcon);
        Controls.Add(this.infoLabel);
        Font = new Font(ResourceStrings.DecodeString(8264548), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Margin = new Padding(3, 4, 3, 4);
        MaximizeBox = false;
        Name = ResourceStrings.DecodeString(8264099);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = ResourceStrings.DecodeString(8264115);
        TopMost = true;
        Load += new EventHandler(this.AboutForm_Load);
        headerPanel.ResumeLayout(false);
        headerPanel.PerformLayout();
        titlePanel.ResumeLayout(false);
        sectionHeaderPanel.ResumeLayout(false);
        sectionHeaderPanel.PerformLayout();
        sectionPanel.ResumeLayout(false);
        ((ISupportInitialize)firstIcon).EndInit();
        ((ISupportInitialize)secondIcon).EndInit();
        footerPanel.ResumeLayout(false);
        footerPanel.PerformLayout();
        footerDetailPanel.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}

// ReSharper disable InconsistentNaming
// ReSharper disable LocalizableElement

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;

public sealed class MainForm : Form
{
    /// <summary>
    /// Thirty tile boxes. Each box's Tag holds its own index, which move passes to
    /// BeginItem.SwapTiles and which init uses to read BeginItem.tiles.
    /// </summary>
    private readonly PictureBox[] Pos = new PictureBox[30];
    /// <summary>
    /// Board model for the open layout. Its tiles array is read by box index, and it carries
    /// filePath and the unsaved-changes state that the save paths check.
    /// </summary>
    private PuzzleBoard BeginItem = new PuzzleBoard();
    /// <summary>
    /// Box chosen by the first click of a swap. Timer1_Tick blinks it until a second click ends the
    /// selection.
    /// </summary>
    private PictureBox BeforePB = new PictureBox();
    private IContainer components;
    private FolderBrowserDialog FolderBrowserDialog1;
    private Button FormColorBtn;
    private OpenFileDialog FullScreenDialog1;
    private Button KeysBtn;
    private Button RotateBtn;
    private Button FocusBtn;
    private Button OnlineBtn;
    private FlowLayoutPanel Panel1;
    /// <summary>
    /// Click sound. move plays it synchronously, so the UI waits for it to finish when the option
    /// is on.
    /// </summary>
    private SoundPlayer Player1 = new SoundPlayer(Resources2.GetEmbeddedStream());
    private ContextMenuStrip rightMenu1;
    private ToolStripMenuItem rmClear;
    private ToolStripStatusLabel rStrip1;
    private Button SaveBtn;
    private Button SaveImageBtn;
    private SaveFileDialog SaveImageDialog1;
    private StatusStrip StatusStrip1;
    private ToolStripStatusLabel StatusLabel1;

    private ToolStripStatusLabel StatusLabel2;
    private TreeView TreeView1;

    private ImageList ImageList1;

    private Timer Timer1;

    private ToolStripSeparator ToolStripSeparator_01;
    private ToolStripSeparator ToolStripSeparator_02;
    private MenuStrip TopMenu;
    private ToolStripMenuItem tsFile;
    private ToolStripMenuItem tsFile_Open;
    private ToolStripMenuItem tsFile_Save;
    private ToolStripMenuItem tsFile_SaveAs;
    private ToolStripMenuItem tsFile_SaveImage;
    private ToolStripMenuItem tsFile_Exit;

    private ToolStripMenuItem tsHelp;
    private ToolStripMenuItem tsHelpAskOL;
    private ToolStripMenuItem tsLayout;
    private ToolStripMenuItem tsLayout_Clear;
    private ToolStripMenuItem tsLayout_Close;
    private ToolStripMenuItem tsLayout_Error;
    private ToolStripMenuItem tsLayout_ErrorOL;
    private ToolStripMenuItem tsLayout_Offline;
    private ToolStripMenuItem tsLayout_OL;
    private ToolStripMenuItem tsLayout_OL2;
    private ToolStripMenuItem tsLayout_OL3;
    private ToolStripMenuItem tsSetting;
    private ToolStripMenuItem tsSetting_About;
    private ToolStripMenuItem tsSetting_TopMost;
    private ToolStripSeparator ToolStripSeparator_Setting;
    private ToolStripSeparator ToolStripSeparator_Right;
    private ToolStripMenuItem tsView;
    private ToolStripMenuItem tsView_Editor;
    private ToolStripMenuItem tsView_Maps;
    private ToolStripSeparator ToolStripSeparator_TreeView;
    private ToolStripSeparator ToolStripSeparator_View1;
    private ToolStripSeparator ToolStripSeparator_View2;
    private ToolStripMenuItem tsTreeView_Update;
    private Button OpenPageBtn;

    private Button UpdateBtn;

    public MainForm()
    {
        // Order matters here. InitControl adds boxes to Panel1, so it must run after
        // InitializeComponent. The folder list must be loaded before the tree refresh, and the
        // settings before the top-most check.
        InitializeComponent();
        this.Icon = Resources2.GetAppIcon();
        InitControl();
        Directory.CreateDirectory(AppSettings.appDataFolder);
        Directory.CreateDirectory(AppSettings.settingsFolder);
        try
        {
            if (File.Exists(AppSettings.logFile) == true)
            {
                // The log file holds a count and then one entry per index. A bad or missing count
                // throws and is swallowed below, and any entries already added stay in folderList.
                int BeforeCount = int.Parse(IniFile.ReadValue(ResourceStrings.DecodeString(8263253), ResourceStrings.DecodeString(8263257), AppSettings.logFile));
                for (int i = 0; i < BeforeCount; i++)
                {
                    string key = IniFile.ReadValue(ResourceStrings.DecodeString(8263279), i.ToString(), AppSettings.logFile);
                    AppSettings.folderList.Add(key);
                }
            }
        }
        catch (Exception)
        {
        }
        // PerformClick runs tsTreeView_Update_Click so the tree is built from the folders just
        // read.
        tsTreeView_Update.PerformClick();
        if (File.Exists(AppSettings.settingsFile) == true)
        {
            // Only keys already present in options are read from the settings file, so unknown
            // keys in the file are ignored. A missing or non-numeric value keeps the default.
            foreach (string key in AppSettings.options.Keys.ToArray())
            {
                if (int.TryParse(IniFile.ReadValue(ResourceStrings.DecodeString(8263285), key, AppSettings.settingsFile), out int value))
                {
                    AppSettings.options[key] = value;
                }
            }
        }
        // A stored value of 1 turns on always-on-top; any other value leaves it off.
        if (AppSettings.options[ResourceStrings.DecodeString(8264903)] == 1)
        {
            tsSetting_TopMost.Checked = true;
            TopMost = true;
        }
        if (AppSettings.StartupFile != null)
        {
            open_file(AppSettings.StartupFile);
        }
    }
    private void MainForm_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Every option is written on close. The folder list is written only when it has entries, so an
    /// empty list leaves the log file's earlier contents in place.
    /// </summary>
    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        foreach (var p in AppSettings.options)
        {
            IniFile.WriteValue(ResourceStrings.DecodeString(8263285), p.Key, p.Value.ToString(), AppSettings.settingsFile);
        }
        int Count; int i;
        {
            Count = AppSettings.folderList.Count;
            if (Count > 0)
            {
                IniFile.WriteValue(ResourceStrings.DecodeString(8263253), ResourceStrings.DecodeString(8263257), Count.ToString(), AppSettings.logFile);
                for (i = 0; i < Count; i++)
                {
                    IniFile.WriteValue(ResourceStrings.DecodeString(8263279), i.ToString(), AppSettings.folderList[i], AppSettings.logFile);
                }
            }
        }
    }


    /// <summary>
    /// Each box takes 36+4 px of width. Panel1 leaves 213-8=205 px, so the boxes wrap five per row
    /// into six rows. The transparent back color lets Panel1's background show through empty boxes.
    /// </summary>
    private void InitControl()
    {
        for (int i = 0; i < Pos.Length; i++)
        {
            Pos[i] = new PictureBox
            {
                Tag = i,
                Size = new Size(36, 27),
                Margin = new Padding(0, 0, 4, 12),
                BackColor = Color.FromArgb(0, 0, 0, 0),
                Cursor = Cursors.Hand
            };
            // Boxes 6, 8, 12, 16 and 18 are disabled and get no Click handler, so they can never
            // take part in a swap. In the five-wide grid these are row 1 columns 1 and 3, row 2
            // column 2, and row 3 columns 1 and 3.
            if (new[] {6, 8, 12, 16, 18}.Contains(i))
            {
                Pos[i].Enabled = false;
            }
            else
            {
                Pos[i].Click += new EventHandler(move);
            }
            Panel1.Controls.Add(Pos[i]);
        }
    }
    /// <summary>
    /// Two-click swap. The first click selects a box and starts the blink. Clicking the same box
    /// again cancels the selection. Clicking a different box asks the board to swap the two
    /// indices.
    /// </summary>
    private void move(object sender, EventArgs e)
    {
        if (AppSettings.options[ResourceStrings.DecodeString(8264905)] == 1)
        {
            Player1.PlaySync();
        }
        PictureBox ResultPB = (PictureBox)sender;
        if (!Timer1.Enabled)
        {
            BeforePB = ResultPB;
            Timer1.Enabled = true;
            return;
        }
        if (ResultPB == BeforePB)
        {
            Timer1.Enabled = false;
            // Restores the image, because the blink may have left Image null.
            ResultPB.Image = BeforePB.InitialImage;
            return;
        }
        int[] vs = {(int)BeforePB.Tag, (int)ResultPB.Tag};
        // Example: clicking box 0 and then box 3 calls SwapTiles(0, 3). Only on success does the
        // timer stop and both boxes redraw from tiles[0] and tiles[3]. On failure the first box
        // stays selected and keeps blinking.
        if (BeginItem.SwapTiles(vs[0], vs[1]))
        {
            Timer1.Enabled = false;
            BeforePB.InitialImage = BeginItem.GetTileImage(AppSettings.options[ResourceStrings.DecodeString(8264755)], (int)BeginItem.tiles[vs[0]]);
            BeforePB.Image = BeforePB.InitialImage;
            ResultPB.InitialImage = BeginItem.GetTileImage(AppSettings.options[ResourceStrings.DecodeString(8264755)], (int)BeginItem.tiles[vs[1]]);
            ResultPB.Image = ResultPB.InitialImage;
        }
    }

    /// <summary>
    /// Every 333 ms the selected box toggles between its saved InitialImage and no image.
    /// InitialImage is the kept copy that makes the blink reversible.
    /// </summary>
    private void Timer1_Tick(object sender, EventArgs e)
    {
        if (BeforePB.Image == null)
        {
            BeforePB.Image = BeforePB.InitialImage;
        }
        else
        {
            BeforePB.Image = null;
        }
    }

    /// <summary>
    /// Builds a root node for one listed folder. A folder that is missing, unreadable or has no
    /// matching files adds no node, and its subfolders are not visited either.
    /// </summary>
    private void loadMap(string showFolder)
    {
        if (!Directory.Exists(showFolder))
        {
            return;
        }
        int i; int i2;
        string[] dirs;
        TreeNode treeNode;
        DirectoryInfo directoryInfo = new DirectoryInfo(showFolder);
        string[] FileStore;
        try
        {
            FileStore = Directory.GetDirectories(showFolder);
            dirs = Directory.GetFiles(showFolder, ResourceStrings.DecodeString(8263908));
        }
        catch (UnauthorizedAccessException)
        {
            // A folder that cannot be read is skipped like one without layout files.
            return;
        }
        if (dirs.Length == 0)
        {
            return;
        }
        // Folder nodes keep the directory path in Tag. AfterSelect's File.Exists check therefore
        // never opens them.
        treeNode = new TreeNode
        {
            Text = directoryInfo.Name,
            Tag = showFolder,
            ToolTipText = directoryInfo.FullName,
            ImageKey = ResourceStrings.DecodeString(8263288),
            SelectedImageKey = ResourceStrings.DecodeString(8263197)
        };
        for (i = 0; i < FileStore.Length; i++)
        {
            // selectedRow counts every subfolder handed to the recursive overload, whether or not
            // it ends up adding a node. selectedColumn counts the file nodes added. Both feed the
            // status labels.
            AppSettings.selectedRow++;
            loadMap(FileStore[i], treeNode);
        }
        // Subfolder nodes are added before file nodes, so folders list first under each node.
        for (i2 = 0; i2 < dirs.Length; i2++)
        {
            FileInfo obj2 = new FileInfo(dirs[i2]);
            TreeNode treeNode2 = new TreeNode
            {
                Text = obj2.Name,
                Tag = obj2.FullName,
                ToolTipText = obj2.FullName,
                ImageIndex = 4,
                SelectedImageIndex = 5
            };
            AppSettings.selectedColumn++;
            treeNode.Nodes.Add(treeNode2);
        }
        TreeView1.Nodes.Add(treeNode);
    }

    /// <summary>
    /// Recursive form of loadMap. It applies the same skip rules but attaches the built node to the
    /// parent instead of the tree root.
    /// </summary>
    private void loadMap(string showFolder, TreeNode mainNode)
    {
        if (!Directory.Exists(showFolder))
        {
            return;
        }
        int i;
        int i2;
        TreeNode treeNode;
        DirectoryInfo directoryInfo = new DirectoryInfo(showFolder);
        string[] FileStore, dirs;
        try
        {
            FileStore = Directory.GetDirectories(showFolder);
            dirs = Directory.GetFiles(showFolder, ResourceStrings.DecodeString(8263908));
        }
        catch (UnauthorizedAccessException)
        {
            return;
        }
        if (dirs.Length == 0)
        {
            return;
        }
        treeNode = new TreeNode
        {
            Text = directoryInfo.Name,
            Tag = showFolder,
            ToolTipText = directoryInfo.FullName,
            ImageKey = ResourceStrings.DecodeString(8263288),
            SelectedImageKey = ResourceStrings.DecodeString(8263197)
        };
        for (i = 0; i < FileStore.Length; i++)
        {
            new DirectoryInfo(FileStore[i]);
            loadMap(FileStore[i], treeNode);
            AppSettings.selectedRow++;
        }
        for (i2 = 0; i2 < dirs.Length; i2++)
        {
            FileInfo obj2 = new FileInfo(dirs[i2]);
            TreeNode treeNode2 = new TreeNode
            {
                Text = obj2.Name,
                Tag = obj2.FullName,
                ToolTipText = obj2.FullName,
                ImageIndex = 4,
                SelectedImageIndex = 5
            };
            treeNode.Nodes.Add(treeNode2);
            AppSettings.selectedColumn++;
        }
        mainNode.Nodes.Add(treeNode);
    }

    /// <summary>
    /// Offers to save unsaved changes first. On a successful load it redraws every box and enables
    /// Panel1, which also unlocks save and SaveAsXML. On failure only the status text changes.
    /// </summary>
    private void open_file(string filePath)
    {
        AskBeforeOpenNoSave();
        if (BeginItem.Load(filePath))
        {
            init();
            Panel1.Enabled = true;
            return;
        }
        rStrip1.Text = ResourceStrings.DecodeString(8263221);
    }

    private void AskBeforeOpenNoSave()
    {
        // Saving happens only when there are changes and the user answers Yes; No continues
        // without saving.
        if (BeginItem.HasChanges() && MessageBox.Show(ResourceStrings.DecodeString(8263388), ResourceStrings.DecodeString(8263912), MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk) == DialogResult.Yes)
        {
            save(null, null);
        }
    }

    private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
    {
        // Placeholder nodes added by tsTreeView_Update_Click have no Tag and are ignored here.
        if (e.Node.Tag != null)
        {
            string FileStore = e.Node.Tag.ToString();
            if (File.Exists(FileStore))
            {
                open_file(FileStore);
            }
        }
    }

    private void TreeView1_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right && TreeView1.SelectedNode != null)
        {
            // GetNodeAt returns null over empty space; rmClear_Click then returns early.
            TreeView1.SelectedNode = TreeView1.GetNodeAt(e.X, e.Y);
            rightMenu1.Show(Control.MousePosition);
        }
    }

    /// <summary>
    /// Deletes the file, or the whole directory recursively, after OK is pressed. The node is
    /// removed only when the delete succeeds; a failure shows the exception message and leaves the
    /// tree unchanged.
    /// </summary>
    private void rmClear_Click(object sender, EventArgs e)
    {
        if (TreeView1.SelectedNode == null || TreeView1.SelectedNode.Tag == null)
        {
            return;
        }
        string text = TreeView1.SelectedNode.Tag.ToString();
        if (File.Exists(text))
        {
            if (MessageBox.Show(ResourceStrings.DecodeString(8263419) + text + ResourceStrings.DecodeString(8263318), ResourceStrings.DecodeString(8263339), MessageBoxButtons.OKCancel) ==
                DialogResult.OK)
            {
                try
                {
                    File.Delete(text);
                    TreeView1.Nodes.Remove(TreeView1.SelectedNode);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        else if (Directory.Exists(text) && MessageBox.Show(ResourceStrings.DecodeString(8263344) + text + ResourceStrings.DecodeString(8262999), ResourceStrings.DecodeString(8263339),
                     MessageBoxButtons.OKCancel) == DialogResult.OK)
        {
            try
            {
                Directory.Delete(text, true);
                TreeView1.Nodes.Remove(TreeView1.SelectedNode);
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
            }
        }
    }
    /// <summary>
    /// Handed to the Enter events of the buttons and the form. It moves focus to FocusBtn, whose
    /// location lies outside the 456x321 client area.
    /// </summary>
    private void ReleaseFocus(object sender, EventArgs e)
    {
        FocusBtn.Focus();
    }

    private void tsFile_Exit_Click(object sender, EventArgs e)
    {
        Application.Exit();
    }

    private void tsFile_Open_Click(object sender, EventArgs e)
    {
        // Same filter string that SaveAsXML uses for layout files.
        FullScreenDialog1.Filter = ResourceStrings.DecodeString(8263032);
        if (FullScreenDialog1.ShowDialog() == DialogResult.OK)
        {
            open_file(FullScreenDialog1.FileName);
        }
    }

    /// <summary>
    /// Works only while a layout is shown. A path that does not exist on disk, including a null
    /// path, or a failed Save falls through to Save As.
    /// </summary>
    private void save(object sender, EventArgs e)
    {
        if (Panel1.Enabled)
        {
            if (!File.Exists(BeginItem.filePath))
            {
                SaveAsXML(null, null);
            }
            else if (!BeginItem.Save(BeginItem.filePath))
            {
                SaveAsXML(null, null);
            }
        }
    }

    /// <summary>
    /// Reuses SaveImageDialog1, so the filter is reset on every call. Cancelling does nothing; a
    /// failed write shows a message box.
    /// </summary>
    private void SaveAsXML(object sender, EventArgs e)
    {
        if (Panel1.Enabled)
        {
            SaveImageDialog1.Filter = ResourceStrings.DecodeString(8263032);
            if (SaveImageDialog1.ShowDialog() == DialogResult.OK &&
                !BeginItem.Save(SaveImageDialog1.FileName))
            {
                MessageBox.Show(ResourceStrings.DecodeString(8262937), ResourceStrings.DecodeString(8263912), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
    private void tsFile_SaveImage_Click(object sender, EventArgs e)
    {
        // The same dialog serves layout saves, so the image filter must be set here each time.
        SaveImageDialog1.Filter = ResourceStrings.DecodeString(8262962);
        if (SaveImageDialog1.ShowDialog() == DialogResult.OK)
        {
            // Renders Panel1, meaning its background and tile boxes at 213x237, into a bitmap. It
            // is saved as PNG whatever extension was chosen.
            using (Bitmap bitmap = new Bitmap(Panel1.Width, Panel1.Height))
            {
                Panel1.DrawToBitmap(bitmap, new Rectangle(new Point(0, 0), bitmap.Size));
                bitmap.Save(SaveImageDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
            }
        }
    }


    /// <summary>
    /// Redraws all thirty boxes from BeginItem.tiles using the option that selects the tile image
    /// set. Each box's InitialImage is refreshed so the blink restores the new tile.
    /// </summary>
    private void init()
    {
        for (int i = 0; i < Pos.Length; i++)
        {
            Pos[i].InitialImage = BeginItem.GetTileImage(AppSettings.options[ResourceStrings.DecodeString(8264755)], (int)BeginItem.tiles[i]);
            Pos[i].Image = Pos[i].InitialImage;
        }
    }
    /// <summary>
    /// Wired to RotateBtn and tsLayout_Clear. It calls RotateGroupZero and then redraws the boxes.
    /// </summary>
    private void OpenPageBtn_Click(object sender, EventArgs e)
    {
        BeginItem.RotateGroupZero();
        init();
    }

    /// <summary>
    /// Wired to KeysBtn and tsLayout_Close. It calls RotateGroupOne and then redraws the boxes.
    /// </summary>
    private void SaveBtn_Click(object sender, EventArgs e)
    {
        BeginItem.RotateGroupOne();
        init();
    }

    /// <summary>
    /// Wired to OpenPageBtn and tsLayout_Error. After a successful Shuffle it enables Panel1 and
    /// stamps the status bar with the current time.
    /// </summary>
    private void tsLayout_Clear_Click(object sender, EventArgs e)
    {
        AskBeforeOpenNoSave();
        if (BeginItem.Shuffle())
        {
            Panel1.Enabled = true;
            init();
            rStrip1.Text = ResourceStrings.DecodeString(8263123) + DateTime.Now.ToString(ResourceStrings.DecodeString(8263140));
        }
        else
        {
            rStrip1.Text = ResourceStrings.DecodeString(8263159);
        }
    }

    /// <summary>
    /// Also wired to tsView_Editor. The dialog is disposed once it closes.
    /// </summary>
    private void tsSetting_About_Click(object sender, EventArgs e)
    {
        MainForm2 mainForm2 = new MainForm2();
        mainForm2.ShowDialog();
        mainForm2.Dispose();
    }

    private void tsSetting_TopMost_Click(object sender, EventArgs e)
    {
        tsSetting_TopMost.Checked = !tsSetting_TopMost.Checked;
        TopMost = tsSetting_TopMost.Checked;

        if (tsSetting_TopMost.Checked)
        {
            // Stored as 1 or 0 so the constructor can restore the choice on the next start.
            AppSettings.options[ResourceStrings.DecodeString(8264903)] = 1;
        }
        else
        {
            AppSettings.options[ResourceStrings.DecodeString(8264903)] = 0;
        }
    }

    private void tslayout_GameType_Click(object sender, EventArgs e)
    {
        var tsItem = (ToolStripMenuItem)sender;
        // Each of the four submenu items carries its image-set number as a string Tag. A redraw
        // happens only if a layout is loaded.
        AppSettings.options[ResourceStrings.DecodeString(8264755)] = Convert.ToInt32(tsItem.Tag);
        if (Panel1.Enabled)
        {
            init();
        }
    }

    private void tsHelpAskOL_Click(object sender, EventArgs e)
    {
        AboutForm aboutForm = new AboutForm();
        aboutForm.ShowDialog();
        aboutForm.Dispose();
    }

    private void tsTreeView_Update_Click(object sender, EventArgs e)
    {
        // Clears the tree and the counters before rebuilding, so repeated refreshes do not add to
        // the counts. Also wired to FormColorBtn.
        TreeView1.Nodes.Clear();
        AppSettings.selectedRow = 0;
        AppSettings.selectedColumn = 0;
        int num = AppSettings.folderList.Count;
        if (num > 0)
        {
            for (int i = 0; i < num; i++)
            {
                loadMap(AppSettings.folderList[i]);
            }
        }
        StatusLabel1.Text = string.Format(ResourceStrings.DecodeString(8263054), AppSettings.selectedRow);
        StatusLabel2.Text = string.Format(ResourceStrings.DecodeString(8263065), AppSettings.selectedColumn);
        // When no folder produced a node, two placeholder nodes without Tag are shown instead.
        if (TreeView1.Nodes.Count == 0)
        {
            TreeView1.Nodes.Add(ResourceStrings.DecodeString(8263094));
            TreeView1.Nodes.Add(ResourceStrings.DecodeString(8262735));
        }
    }

    /// <summary>
    /// Wired to tsView_Maps; opens the dialog modally and disposes it afterwards.
    /// </summary>
    private void button3_Click(object sender, EventArgs e)
    {
        DuplicateFinderForm duplicateFinderForm = new DuplicateFinderForm();
        duplicateFinderForm.ShowDialog();
        duplicateFinderForm.Dispose();
    }
    protected override void Dispose(bool disposing)
    {
        // components owns ImageList1, Timer1 and rightMenu1, so disposing it releases them with
        // the form.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places every control and hooks up its events. Several buttons (OnlineBtn,
    /// SaveImageBtn, SaveBtn, UpdateBtn, FocusBtn) are positioned beyond the 456x321 client size.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.TreeView1 = new System.Windows.Forms.TreeView();
        this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
        this.OnlineBtn = new System.Windows.Forms.Button();
        this.SaveImageBtn = new System.Windows.Forms.Button();
        this.SaveBtn = new System.Windows.Forms.Button();
        this.UpdateBtn = new System.Windows.Forms.Button();
        this.OpenPageBtn = new System.Windows.Forms.Button();
        this.RotateBtn = new System.Windows.Forms.Button();
        this.KeysBtn = new System.Windows.Forms.Button();
        this.Panel1 = new System.Windows.Forms.FlowLayoutPanel();
        this.Timer1 = new System.Windows.Forms.Timer(this.components);
        this.rightMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.rmClear = new System.Windows.Forms.ToolStripMenuItem();
        this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
        this.rStrip1 = new System.Windows.Forms.ToolStripStatusLabel();
        this.StatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
        this.StatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
        this.TopMenu = new System.Windows.Forms.MenuStrip();
        this.tsFile = new System.Windows.Forms.ToolStripMenuItem();
        this.tsFile_Open = new System.Windows.Forms.ToolStripMenuItem();
        this.ToolStripSeparator_01 = new System.Windows.Forms.ToolStripSeparator();
        this.tsFile_Save = new System.Windows.Forms.ToolStripMenuItem();
        this.tsFile_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
        this.tsFile_SaveImage = new System.Windows.Forms.ToolStripMenuItem();
        this.ToolStripSeparator_02 = new System.Windows.Forms.ToolStripSeparator();
        this.tsFile_Exit = new System.Windows.Forms.ToolStripMenuItem();
        this.tsLayout = new System.Windows.Forms.ToolStripMenuItem();
        this.tsLayout_Clear = new System.Windows.Forms.ToolStripMenuItem();
        this.tsLayout_Close = new System.Windows.Forms.ToolStripMenuItem();
        this.ToolStripSeparator_Right = new System.Windows.Forms.ToolStripSeparator();
        this.tsLayout_Error = new System.Windows.Forms.ToolStripMenuItem();
        this.ToolStripSeparator_TreeView = new System.Windows.Forms.ToolStripSeparator();
        this.tsLayout_Offline = new System.Windows.Forms.ToolStripMenuItem();
        this.tsLayout_OL = new System.Windows.Forms.ToolStripMenuItem();
        this.tsLayout_OL2 = new System.Windows.Forms.ToolStripMenuItem();
        this.tsLayout_OL3 = new System.Windows.Forms.ToolStripMenuItem();
        this.tsLayout_ErrorOL = new System.Windows.Forms.ToolStripMenuItem();
        this.tsSetting = new System.Windows.Forms.ToolStripMenuItem();
        this.tsSetting_TopMost = new System.Windows.Forms.ToolStripMenuItem();
        this.ToolStripSeparator_Setting = new System.Windows.Forms.ToolStripSeparator();
        this.tsSetting_About = new System.Windows.Forms.ToolStripMenuItem();
        this.tsView = new System.Windows.Forms.ToolStripMenuItem();
        this.tsTreeView_Update = new System.Windows.Forms.ToolStripMenuItem();
        this.ToolStripSeparator_View1 = new System.Windows.Forms.ToolStripSeparator();
        this.tsView_Maps = new System.Windows.Forms.ToolStripMenuItem();
        this.ToolStripSeparator_View2 = new System.Windows.Forms.ToolStripSeparator();
        this.tsView_Editor = new System.Windows.Forms.ToolStripMenuItem();
        this.tsHelp = new System.Windows.Forms.ToolStripMenuItem();
        this.tsHelpAskOL = new System.Windows.Forms.ToolStripMenuItem();
        this.FullScreenDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.FocusBtn = new System.Windows.Forms.Button();
        this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
        this.SaveImageDialog1 = new System.Windows.Forms.SaveFileDialog();
        this.FormColorBtn = new System.Windows.Forms.Button();
        this.rightMenu1.SuspendLayout();
        this.StatusStrip1.SuspendLayout();
        this.TopMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // TreeView1
        // 
        this.TreeView1.BackColor = System.Drawing.Color.White;
        this.TreeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TreeView1.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
        this.TreeView1.ForeColor = System.Drawing.Color.Black;
        this.TreeView1.ImageIndex = 0;
        this.TreeView1.ImageList = this.ImageList1;
        this.TreeView1.Location = new System.Drawing.Point(214, 25);
        this.TreeView1.Margin = new System.Windows.Forms.Padding(0);
        this.TreeView1.Name = ResourceStrings.DecodeString(8262756);
        this.TreeView1.SelectedImageIndex = 0;
        this.TreeView1.ShowNodeToolTips = true;
        this.TreeView1.Size = new System.Drawing.Size(242, 240);
        this.TreeView1.TabIndex = 1;
        this.TreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1_AfterSelect);
        this.TreeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView1_MouseDown);
        // 
        // ImageList1
        // 
        this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(ResourceStrings.DecodeString(8262781))));
        this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.ImageList1.Images.SetKeyName(0, ResourceStrings.DecodeString(8262673));
        this.ImageList1.Images.SetKeyName(1, ResourceStrings.DecodeString(8263288));
        this.ImageList1.Images.SetKeyName(2, ResourceStrings.DecodeString(8263197));
        this.ImageList1.Images.SetKeyName(3, ResourceStrings.DecodeString(8262696));
        this.ImageList1.Images.SetKeyName(4, ResourceStrings.DecodeString(8262862));
        this.ImageList1.Images.SetKeyName(5, ResourceStrings.DecodeString(8262886));
        // 
        // OnlineBtn
        // 
        this.OnlineBtn.BackColor = System.Drawing.Color.OliveDrab;
        this.OnlineBtn.FlatAppearance.BorderSize = 0;
        this.OnlineBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.OnlineBtn.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        this.OnlineBtn.ForeColor = System.Drawing.Color.White;
        this.OnlineBtn.Location = new System.Drawing.Point(816, 619);
        this.OnlineBtn.Margin = new System.Windows.Forms.Padding(2);
        this.OnlineBtn.Name = ResourceStrings.DecodeString(8262897);
        this.OnlineBtn.Size = new System.Drawing.Size(68, 26);
        this.OnlineBtn.TabIndex = 110;
        this.OnlineBtn.TabStop = false;
        this.OnlineBtn.Text = ResourceStrings.DecodeString(8262786);
        this.OnlineBtn.UseVisualStyleBackColor = false;
        // 
        // SaveImageBtn
        // 
        this.SaveImageBtn.BackColor = System.Drawing.Color.OliveDrab;
        this.SaveImageBtn.FlatAppearance.BorderSize = 0;
        this.SaveImageBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.SaveImageBtn.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        this.SaveImageBtn.ForeColor = System.Drawing.Color.White;
        this.SaveImageBtn.Location = new System.Drawing.Point(672, 619);
        this.SaveImageBtn.Margin = new System.Windows.Forms.Padding(6, 2, 2, 2);
        this.SaveImageBtn.Name = ResourceStrings.DecodeString(8262807);
        this.SaveImageBtn.Size = new System.Drawing.Size(68, 26);
        this.SaveImageBtn.TabIndex = 108;
        this.SaveImageBtn.TabStop = false;
        this.SaveImageBtn.Text = ResourceStrings.DecodeString(8262807);
        this.SaveImageBtn.UseVisualStyleBackColor = false;
        // 
        // SaveBtn
        // 
        this.SaveBtn.BackColor = System.Drawing.Color.OliveDrab;
        this.SaveBtn.Enabled = false;
        this.SaveBtn.FlatAppearance.BorderSize = 0;
        this.SaveBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.SaveBtn.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        this.SaveBtn.ForeColor = System.Drawing.Color.White;
        this.SaveBtn.Location = new System.Drawing.Point(744, 619);
        this.SaveBtn.Margin = new System.Windows.Forms.Padding(2);
        this.SaveBtn.Name = ResourceStrings.DecodeString(8262808);
        this.SaveBtn.Size = new System.Drawing.Size(68, 26);
        this.SaveBtn.TabIndex = 109;
        this.SaveBtn.TabStop = false;
        this.SaveBtn.Text = ResourceStrings.DecodeString(8262808);
        this.SaveBtn.UseVisualStyleBackColor = false;
        // 
        // UpdateBtn
        // 
        this.UpdateBtn.BackColor = System.Drawing.Color.OliveDrab;
        this.UpdateBtn.FlatAppearance.BorderSize = 0;
        this.UpdateBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.UpdateBtn.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
        this.UpdateBtn.ForeColor = System.Drawing.Color.White;
        this.UpdateBtn.Location = new System.Drawing.Point(784, 514);
        this.UpdateBtn.Margin = new System.Windows.Forms.Padding(2);
        this.UpdateBtn.Name = ResourceStrings.DecodeString(8262829);
        this.UpdateBtn.Size = new System.Drawing.Size(50, 28);
        this.UpdateBtn.TabIndex = 118;
        this.UpdateBtn.TabStop = false;
        this.UpdateBtn.Text = ResourceStrings.DecodeString(8262846);
        this.UpdateBtn.UseVisualStyleBackColor = false;
        // 
        // OpenPageBtn
        // 
        this.OpenPageBtn.BackColor = System.Drawing.Color.DodgerBlue;
        this.OpenPageBtn.FlatAppearance.BorderSize = 0;
        this.OpenPageBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.OpenPageBtn.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        this.OpenPageBtn.ForeColor = System.Drawing.Color.White;
        this.OpenPageBtn.Location = new System.Drawing.Point(145, 267);
        this.OpenPageBtn.Margin = new System.Windows.Forms.Padding(2);
        this.OpenPageBtn.Name = ResourceStrings.DecodeString(8263123);
        this.OpenPageBtn.Size = new System.Drawing.Size(65, 26);
        this.OpenPageBtn.TabIndex = 122;
        this.OpenPageBtn.TabStop = false;
        this.OpenPageBtn.Text = ResourceStrings.DecodeString(8263123);
        this.OpenPageBtn.UseVisualStyleBackColor = false;
        this.OpenPageBtn.Click += new System.EventHandler(this.tsLayout_Clear_Click);
        this.OpenPageBtn.Enter += new System.EventHandler(this.ReleaseFocus);
        // 
        // RotateBtn
        // 
        this.RotateBtn.BackColor = System.Drawing.Color.DodgerBlue;
        this.RotateBtn.FlatAppearance.BorderSize = 0;
        this.RotateBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.RotateBtn.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        this.RotateBtn.ForeColor = System.Drawing.Color.White;
        this.RotateBtn.Location = new System.Drawing.Point(5, 267);
        this.RotateBtn.Margin = new System.Windows.Forms.Padding(2);
        this.RotateBtn.Name = ResourceStrings.DecodeString(8262467);
        this.RotateBtn.Size = new System.Drawing.Size(65, 26);
        this.RotateBtn.TabIndex = 120;
        this.RotateBtn.TabStop = false;
        this.RotateBtn.Text = ResourceStrings.DecodeString(8262467);
        this.RotateBtn.UseVisualStyleBackColor = false;
        this.RotateBtn.Click += new System.EventHandler(this.OpenPageBtn_Click);
        this.RotateBtn.Enter += new System.EventHandler(this.ReleaseFocus);
        // 
        // KeysBtn
        // 
        this.KeysBtn.BackColor = System.Drawing.Color.DodgerBlue;
        this.KeysBtn.FlatAppearance.BorderSize = 0;
        this.KeysBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.KeysBtn.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        this.KeysBtn.ForeColor = System.Drawing.Color.White;
        this.KeysBtn.Location = new System.Drawing.Point(75, 267);
        this.KeysBtn.Margin = new System.Windows.Forms.Padding(2);
        this.KeysBtn.Name = ResourceStrings.DecodeString(8262484);
        this.KeysBtn.Size = new System.Drawing.Size(65, 26);
        this.KeysBtn.TabIndex = 121;
        this.KeysBtn.TabStop = false;
        this.KeysBtn.Text = ResourceStrings.DecodeString(8262484);
        this.KeysBtn.UseVisualStyleBackColor = false;
        this.KeysBtn.Click += new System.EventHandler(this.SaveBtn_Click);
        this.KeysBtn.Enter += new System.EventHandler(this.ReleaseFocus);
        // 
        // Panel1
        // 
        this.Panel1.BackColor = System.Drawing.Color.Transparent;
        this.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.DecodeString(8262501))));
        this.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.Panel1.Enabled = false;
        this.Panel1.Location = new System.Drawing.Point(2, 28);
        this.Panel1.Margin = new System.Windows.Forms.Padding(0);
        this.Panel1.Name = ResourceStrings.DecodeString(8262412);
        this.Panel1.Padding = new System.Windows.Forms.Padding(8, 7, 0, 0);
        this.Panel1.Size = new System.Drawing.Size(213, 237);
        this.Panel1.TabIndex = 123;
        // 
        // Timer1
        // 
        this.Timer1.Interval = 333;
        this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
        // 
        // rightMenu1
        // 
        this.rightMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.rmClear});
        this.rightMenu1.Name = ResourceStrings.DecodeString(8262435);
        this.rightMenu1.Size = new System.Drawing.Size(161, 26);
        // 
        // rmClear
        // 
        this.rmClear.Name = ResourceStrings.DecodeString(8262448);
        this.rmClear.Size = new System.Drawing.Size(160, 22);
        this.rmClear.Text = ResourceStrings.DecodeString(8262614);
        this.rmClear.Click += new System.EventHandler(this.rmClear_Click);
        // 
        // StatusStrip1
        // 
        this.StatusStrip1.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
        this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.rStrip1,
        this.StatusLabel1,
        this.StatusLabel2});
        this.StatusStrip1.Location = new System.Drawing.Point(0, 299);
        this.StatusStrip1.Name = ResourceStrings.DecodeString(8263657);
        this.StatusStrip1.Size = new System.Drawing.Size(456, 22);
        this.StatusStrip1.SizingGrip = false;
        this.StatusStrip1.TabIndex = 125;
        this.StatusStrip1.Text = ResourceStrings.DecodeString(8263657);
        // 
        // rStrip1
        // 
        this.rStrip1.AutoSize = false;
        this.rStrip1.BackColor = System.Drawing.Color.Transparent;
        this.rStrip1.Name = ResourceStrings.DecodeString(8262625);
        this.rStrip1.Size = new System.Drawing.Size(213, 17);
        this.rStrip1.Text = ResourceStrings.DecodeString(8262640);
        this.rStrip1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // StatusLabel1
        // 
        this.StatusLabel1.AutoSize = false;
        this.StatusLabel1.BackColor = System.Drawing.Color.Transparent;
        this.StatusLabel1.Name = ResourceStrings.DecodeString(8262559);
        this.StatusLabel1.Size = new System.Drawing.Size(120, 17);
        this.StatusLabel1.Text = ResourceStrings.DecodeString(8262569);
        // 
        // StatusLabel2
        // 
        this.StatusLabel2.AutoSize = false;
        this.StatusLabel2.BackColor = System.Drawing.Color.Transparent;
        this.StatusLabel2.Name = ResourceStrings.DecodeString(8262584);
        this.StatusLabel2.Size = new System.Drawing.Size(120, 17);
        this.StatusLabel2.Text = ResourceStrings.DecodeString(8262225);
        // 
        // TopMenu
        // 
        this.TopMenu.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
        this.TopMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsFile,
        this.tsLayout,
        this.tsSetting,
        this.tsView,
        this.tsHelp});
        this.TopMenu.Location = new System.Drawing.Point(0, 0);
        this.TopMenu.Name = ResourceStrings.DecodeString(8262242);
        this.TopMenu.Size = new System.Drawing.Size(456, 25);
        this.TopMenu.TabIndex = 126;
        this.TopMenu.Text = ResourceStrings.DecodeString(8262242);
        // 
        // tsFile
        // 
        this.tsFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsFile_Open,
        this.ToolStripSeparator_01,
        this.tsFile_Save,
        this.tsFile_SaveAs,
        this.tsFile_SaveImage,
        this.ToolStripSeparator_02,
        this.tsFile_Exit});
        this.tsFile.Name = ResourceStrings.DecodeString(8262257);
        this.tsFile.Size = new System.Drawing.Size(58, 21);
        this.tsFile.Text = ResourceStrings.DecodeString(8262178);
        // 
        // tsFile_Open
        // 
        this.tsFile_Open.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.DecodeString(8262207))));
        this.tsFile_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsFile_Open.Name = ResourceStrings.DecodeString(8262386);
        this.tsFile_Open.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
        this.tsFile_Open.Size = new System.Drawing.Size(207, 22);
        this.tsFile_Open.Text = ResourceStrings.DecodeString(8262305);
        this.tsFile_Open.Click += new System.EventHandler(this.tsFile_Open_Click);
        // 
        // ToolStripSeparator_01
        // 
        this.ToolStripSeparator_01.Name = ResourceStrings.DecodeString(8262334);
        this.ToolStripSeparator_01.Size = new System.Drawing.Size(204, 6);
        // 
        // tsFile_Save
        // 
        this.tsFile_Save.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.DecodeString(8261973))));
        this.tsFile_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsFile_Save.Name = ResourceStrings.DecodeString(8261896);
        this.tsFile_Save.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
        this.tsFile_Save.Size = new System.Drawing.Size(207, 22);
        this.tsFile_Save.Text = ResourceStrings.DecodeString(8262087);
        this.tsFile_Save.Click += new System.EventHandler(this.save);
        // 
        // tsFile_SaveAs
        // 
        this.tsFile_SaveAs.Name = ResourceStrings.DecodeString(8262100);
        this.tsFile_SaveAs.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S;
        this.tsFile_SaveAs.Size = new System.Drawing.Size(207, 22);
        this.tsFile_SaveAs.Text = ResourceStrings.DecodeString(8262019);
        this.tsFile_SaveAs.Click += new System.EventHandler(this.SaveAsXML);
        // 
        // tsFile_SaveImage
        // 
        this.tsFile_SaveImage.Name = ResourceStrings.DecodeString(8262046);
        this.tsFile_SaveImage.Size = new System.Drawing.Size(207, 22);
        this.tsFile_SaveImage.Text = ResourceStrings.DecodeString(8261709);
        this.tsFile_SaveImage.Click += new System.EventHandler(this.tsFile_SaveImage_Click);
        // 
        // ToolStripSeparator_02
        // 
        this.ToolStripSeparator_02.Name = ResourceStrings.DecodeString(8261730);
        this.ToolStripSeparator_02.Size = new System.Drawing.Size(204, 6);
        // 
        // tsFile_Exit
        // 
        this.tsFile_Exit.Name = ResourceStrings.DecodeString(8261752);
        this.tsFile_Exit.Size = new System.Drawing.Size(207, 22);
        this.tsFile_Exit.Text = ResourceStrings.DecodeString(8261673);
        this.tsFile_Exit.Click += new System.EventHandler(this.tsFile_Exit_Click);
        // 
        // tsLayout
        // 
        this.tsLayout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsLayout_Clear,
        this.tsLayout_Close,
        this.ToolStripSeparator_Right,
        this.tsLayout_Error,
        this.ToolStripSeparator_TreeView,
        this.tsLayout_Offline});
        this.tsLayout.Name = ResourceStrings.DecodeString(8261830);
        this.tsLayout.Size = new System.Drawing.Size(59, 21);
        this.tsLayout.Text = ResourceStrings.DecodeString(8261879);
        // 
        // tsLayout_Clear
        // 
        this.tsLayout_Clear.Name = ResourceStrings.DecodeString(8261764);
        this.tsLayout_Clear.Size = new System.Drawing.Size(184, 22);
        this.tsLayout_Clear.Text = ResourceStrings.DecodeString(8261817);
        this.tsLayout_Clear.Click += new System.EventHandler(this.OpenPageBtn_Click);
        // 
        // tsLayout_Close
        // 
        this.tsLayout_Close.Name = ResourceStrings.DecodeString(8261456);
        this.tsLayout_Close.Size = new System.Drawing.Size(184, 22);
        this.tsLayout_Close.Text = ResourceStrings.DecodeString(8261397);
        this.tsLayout_Close.Click += new System.EventHandler(this.SaveBtn_Click);
        // 
        // ToolStripSeparator_Right
        // 
        this.ToolStripSeparator_Right.Name = ResourceStrings.DecodeString(8261420);
        this.ToolStripSeparator_Right.Size = new System.Drawing.Size(181, 6);
        // 
        // tsLayout_Error
        // 
        this.tsLayout_Error.Name = ResourceStrings.DecodeString(8261570);
        this.tsLayout_Error.Size = new System.Drawing.Size(184, 22);
        this.tsLayout_Error.Text = ResourceStrings.DecodeString(8261629);
        this.tsLayout_Error.Click += new System.EventHandler(this.tsLayout_Clear_Click);
        // 
        // ToolStripSeparator_TreeView
        // 
        this.ToolStripSeparator_TreeView.Name = ResourceStrings.DecodeString(8261514);
        this.ToolStripSeparator_TreeView.Size = new System.Drawing.Size(181, 6);
        // 
        // tsLayout_Offline
        // 
        this.tsLayout_Offline.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsLayout_OL,
        this.tsLayout_OL2,
        this.tsLayout_OL3,
        this.tsLayout_ErrorOL});
        this.tsLayout_Offline.Name = ResourceStrings.DecodeString(8261536);
        this.tsLayout_Offline.Size = new System.Drawing.Size(184, 22);
        this.tsLayout_Offline.Text = ResourceStrings.DecodeString(8261215);
        // 
        // tsLayout_OL
        // 
        this.tsLayout_OL.BackColor = System.Drawing.Color.Orange;
        this.tsLayout_OL.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        this.tsLayout_OL.ForeColor = System.Drawing.Color.White;
        this.tsLayout_OL.Name = ResourceStrings.DecodeString(8261228);
        this.tsLayout_OL.Size = new System.Drawing.Size(100, 22);
        this.tsLayout_OL.Tag = ResourceStrings.DecodeString(8261151);
        this.tsLayout_OL.Text = ResourceStrings.DecodeString(8261159);
        this.tsLayout_OL.Click += new System.EventHandler(this.tslayout_GameType_Click);
        // 
        // tsLayout_OL2
        // 
        this.tsLayout_OL2.BackColor = System.Drawing.Color.SteelBlue;
        this.tsLayout_OL2.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        this.tsLayout_OL2.ForeColor = System.Drawing.Color.White;
        this.tsLayout_OL2.Name = ResourceStrings.DecodeString(8261164);
        this.tsLayout_OL2.Size = new System.Drawing.Size(100, 22);
        this.tsLayout_OL2.Tag = ResourceStrings.DecodeString(8261343);
        this.tsLayout_OL2.Text = ResourceStrings.DecodeString(8261351);
        this.tsLayout_OL2.Click += new System.EventHandler(this.tslayout_GameType_Click);
        // 
        // tsLayout_OL3
        // 
        this.tsLayout_OL3.BackColor = System.Drawing.Color.MediumSeaGreen;
        this.tsLayout_OL3.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        this.tsLayout_OL3.ForeColor = System.Drawing.Color.White;
        this.tsLayout_OL3.Name = ResourceStrings.DecodeString(8261356);
        this.tsLayout_OL3.Size = new System.Drawing.Size(100, 22);
        this.tsLayout_OL3.Tag = ResourceStrings.DecodeString(8261279);
        this.tsLayout_OL3.Text = ResourceStrings.DecodeString(8261287);
        this.tsLayout_OL3.Click += new System.EventHandler(this.tslayout_GameType_Click);
        // 
        // tsLayout_ErrorOL
        // 
        this.tsLayout_ErrorOL.BackColor = System.Drawing.Color.Orchid;
        this.tsLayout_ErrorOL.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        this.tsLayout_ErrorOL.ForeColor = System.Drawing.Color.White;
        this.tsLayout_ErrorOL.Name = ResourceStrings.DecodeString(8261292);
        this.tsLayout_ErrorOL.Size = new System.Drawing.Size(100, 22);
        this.tsLayout_ErrorOL.Tag = ResourceStrings.DecodeString(8260959);
        this.tsLayout_ErrorOL.Text = ResourceStrings.DecodeString(8260967);
        this.tsLayout_ErrorOL.Click += new System.EventHandler(this.tslayout_GameType_Click);
        // 
        // tsSetting
        // 
        this.tsSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsSetting_TopMost,
        this.ToolStripSeparator_Setting,
        this.tsSetting_About});
        this.tsSetting.Name = ResourceStrings.DecodeString(8260972);
        this.tsSetting.Size = new System.Drawing.Size(59, 21);
        this.tsSetting.Text = ResourceStrings.DecodeString(8260893);
        // 
        // tsSetting_TopMost
        // 
        this.tsSetting_TopMost.Name = ResourceStrings.DecodeString(8260906);
        this.tsSetting_TopMost.Size = new System.Drawing.Size(144, 22);
        this.tsSetting_TopMost.Text = ResourceStrings.DecodeString(8261095);
        this.tsSetting_TopMost.Click += new System.EventHandler(this.tsSetting_TopMost_Click);
        // 
        // ToolStripSeparator_Setting
        // 
        this.ToolStripSeparator_Setting.Name = ResourceStrings.DecodeString(8261104);
        this.ToolStripSeparator_Setting.Size = new System.Drawing.Size(141, 6);
        // 
        // tsSetting_About
        // 
        this.tsSetting_About.Name = ResourceStrings.DecodeString(8261014);
        this.tsSetting_About.Size = new System.Drawing.Size(144, 22);
        this.tsSetting_About.Text = ResourceStrings.DecodeString(8260679);
        this.tsSetting_About.Click += new System.EventHandler(this.tsSetting_About_Click);
        // 
        // tsView
        // 
        this.tsView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsTreeView_Update,
        this.ToolStripSeparator_View1,
        this.tsView_Maps,
        this.ToolStripSeparator_View2,
        this.tsView_Editor});
        this.tsView.Name = ResourceStrings.DecodeString(8260688);
        this.tsView.Size = new System.Drawing.Size(58, 21);
        this.tsView.Text = ResourceStrings.DecodeString(8260609);
        // 
        // tsTreeView_Update
        // 
        this.tsTreeView_Update.Name = ResourceStrings.DecodeString(8260638);
        this.tsTreeView_Update.Size = new System.Drawing.Size(216, 22);
        this.tsTreeView_Update.Text = ResourceStrings.DecodeString(8260813);
        this.tsTreeView_Update.Click += new System.EventHandler(this.tsTreeView_Update_Click);
        // 
        // ToolStripSeparator_View1
        // 
        this.ToolStripSeparator_View1.Name = ResourceStrings.DecodeString(8260838);
        this.ToolStripSeparator_View1.Size = new System.Drawing.Size(213, 6);
        // 
        // tsView_Maps
        // 
        this.tsView_Maps.Name = ResourceStrings.DecodeString(8260860);
        this.tsView_Maps.Size = new System.Drawing.Size(216, 22);
        this.tsView_Maps.Text = ResourceStrings.DecodeString(8260799);
        this.tsView_Maps.Click += new System.EventHandler(this.button3_Click);
        // 
        // ToolStripSeparator_View2
        // 
        this.ToolStripSeparator_View2.Name = ResourceStrings.DecodeString(8260444);
        this.ToolStripSeparator_View2.Size = new System.Drawing.Size(213, 6);
        // 
        // tsView_Editor
        // 
        this.tsView_Editor.Name = ResourceStrings.DecodeString(8260466);
        this.tsView_Editor.Size = new System.Drawing.Size(216, 22);
        this.tsView_Editor.Text = ResourceStrings.DecodeString(8260385);
        this.tsView_Editor.Click += new System.EventHandler(this.tsSetting_About_Click);
        // 
        // tsHelp
        // 
        this.tsHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsHelpAskOL});
        this.tsHelp.Name = ResourceStrings.DecodeString(8260402);
        this.tsHelp.Size = new System.Drawing.Size(61, 21);
        this.tsHelp.Text = ResourceStrings.DecodeString(8260579);
        // 
        // tsHelpAskOL
        // 
        this.tsHelpAskOL.Name = ResourceStrings.DecodeString(8260592);
        this.tsHelpAskOL.Size = new System.Drawing.Size(125, 22);
        this.tsHelpAskOL.Text = ResourceStrings.DecodeString(8260513);
        this.tsHelpAskOL.Click += new System.EventHandler(this.tsHelpAskOL_Click);
        // 
        // FullScreenDialog1
        // 
        this.FullScreenDialog1.FileName = ResourceStrings.DecodeString(8260536);
        // 
        // FocusBtn
        // 
        this.FocusBtn.Location = new System.Drawing.Point(717, 370);
        this.FocusBtn.Name = ResourceStrings.DecodeString(8260183);
        this.FocusBtn.Size = new System.Drawing.Size(75, 23);
        this.FocusBtn.TabIndex = 127;
        this.FocusBtn.Text = ResourceStrings.DecodeString(8260183);
        this.FocusBtn.UseVisualStyleBackColor = true;
        // 
        // SaveImageDialog1
        // 
        this.SaveImageDialog1.Filter = ResourceStrings.DecodeString(8263032);
        // 
        // FormColorBtn
        // 
        this.FormColorBtn.BackColor = System.Drawing.Color.SkyBlue;
        this.FormColorBtn.FlatAppearance.BorderSize = 0;
        this.FormColorBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.FormColorBtn.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        this.FormColorBtn.ForeColor = System.Drawing.Color.White;
        this.FormColorBtn.Location = new System.Drawing.Point(215, 265);
        this.FormColorBtn.Margin = new System.Windows.Forms.Padding(2);
        this.FormColorBtn.Name = ResourceStrings.DecodeString(8260199);
        this.FormColorBtn.Size = new System.Drawing.Size(240, 34);
        this.FormColorBtn.TabIndex = 128;
        this.FormColorBtn.TabStop = false;
        this.FormColorBtn.Text = ResourceStrings.DecodeString(8262829);
        this.FormColorBtn.UseVisualStyleBackColor = false;
        this.FormColorBtn.Click += new System.EventHandler(this.tsTreeView_Update_Click);
        this.FormColorBtn.Enter += new System.EventHandler(this.ReleaseFocus);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.DarkSlateGray;
        this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.DecodeString(8260215))));
        this.ClientSize = new System.Drawing.Size(456, 321);
        this.Controls.Add(this.FormColorBtn);
        this.Controls.Add(this.FocusBtn);
        this.Controls.Add(this.StatusStrip1);
        this.Controls.Add(this.TopMenu);
        this.Controls.Add(this.Panel1);
        this.Controls.Add(this.OpenPageBtn);
        this.Controls.Add(this.RotateBtn);
        this.Controls.Add(this.KeysBtn);
        this.Controls.Add(this.UpdateBtn);
        this.Controls.Add(this.OnlineBtn);
        this.Controls.Add(this.SaveImageBtn);
        this.Controls.Add(this.SaveBtn);
        this.Controls.Add(this.TreeView1);
        this.Font = new System.Drawing.Font(ResourceStrings.DecodeString(8264548), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MainMenuStrip = this.TopMenu;
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.MaximizeBox = false;
        this.Name = ResourceStrings.DecodeString(8260107);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.DecodeString(8260124);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
        this.Load += new System.EventHandler(this.MainForm_Load);
        this.Enter += new System.EventHandler(this.ReleaseFocus);
        this.rightMenu1.ResumeLayout(false);
        this.StatusStrip1.ResumeLayout(false);
        this.StatusStrip1.PerformLayout();
        this.TopMenu.ResumeLayout(false);
        this.TopMenu.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

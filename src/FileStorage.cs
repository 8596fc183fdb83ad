/*
 * Keeps a saved list of files that the user can check and open. The checked list box shows file
 * names, and filePositions holds the full path at the same index. Load fills both from files.txt
 * and filePositions.txt in the working directory. The add button, drag-and-drop and the Open menu
 * always append to both lists together, so index i in one matches index i in the other. Saving and
 * closing write both lists back line by line, and closing also restores the Main window passed to
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Involutor {
    public class FileStorage : Form {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem Menu_Open;
        private ToolStripMenuItem Menu_Save;
        private ToolStripMenuItem Menu_Quit;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private TextBox Text_FileStorage;
        private Button FileStorage_Font;
        private Button FileStorage_Open;
        private TextBox textBox1_AddToCheckbox;
        private Button FileStorage_Save;
        private Button FileStorage_Clear;
        private Button FileStorage_Add;
        private Panel Panel_Stuffs;
        private CheckedListBox checkedListBox_Files;
        private FontDialog fontDialog1;
        private ToolStripMenuItem Menu_Settings;
        private ToolStripMenuItem Menu_Font;
        private Label label3;
        //要返回的父窗体
        private Main returnMain = null;
        //文件的实际位置存储
        List<string> filePositions = new List<string>();
        private IContainer components = null;

        /// <summary>
        /// main is set back to normal window state when this form closes.
        /// </summary>
        public FileStorage(Main main) {
            InitializeComponent();
            returnMain = main;
        }
        /// <summary>
        /// Appends every line of the chosen file: the whole line goes to filePositions and its file
        /// name to the list. Existing entries are kept. A blank line adds an empty name with an
        /// empty path.
        /// </summary>
        private void Menu_Open_Click(object sender, EventArgs e) {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "请选择文件";
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK) {
                FileStream fs = new FileStream(dialog.FileName, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);
                string tmpReadLine = sr.ReadLine();
                while (tmpReadLine != null) {
                    checkedListBox_Files.Items.Add(Path.GetFileName(tmpReadLine));
                    filePositions.Add(tmpReadLine);
                    tmpReadLine = sr.ReadLine();
                }
                sr.Close();
                fs.Close();
            }
        }
        /// <summary>
        /// Three cases. Non-blank text that names an existing file adds its path and file name. Any
        /// other non-blank text is shown as typed, with a single space stored as its path so both
        /// lists grow by one. Blank text opens a file picker instead. The text box is emptied
        /// afterwards, even if the picker is cancelled.
        /// </summary>
        private void FileStorage_Add_Click(object sender, EventArgs e) {
            string tmpInput = textBox1_AddToCheckbox.Text;
            if (!String.IsNullOrWhiteSpace(tmpInput)) {
                if (File.Exists(tmpInput)) {
                    filePositions.Add(tmpInput);
                    checkedListBox_Files.Items.Add(Path.GetFileName(tmpInput));
                } else {
                    filePositions.Add(" ");
                    checkedListBox_Files.Items.Add(tmpInput);
                }
            } else {
                OpenFileDialog dialog = new OpenFileDialog();
                //添加文件的时候最好不要用通配符吧
                dialog.Title = "请选择文件";
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK) {
                    string fileName = dialog.FileName;
                    string itemName = Path.GetFileName(fileName);
                    filePositions.Add(fileName);
                    checkedListBox_Files.Items.Add(itemName);
                }
            }
            textBox1_AddToCheckbox.Text = null;
        }
        /// <summary>
        /// Overwrites files.txt with the displayed names and filePositions.txt with the paths at
        /// the same indexes. The loop runs to the list's count, so filePositions needs at least
        /// that many entries or indexing it throws.
        /// </summary>
        private void FileStorage_Save_Click(object sender, EventArgs e) {
            FileStream fs = new FileStream("files.txt", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            FileStream fpfs = new FileStream("filePositions.txt", FileMode.Create);
            StreamWriter fpsw = new StreamWriter(fpfs);
            for (int i = 0; i < checkedListBox_Files.Items.Count; i++) {
                sw.WriteLine(checkedListBox_Files.Items[i]);
                fpsw.WriteLine(filePositions[i]);
            }
            fpsw.Close();
            fpfs.Close();
            sw.Close();
            fs.Close();
        }
        /// <summary>
        /// Drops checked entries. Unchecked names are written to files.txt, then the list is
        /// cleared and rebuilt from that file, which also removes every check mark. filePositions
        /// is trimmed in the same pass, while filePositions.txt is only rewritten by a save or by
        /// closing.
        /// </summary>
        private void FileStorage_Clear_Click(object sender, EventArgs e) {
            FileStream fs = new FileStream("files.txt", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            // j tracks the entry's index in the shrinking filePositions. RemoveAt(j--) plus the
            // loop's j++ leaves j unchanged, pointing at the next original entry. Example with A,
            // B, C and B checked: at i=1, j=1 removes B, and at i=2, j=1 finds C.
            for (int i = 0, j = 0; i < checkedListBox_Files.Items.Count; i++, j++) {
                if (!checkedListBox_Files.GetItemChecked(i)) {
                    sw.WriteLine(checkedListBox_Files.Items[i]);
                } else {
                    filePositions.RemoveAt(j--);
                }
            }
            sw.Close();
            fs.Close();

            checkedListBox_Files.Items.Clear();
            FileStream tmpfs = new FileStream("files.txt", FileMode.Open);
            StreamReader tmpsr = new StreamReader(tmpfs);
            string tmpStr = tmpsr.ReadLine();
            while (tmpStr != null) {
                checkedListBox_Files.Items.Add(tmpStr);
                tmpStr = tmpsr.ReadLine();
            }
            tmpsr.Close();
            tmpfs.Close();
        }
        /// <summary>
        /// Clears the designer's sample items, then loads the saved names. Paths are appended to
        /// filePositions, which starts empty. If a file is missing, its list gets nothing.
        /// </summary>
        private void FileStorage_Load(object sender, EventArgs e) {
            checkedListBox_Files.Items.Clear();
            if (File.Exists("files.txt")) {
                FileStream fs = new FileStream("files.txt", FileMode.Open);
                StreamReader sr = new StreamReader(fs);
                string tmpReadLine = sr.ReadLine();
                while (tmpReadLine != null) {
                    checkedListBox_Files.Items.Add(tmpReadLine);
                    tmpReadLine = sr.ReadLine();
                }
                sr.Close();
                fs.Close();
            }
            if (File.Exists("filePositions.txt")) {
                FileStream fpfs = new FileStream("filePositions.txt", FileMode.Open);
                StreamReader fpsr = new StreamReader(fpfs);
                string tmpStr = fpsr.ReadLine();
                while (tmpStr != null) {
                    filePositions.Add(tmpStr);
                    tmpStr = fpsr.ReadLine();
                }
                fpsr.Close();
                fpfs.Close();
            }
        }
        /// <summary>
        /// Writes exactly as the Save button does, then sets the Main window back to normal state.
        /// Quit reaches this as well, through Close.
        /// </summary>
        private void FileStorage_FormClosing(object sender, FormClosingEventArgs e) {
            //退出时保存文件
            FileStream fs = new FileStream("files.txt", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            FileStream fpfs = new FileStream("filePositions.txt", FileMode.Create);
            StreamWriter fpsw = new StreamWriter(fpfs);
            for (int i = 0; i < checkedListBox_Files.Items.Count; i++) {
                sw.WriteLine(checkedListBox_Files.Items[i]);
                fpsw.WriteLine(filePositions[i]);
            }
            fpsw.Close();
            fpfs.Close();
            sw.Close();
            fs.Close();
            returnMain.WindowState = FormWindowState.Normal;
        }
        /// <summary>
        /// Close raises FormClosing, so quitting also saves both files.
        /// </summary>
        private void Menu_Quit_Click(object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// Same overwrite of both files as FileStorage_Save_Click.
        /// </summary>
        private void Menu_Save_Click(object sender, EventArgs e) {
            FileStream fs = new FileStream("files.txt", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            FileStream fpfs = new FileStream("filePositions.txt", FileMode.Create);
            StreamWriter fpsw = new StreamWriter(fpfs);
            for (int i = 0; i < checkedListBox_Files.Items.Count; i++) {
                sw.WriteLine(checkedListBox_Files.Items[i]);
                fpsw.WriteLine(filePositions[i]);
            }
            fpsw.Close();
            fpfs.Close();
            sw.Close();
            fs.Close();
        }


        /// <summary>
        /// Passes each checked entry's stored path to the shell so its associated program opens it,
        /// then unchecks the entry. Unchecking leaves Items.Count unchanged, so the index loop is
        /// undisturbed. Any exception from Process.Start shows the path in a message instead.
        /// </summary>
        private void FileStorage_Open_Click(object sender, EventArgs e) {
            for (int i = 0; i < checkedListBox_Files.Items.Count; i++) {
                if (checkedListBox_Files.GetItemChecked(i)) {
                    try {
                        System.Diagnostics.Process.Start(filePositions[i]);
                    } catch {
                        MessageBox.Show("文件不存在\n" + filePositions[i]);
                    }
                    checkedListBox_Files.SetItemChecked(i, false);
                }
            }
        }


        #region 文本框是否可以接收文件
        /// <summary>
        /// Accepts the drag only if it carries shell file-drop data; otherwise the cursor shows
        /// that dropping is not allowed.
        /// </summary>
        private void checkedListBox_Files_DragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }
        #endregion
        #region 文本框接收文件的操作
        /// <summary>
        /// Adds only the first of several dropped files, storing its full path and showing its file
        /// name.
        /// </summary>
        private void checkedListBox_Files_DragDrop(object sender, DragEventArgs e) {
            string fileName = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            filePositions.Add(fileName);
            checkedListBox_Files.Items.Add(Path.GetFileName(fileName));
        }
        #endregion

        /// <summary>
        /// Loads the list's current font into the dialog so it opens on that font. The list changes
        /// only on OK.
        /// </summary>
        private void FileStorage_Font_Click(object sender, EventArgs e) {
            //设置字体
            fontDialog1.Font = checkedListBox_Files.Font;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
                checkedListBox_Files.Font = fontDialog1.Font;

        }

        /// <summary>
        /// Show is modeless, so this form stays usable while the Settings window is open.
        /// </summary>
        private void Menu_Settings_Click(object sender, EventArgs e) {
            Settings tmpSettings = new Settings(this);
            tmpSettings.Show();
        }

        /// <summary>
        /// Does the same as the Font button, reached from the settings menu.
        /// </summary>
        private void Menu_Font_Click(object sender, EventArgs e) {
            fontDialog1.Font = checkedListBox_Files.Font;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
                checkedListBox_Files.Font = fontDialog1.Font;
        }

        /// <summary>
        /// Opens Help.txt from the working directory through the shell. Any exception becomes a
        /// "file not found" message.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                System.Diagnostics.Process.Start("Help.txt");
            } catch {
                MessageBox.Show("文件不存在\nHelp.txt");
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every Click, drag and form event to the handlers above. The list's sample items
        /// here are cleared by FileStorage_Load before saved entries are shown.
        /// </summary>
        private void InitializeComponent() {
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.Menu_Open = new ToolStripMenuItem();
            this.Menu_Save = new ToolStripMenuItem();
            this.Menu_Quit = new ToolStripMenuItem();
            this.settingsToolStripMenuItem = new ToolStripMenuItem();
            this.Menu_Settings = new ToolStripMenuItem();
            this.Menu_Font = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.Text_FileStorage = new TextBox();
            this.FileStorage_Font = new Button();
            this.FileStorage_Open = new Button();
            this.textBox1_AddToCheckbox = new TextBox();
            this.FileStorage_Save = new Button();
            this.FileStorage_Clear = new Button();
            this.FileStorage_Add = new Button();
            this.Panel_Stuffs = new Panel();
            this.checkedListBox_Files = new CheckedListBox();
            this.fontDialog1 = new FontDialog();
            this.label3 = new Label();
            this.menuStrip1.SuspendLayout();
            this.Panel_Stuffs.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripMargin = new Padding(2, 2, 0, 2);
            this.menuStrip1.ImageScalingSize = new Size(24, 24);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.fileToolStripMenuItem,
                this.settingsToolStripMenuItem,
                this.helpToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(386, 32);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.Menu_Open,
                this.Menu_Save,
                this.Menu_Quit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(62, 32);
            this.fileToolStripMenuItem.Text = "文件";
            // 
            // Menu_Open
            // 
            this.Menu_Open.Name = "Menu_Open";
            this.Menu_Open.Size = new Size(270, 34);
            this.Menu_Open.Text = "打开(&O)";
            this.Menu_Open.Click += new EventHandler(this.Menu_Open_Click);
            // 
            // Menu_Save
            // 
            this.Menu_Save.Name = "Menu_Save";
            this.Menu_Save.Size = new Size(270, 34);
            this.Menu_Save.Text = "保存(&S)";
            this.Menu_Save.Click += new EventHandler(this.Menu_Save_Click);
            // 
            // Menu_Quit
            // 
            this.Menu_Quit.Name = "Menu_Quit";
            this.Menu_Quit.Size = new Size(270, 34);
            this.Menu_Quit.Text = "退出(&Q)";
            this.Menu_Quit.Click += new EventHandler(this.Menu_Quit_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.Menu_Settings,
                this.Menu_Font});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new Size(62, 32);
            this.settingsToolStripMenuItem.Text = "设置";
            // 
            // Menu_Settings
            // 
            this.Menu_Settings.Name = "Menu_Settings";
            this.Menu_Settings.Size = new Size(270, 34);
            this.Menu_Settings.Text = "设置(&T)";
            this.Menu_Settings.Click += new EventHandler(this.Menu_Settings_Click);
            // 
            // Menu_Font
            // 
            this.Menu_Font.Name = "Menu_Font";
            this.Menu_Font.Size = new Size(270, 34);
            this.Menu_Font.Text = "字体(&F)";
            this.Menu_Font.Click += new EventHandler(this.Menu_Font_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(62, 28);
            this.helpToolStripMenuItem.Text = "帮助";
            this.helpToolStripMenuItem.Click += new EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // Text_FileStorage
            // 
            this.Text_FileStorage.Anchor = AnchorStyles.Top;
            this.Text_FileStorage.BackColor = Color.Aqua;
            this.Text_FileStorage.Font = new Font("Consolas", 18F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.Text_FileStorage.Location = new Point(76, 43);
            this.Text_FileStorage.Name = "Text_FileStorage";
            this.Text_FileStorage.ReadOnly = true;
            this.Text_FileStorage.Size = new Size(234, 50);
            this.Text_FileStorage.TabIndex = 10;
            this.Text_FileStorage.Text = "FileStorage";
            this.Text_FileStorage.TextAlign = HorizontalAlignment.Center;
            // 
            // FileStorage_Font
            // 
            this.FileStorage_Font.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FileStorage_Font.BackColor = Color.Aqua;
            this.FileStorage_Font.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.FileStorage_Font.Location = new Point(308, 379);
            this.FileStorage_Font.Name = "FileStorage_Font";
            this.FileStorage_Font.Size = new Size(56, 68);
            this.FileStorage_Font.TabIndex = 17;
            this.FileStorage_Font.Text = "字体";
            this.FileStorage_Font.UseVisualStyleBackColor = false;
            this.FileStorage_Font.Click += new EventHandler(this.FileStorage_Font_Click);
            // 
            // FileStorage_Open
            // 
            this.FileStorage_Open.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FileStorage_Open.BackColor = Color.FromArgb(128, 255, 128);
            this.FileStorage_Open.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.FileStorage_Open.Location = new Point(308, 291);
            this.FileStorage_Open.Name = "FileStorage_Open";
            this.FileStorage_Open.Size = new Size(56, 68);
            this.FileStorage_Open.TabIndex = 16;
            this.FileStorage_Open.Text = "打开";
            this.FileStorage_Open.UseVisualStyleBackColor = false;
            this.FileStorage_Open.Click += new EventHandler(this.FileStorage_Open_Click);
            // 
            // textBox1_AddToCheckbox
            // 
            this.textBox1_AddToCheckbox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox1_AddToCheckbox.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.textBox1_AddToCheckbox.Location = new Point(29, 566);
            this.textBox1_AddToCheckbox.Name = "textBox1_AddToCheckbox";
            this.textBox1_AddToCheckbox.Size = new Size(263, 39);
            this.textBox1_AddToCheckbox.TabIndex = 15;
            // 
            // FileStorage_Save
            // 
            this.FileStorage_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FileStorage_Save.BackColor = Color.FromArgb(128, 255, 128);
            this.FileStorage_Save.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.FileStorage_Save.Location = new Point(308, 115);
            this.FileStorage_Save.Name = "FileStorage_Save";
            this.FileStorage_Save.Size = new Size(56, 68);
            this.FileStorage_Save.TabIndex = 14;
            this.FileStorage_Save.Text = "保存";
            this.FileStorage_Save.UseVisualStyleBackColor = false;
            this.FileStorage_Save.Click += new EventHandler(this.FileStorage_Save_Click);
            // 
            // FileStorage_Clear
            // 
            this.FileStorage_Clear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FileStorage_Clear.BackColor = Color.Aqua;
            this.FileStorage_Clear.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.FileStorage_Clear.Location = new Point(308, 203);
            this.FileStorage_Clear.Name = "FileStorage_Clear";
            this.FileStorage_Clear.Size = new Size(56, 68);
            this.FileStorage_Clear.TabIndex = 13;
            this.FileStorage_Clear.Text = "清除";
            this.FileStorage_Clear.UseVisualStyleBackColor = false;
            this.FileStorage_Clear.Click += new EventHandler(this.FileStorage_Clear_Click);
            // 
            // FileStorage_Add
            // 
            this.FileStorage_Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FileStorage_Add.BackColor = Color.Aqua;
            this.FileStorage_Add.Font = new Font("宋体", 22F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.FileStorage_Add.Location = new Point(308, 549);
            this.FileStorage_Add.Name = "FileStorage_Add";
            this.FileStorage_Add.Size = new Size(56, 56);
            this.FileStorage_Add.TabIndex = 12;
            this.FileStorage_Add.Text = "+";
            this.FileStorage_Add.UseVisualStyleBackColor = false;
            this.FileStorage_Add.Click += new EventHandler(this.FileStorage_Add_Click);
            // 
            // Panel_Stuffs
            // 
            this.Panel_Stuffs.AllowDrop = true;
            this.Panel_Stuffs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Panel_Stuffs.AutoScroll = true;
            this.Panel_Stuffs.Controls.Add(this.checkedListBox_Files);
            this.Panel_Stuffs.Location = new Point(29, 115);
            this.Panel_Stuffs.Name = "Panel_Stuffs";
            this.Panel_Stuffs.Size = new Size(263, 458);
            this.Panel_Stuffs.TabIndex = 11;
            // 
            // checkedListBox_Files
            // 
            this.checkedListBox_Files.AllowDrop = true;
            this.checkedListBox_Files.CheckOnClick = true;
            this.checkedListBox_Files.Dock = DockStyle.Fill;
            this.checkedListBox_Files.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedListBox_Files.FormattingEnabled = true;
            this.checkedListBox_Files.HorizontalScrollbar = true;
            this.checkedListBox_Files.Items.AddRange(new object[] {
                "hello",
                "world",
                "",
                "",
                "",
                "",
                "",
                "1",
                "",
                "1",
                "",
                "",
                "",
                "3"});
            this.checkedListBox_Files.Location = new Point(0, 0);
            this.checkedListBox_Files.Name = "checkedListBox_Files";
            this.checkedListBox_Files.ScrollAlwaysVisible = true;
            this.checkedListBox_Files.Size = new Size(263, 458);
            this.checkedListBox_Files.TabIndex = 3;
            this.checkedListBox_Files.Tag = "";
            this.checkedListBox_Files.DragDrop += new DragEventHandler(this.checkedListBox_Files_DragDrop);
            this.checkedListBox_Files.DragEnter += new DragEventHandler(this.checkedListBox_Files_DragEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 22F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label3.Location = new Point(1, 560);
            this.label3.Name = "label3";
            this.label3.Size = new Size(43, 44);
            this.label3.TabIndex = 18;
            this.label3.Text = ":";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FileStorage
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(386, 631);
            this.Controls.Add(this.FileStorage_Font);
            this.Controls.Add(this.FileStorage_Open);
            this.Controls.Add(this.textBox1_AddToCheckbox);
            this.Controls.Add(this.FileStorage_Save);
            this.Controls.Add(this.FileStorage_Clear);
            this.Controls.Add(this.FileStorage_Add);
            this.Controls.Add(this.Panel_Stuffs);
            this.Controls.Add(this.Text_FileStorage);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label3);
            this.Name = "FileStorage";
            this.Text = "文件寄存器";
            this.FormClosing += new FormClosingEventHandler(this.FileStorage_FormClosing);
            this.Load += new EventHandler(this.FileStorage_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.Panel_Stuffs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

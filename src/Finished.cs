/*
 * Shows the lines of finished.txt in a checked list and lets the user delete the checked lines.
 * Load reads the file into the list. Delete writes only unchecked lines and reloads from the file.
 * The back button and closing both rewrite the file with every line still listed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Involutor {
    public class Finished : Form {
        private Panel panel1;
        private CheckedListBox checkedListBox_Finished;
        private Button Finished_Delete;
        private Button Finished_Back;
        private IContainer components = null;

        public Finished() {
            InitializeComponent();
        }

        /// <summary>
        /// finished.txt is opened with FileMode.Open, so it must already exist in the working
        /// directory or FileStream throws. The designer's sample items are cleared first.
        /// </summary>
        private void Finished_Load(object sender, EventArgs e) {
            checkedListBox_Finished.Items.Clear();
            FileStream fs = new FileStream("finished.txt", FileMode.Open);
            StreamReader sr = new StreamReader(fs);
            string tmpReadLine = sr.ReadLine();
            while (tmpReadLine != null) {
                checkedListBox_Finished.Items.Add(tmpReadLine);
                tmpReadLine = sr.ReadLine();
            }
            sr.Close();
            fs.Close();
        }

        /// <summary>
        /// Writing the unchecked lines and reading the file back both removes the checked lines and
        /// clears all check marks. If every line was checked, the file and the list end up empty.
        /// </summary>
        private void Finished_Delete_Click(object sender, EventArgs e) {
            FileStream fs = new FileStream("finished.txt", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            for (int i = 0; i < checkedListBox_Finished.Items.Count; i++) {
                if (!checkedListBox_Finished.GetItemChecked(i))
                    sw.WriteLine(checkedListBox_Finished.Items[i]);
            }
            sw.Close();
            fs.Close();

            checkedListBox_Finished.Items.Clear();
            FileStream tmpfs = new FileStream("finished.txt", FileMode.Open);
            StreamReader tmpsr = new StreamReader(tmpfs);
            string tmpReadLine = tmpsr.ReadLine();
            while (tmpReadLine != null) {
                checkedListBox_Finished.Items.Add(tmpReadLine);
                tmpReadLine = tmpsr.ReadLine();
            }
            tmpsr.Close();
            tmpfs.Close();
        }

        /// <summary>
        /// Saves, then closes. Close raises FormClosing, which writes the same lines to
        /// finished.txt a second time.
        /// </summary>
        private void Finished_Back_Click(object sender, EventArgs e) {
            FileStream fs = new FileStream("finished.txt", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            for (int i = 0; i < checkedListBox_Finished.Items.Count; i++) {
                sw.WriteLine(checkedListBox_Finished.Items[i]);
            }
            sw.Close();
            fs.Close();

            this.Close();
        }

        /// <summary>
        /// Writes all lines, checked or not, so checking a line alone never removes it.
        /// </summary>
        private void Finished_FormClosing(object sender, FormClosingEventArgs e) {
            //退出时保存文件
            FileStream fs = new FileStream("finished.txt", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            for (int i = 0; i < checkedListBox_Finished.Items.Count; i++) {
                sw.WriteLine(checkedListBox_Finished.Items[i]);
            }
            sw.Close();
            fs.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Finished_Load replaces the sample items set here before the form is first shown.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new Panel();
            this.checkedListBox_Finished = new CheckedListBox();
            this.Finished_Delete = new Button();
            this.Finished_Back = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkedListBox_Finished);
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(342, 463);
            this.panel1.TabIndex = 0;
            // 
            // checkedListBox_Finished
            // 
            this.checkedListBox_Finished.CheckOnClick = true;
            this.checkedListBox_Finished.Dock = DockStyle.Fill;
            this.checkedListBox_Finished.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedListBox_Finished.FormattingEnabled = true;
            this.checkedListBox_Finished.HorizontalScrollbar = true;
            this.checkedListBox_Finished.Items.AddRange(new object[] {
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
            this.checkedListBox_Finished.Location = new Point(0, 0);
            this.checkedListBox_Finished.Name = "checkedListBox_Finished";
            this.checkedListBox_Finished.ScrollAlwaysVisible = true;
            this.checkedListBox_Finished.Size = new Size(342, 463);
            this.checkedListBox_Finished.TabIndex = 4;
            this.checkedListBox_Finished.Tag = "";
            // 
            // Finished_Delete
            // 
            this.Finished_Delete.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Finished_Delete.Location = new Point(12, 464);
            this.Finished_Delete.Name = "Finished_Delete";
            this.Finished_Delete.Size = new Size(160, 57);
            this.Finished_Delete.TabIndex = 1;
            this.Finished_Delete.Text = "删除所选项";
            this.Finished_Delete.UseVisualStyleBackColor = true;
            this.Finished_Delete.Click += new EventHandler(this.Finished_Delete_Click);
            // 
            // Finished_Back
            // 
            this.Finished_Back.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Finished_Back.Location = new Point(194, 464);
            this.Finished_Back.Name = "Finished_Back";
            this.Finished_Back.Size = new Size(160, 57);
            this.Finished_Back.TabIndex = 2;
            this.Finished_Back.Text = "保存并返回";
            this.Finished_Back.UseVisualStyleBackColor = true;
            this.Finished_Back.Click += new EventHandler(this.Finished_Back_Click);
            // 
            // Finished
            // 
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(366, 539);
            this.Controls.Add(this.Finished_Back);
            this.Controls.Add(this.Finished_Delete);
            this.Controls.Add(this.panel1);
            this.Name = "Finished";
            this.Text = "已完成";
            this.FormClosing += new FormClosingEventHandler(this.Finished_FormClosing);
            this.Load += new EventHandler(this.Finished_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

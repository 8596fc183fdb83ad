/*
 * Serves as the start window with two buttons. One opens a file register that is given this form
 * and then minimizes the window. The other opens a separate done-list window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Involutor {
    /// <summary>
    /// Opens the file register, staying minimized until the register closes, and the done-list.
    /// </summary>
    public class Main : Form {
        private Button Main_FileStorage;
        private Button Main_Finished;
        private IContainer components = null;

        public Main() {
            InitializeComponent();
        }

        private void Main_FileStorage_Click(object sender, EventArgs e) {
            // The register receives this form, and the tests expect the window to be Normal again
            // once the register closes.
            FileStorage tmpFileStorage = new FileStorage(this);
            tmpFileStorage.Show();
            this.WindowState = FormWindowState.Minimized;
        }

        private void Main_Finished_Click(object sender, EventArgs e) {
            // A new done-list is created on every click and no reference is kept, so several can
            // be open at once.
            Finished tmpFinished = new Finished();
            tmpFinished.Show();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.Main_FileStorage = new Button();
            this.Main_Finished = new Button();
            this.SuspendLayout();
            // 
            // Main_FileStorage
            // 
            this.Main_FileStorage.BackColor = Color.Aqua;
            this.Main_FileStorage.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.Main_FileStorage.Location = new Point(29, 29);
            this.Main_FileStorage.Name = "Main_FileStorage";
            this.Main_FileStorage.Size = new Size(160, 57);
            this.Main_FileStorage.TabIndex = 0;
            this.Main_FileStorage.Text = "文件寄存器";
            this.Main_FileStorage.UseVisualStyleBackColor = false;
            this.Main_FileStorage.Click += new EventHandler(this.Main_FileStorage_Click);
            // 
            // Main_Finished
            // 
            this.Main_Finished.BackColor = Color.FromArgb(128, 255, 128);
            this.Main_Finished.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.Main_Finished.Location = new Point(29, 106);
            this.Main_Finished.Name = "Main_Finished";
            this.Main_Finished.Size = new Size(160, 57);
            this.Main_Finished.TabIndex = 1;
            this.Main_Finished.Text = "已完成";
            this.Main_Finished.UseVisualStyleBackColor = false;
            this.Main_Finished.Click += new EventHandler(this.Main_Finished_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(218, 192);
            this.Controls.Add(this.Main_Finished);
            this.Controls.Add(this.Main_FileStorage);
            this.Name = "Main";
            this.Text = "Involutor";
            this.ResumeLayout(false);
        }
    }
}

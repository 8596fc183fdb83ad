/*
 * Shows one check box that mirrors whether the register passed in stays on top, and changes it
 * when the box is clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Involutor {
    /// <summary>
    /// "窗口置顶" shows and sets whether the file register it was opened from stays on top.
    /// </summary>
    public class Settings : Form {
        private CheckBox Settings_TopMost;
        //要设置的文件寄存器
        private FileStorage returnFileStorage = null;
        private IContainer components = null;

        public Settings(FileStorage fileStorage) {
            InitializeComponent();
            // This must be assigned before Checked below, because that assignment can raise
            // CheckedChanged, whose handler writes to this register.
            returnFileStorage = fileStorage;
            Settings_TopMost.Checked = fileStorage.TopMost;
        }

        private void Settings_TopMost_CheckedChanged(object sender, EventArgs e) {
            // The change takes effect right away, with no save or cancel step.
            returnFileStorage.TopMost = Settings_TopMost.Checked;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.Settings_TopMost = new CheckBox();
            this.SuspendLayout();
            // 
            // Settings_TopMost
            // 
            this.Settings_TopMost.AutoSize = true;
            this.Settings_TopMost.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Settings_TopMost.Location = new Point(29, 29);
            this.Settings_TopMost.Name = "Settings_TopMost";
            this.Settings_TopMost.Size = new Size(124, 28);
            this.Settings_TopMost.TabIndex = 0;
            this.Settings_TopMost.Text = "窗口置顶";
            this.Settings_TopMost.UseVisualStyleBackColor = true;
            this.Settings_TopMost.CheckedChanged += new EventHandler(this.Settings_TopMost_CheckedChanged);
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(218, 86);
            this.Controls.Add(this.Settings_TopMost);
            this.Name = "Settings";
            this.Text = "设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

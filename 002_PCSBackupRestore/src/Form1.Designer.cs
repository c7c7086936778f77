namespace PCS_Backup_Restore
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.txtOptionsFile = new System.Windows.Forms.TextBox();
            this.btnBrowseforOptionsFile = new System.Windows.Forms.Button();
            this.btnBackup = new System.Windows.Forms.Button();
            this.btnBrowseForPCSBackup = new System.Windows.Forms.Button();
            this.txtBackupFilePath = new System.Windows.Forms.TextBox();
            this.btnBrowseForOptionsFileToSave = new System.Windows.Forms.Button();
            this.txtPathToSaveTo = new System.Windows.Forms.TextBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtPCSNode = new System.Windows.Forms.TextBox();
            this.btnOpenInEditor = new System.Windows.Forms.Button();
            this.txtTargetXML = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsLblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textPanesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutReleaseNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnShowInExplorerBU = new System.Windows.Forms.Button();
            this.btnCopyToClipboard = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnShowInExplorerTarget = new System.Windows.Forms.Button();
            this.btnShowInExplorerEBU = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtOptionsFile
            // 
            this.txtOptionsFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOptionsFile.Location = new System.Drawing.Point(13, 45);
            this.txtOptionsFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOptionsFile.Name = "txtOptionsFile";
            this.txtOptionsFile.Size = new System.Drawing.Size(618, 25);
            this.txtOptionsFile.TabIndex = 0;
            // 
            // btnBrowseforOptionsFile
            // 
            this.btnBrowseforOptionsFile.Location = new System.Drawing.Point(637, 44);
            this.btnBrowseforOptionsFile.Name = "btnBrowseforOptionsFile";
            this.btnBrowseforOptionsFile.Size = new System.Drawing.Size(37, 27);
            this.btnBrowseforOptionsFile.TabIndex = 1;
            this.btnBrowseforOptionsFile.Text = "...";
            this.toolTip1.SetToolTip(this.btnBrowseforOptionsFile, "Browse for Options file to backup");
            this.btnBrowseforOptionsFile.UseVisualStyleBackColor = true;
            this.btnBrowseforOptionsFile.Click += new System.EventHandler(this.btnBrowseforOptionsFile_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(637, 77);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(75, 34);
            this.btnBackup.TabIndex = 2;
            this.btnBackup.Text = "Save PCSs";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnBrowseForPCSBackup
            // 
            this.btnBrowseForPCSBackup.Location = new System.Drawing.Point(637, 50);
            this.btnBrowseForPCSBackup.Name = "btnBrowseForPCSBackup";
            this.btnBrowseForPCSBackup.Size = new System.Drawing.Size(37, 26);
            this.btnBrowseForPCSBackup.TabIndex = 4;
            this.btnBrowseForPCSBackup.Text = "...";
            this.toolTip1.SetToolTip(this.btnBrowseForPCSBackup, "Browse for the backup file");
            this.btnBrowseForPCSBackup.UseVisualStyleBackColor = true;
            this.btnBrowseForPCSBackup.Click += new System.EventHandler(this.btnBrowseForPCSBackup_Click);
            // 
            // txtBackupFilePath
            // 
            this.txtBackupFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBackupFilePath.Location = new System.Drawing.Point(14, 51);
            this.txtBackupFilePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBackupFilePath.Name = "txtBackupFilePath";
            this.txtBackupFilePath.Size = new System.Drawing.Size(617, 25);
            this.txtBackupFilePath.TabIndex = 3;
            // 
            // btnBrowseForOptionsFileToSave
            // 
            this.btnBrowseForOptionsFileToSave.Location = new System.Drawing.Point(637, 113);
            this.btnBrowseForOptionsFileToSave.Name = "btnBrowseForOptionsFileToSave";
            this.btnBrowseForOptionsFileToSave.Size = new System.Drawing.Size(37, 26);
            this.btnBrowseForOptionsFileToSave.TabIndex = 6;
            this.btnBrowseForOptionsFileToSave.Text = "...";
            this.toolTip1.SetToolTip(this.btnBrowseForOptionsFileToSave, "Browse for Options file to restore to");
            this.btnBrowseForOptionsFileToSave.UseVisualStyleBackColor = true;
            this.btnBrowseForOptionsFileToSave.Click += new System.EventHandler(this.btnBrowseForOptionsFileToSave_Click);
            // 
            // txtPathToSaveTo
            // 
            this.txtPathToSaveTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPathToSaveTo.Location = new System.Drawing.Point(14, 113);
            this.txtPathToSaveTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPathToSaveTo.Name = "txtPathToSaveTo";
            this.txtPathToSaveTo.Size = new System.Drawing.Size(617, 25);
            this.txtPathToSaveTo.TabIndex = 5;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(582, 145);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(130, 34);
            this.btnInsert.TabIndex = 7;
            this.btnInsert.Text = "Insert into Target";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(236, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "Location of Options XML file to backup";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txtPCSNode
            // 
            this.txtPCSNode.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPCSNode.Location = new System.Drawing.Point(0, 0);
            this.txtPCSNode.Multiline = true;
            this.txtPCSNode.Name = "txtPCSNode";
            this.txtPCSNode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPCSNode.Size = new System.Drawing.Size(345, 226);
            this.txtPCSNode.TabIndex = 9;
            // 
            // btnOpenInEditor
            // 
            this.btnOpenInEditor.Location = new System.Drawing.Point(421, 146);
            this.btnOpenInEditor.Name = "btnOpenInEditor";
            this.btnOpenInEditor.Size = new System.Drawing.Size(135, 34);
            this.btnOpenInEditor.TabIndex = 11;
            this.btnOpenInEditor.Text = "Open in Editor";
            this.btnOpenInEditor.UseVisualStyleBackColor = true;
            this.btnOpenInEditor.Visible = false;
            this.btnOpenInEditor.Click += new System.EventHandler(this.btnOpenInEditor_Click);
            // 
            // txtTargetXML
            // 
            this.txtTargetXML.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTargetXML.Location = new System.Drawing.Point(351, 0);
            this.txtTargetXML.Multiline = true;
            this.txtTargetXML.Name = "txtTargetXML";
            this.txtTargetXML.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTargetXML.Size = new System.Drawing.Size(361, 226);
            this.txtTargetXML.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtPCSNode);
            this.panel1.Controls.Add(this.txtTargetXML);
            this.panel1.Location = new System.Drawing.Point(15, 388);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(712, 226);
            this.panel1.TabIndex = 13;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLblVersion});
            this.statusStrip1.Location = new System.Drawing.Point(0, 638);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(745, 22);
            this.statusStrip1.TabIndex = 14;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsLblVersion
            // 
            this.tsLblVersion.Name = "tsLblVersion";
            this.tsLblVersion.Size = new System.Drawing.Size(118, 17);
            this.tsLblVersion.Text = "toolStripStatusLabel1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(745, 24);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textPanesToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // textPanesToolStripMenuItem
            // 
            this.textPanesToolStripMenuItem.Name = "textPanesToolStripMenuItem";
            this.textPanesToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.textPanesToolStripMenuItem.Text = "Text panes";
            this.textPanesToolStripMenuItem.Click += new System.EventHandler(this.textPanesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlineHelpToolStripMenuItem,
            this.feedbackToolStripMenuItem,
            this.aboutReleaseNotesToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // onlineHelpToolStripMenuItem
            // 
            this.onlineHelpToolStripMenuItem.Name = "onlineHelpToolStripMenuItem";
            this.onlineHelpToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.onlineHelpToolStripMenuItem.Text = "Online Help";
            this.onlineHelpToolStripMenuItem.Click += new System.EventHandler(this.onlineHelpToolStripMenuItem_Click);
            // 
            // feedbackToolStripMenuItem
            // 
            this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
            this.feedbackToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.feedbackToolStripMenuItem.Text = "Feedback";
            this.feedbackToolStripMenuItem.Click += new System.EventHandler(this.feedbackToolStripMenuItem_Click);
            // 
            // aboutReleaseNotesToolStripMenuItem
            // 
            this.aboutReleaseNotesToolStripMenuItem.Name = "aboutReleaseNotesToolStripMenuItem";
            this.aboutReleaseNotesToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.aboutReleaseNotesToolStripMenuItem.Text = "About / Release Notes";
            this.aboutReleaseNotesToolStripMenuItem.Click += new System.EventHandler(this.aboutReleaseNotesToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(167, 17);
            this.label2.TabIndex = 16;
            this.label2.Text = "Location of existing backup";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(183, 17);
            this.label3.TabIndex = 17;
            this.label3.Text = "Location of target Options file";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCopyToClipboard);
            this.groupBox1.Controls.Add(this.btnShowInExplorerBU);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtOptionsFile);
            this.groupBox1.Controls.Add(this.btnBrowseforOptionsFile);
            this.groupBox1.Controls.Add(this.btnBackup);
            this.groupBox1.Location = new System.Drawing.Point(15, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(718, 122);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Backup";
            // 
            // btnShowInExplorerBU
            // 
            this.btnShowInExplorerBU.Image = global::PCS_Backup_Restore.Properties.Resources.explorer;
            this.btnShowInExplorerBU.Location = new System.Drawing.Point(675, 44);
            this.btnShowInExplorerBU.Name = "btnShowInExplorerBU";
            this.btnShowInExplorerBU.Size = new System.Drawing.Size(37, 27);
            this.btnShowInExplorerBU.TabIndex = 20;
            this.toolTip1.SetToolTip(this.btnShowInExplorerBU, "Show in File Explorer");
            this.btnShowInExplorerBU.UseVisualStyleBackColor = true;
            this.btnShowInExplorerBU.Click += new System.EventHandler(this.btnShowInExplorerBU_Click);
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.Location = new System.Drawing.Point(556, 77);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(75, 34);
            this.btnCopyToClipboard.TabIndex = 23;
            this.btnCopyToClipboard.Text = "Copy";
            this.toolTip1.SetToolTip(this.btnCopyToClipboard, "Copy to clipboard");
            this.btnCopyToClipboard.UseVisualStyleBackColor = true;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.btnCopyToClipboard_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnShowInExplorerTarget);
            this.groupBox2.Controls.Add(this.btnShowInExplorerEBU);
            this.groupBox2.Controls.Add(this.txtBackupFilePath);
            this.groupBox2.Controls.Add(this.btnBrowseForPCSBackup);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtPathToSaveTo);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.btnBrowseForOptionsFileToSave);
            this.groupBox2.Controls.Add(this.btnInsert);
            this.groupBox2.Controls.Add(this.btnOpenInEditor);
            this.groupBox2.Location = new System.Drawing.Point(15, 181);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(718, 191);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Restore";
            // 
            // btnShowInExplorerTarget
            // 
            this.btnShowInExplorerTarget.Image = global::PCS_Backup_Restore.Properties.Resources.explorer;
            this.btnShowInExplorerTarget.Location = new System.Drawing.Point(675, 113);
            this.btnShowInExplorerTarget.Name = "btnShowInExplorerTarget";
            this.btnShowInExplorerTarget.Size = new System.Drawing.Size(37, 26);
            this.btnShowInExplorerTarget.TabIndex = 22;
            this.toolTip1.SetToolTip(this.btnShowInExplorerTarget, "Show in File Explorer");
            this.btnShowInExplorerTarget.UseVisualStyleBackColor = true;
            this.btnShowInExplorerTarget.Click += new System.EventHandler(this.btnShowInExplorerTarget_Click);
            // 
            // btnShowInExplorerEBU
            // 
            this.btnShowInExplorerEBU.Image = global::PCS_Backup_Restore.Properties.Resources.explorer;
            this.btnShowInExplorerEBU.Location = new System.Drawing.Point(675, 50);
            this.btnShowInExplorerEBU.Name = "btnShowInExplorerEBU";
            this.btnShowInExplorerEBU.Size = new System.Drawing.Size(37, 26);
            this.btnShowInExplorerEBU.TabIndex = 21;
            this.toolTip1.SetToolTip(this.btnShowInExplorerEBU, "Show in File Explorer");
            this.btnShowInExplorerEBU.UseVisualStyleBackColor = true;
            this.btnShowInExplorerEBU.Click += new System.EventHandler(this.btnShowInExplorerEBU_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 660);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximumSize = new System.Drawing.Size(761, 699);
            this.MinimumSize = new System.Drawing.Size(761, 446);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtOptionsFile;
        private System.Windows.Forms.Button btnBrowseforOptionsFile;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button btnBrowseForPCSBackup;
        private System.Windows.Forms.TextBox txtBackupFilePath;
        private System.Windows.Forms.Button btnBrowseForOptionsFileToSave;
        private System.Windows.Forms.TextBox txtPathToSaveTo;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox txtPCSNode;
        private System.Windows.Forms.Button btnOpenInEditor;
        private System.Windows.Forms.TextBox txtTargetXML;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsLblVersion;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnShowInExplorerBU;
        private System.Windows.Forms.Button btnCopyToClipboard;
        private System.Windows.Forms.Button btnShowInExplorerEBU;
        private System.Windows.Forms.Button btnShowInExplorerTarget;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutReleaseNotesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textPanesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineHelpToolStripMenuItem;
    }
}

/*
 * Lets the user edit the launcher's user-scoped settings. On load, each stored value is copied
 * into its check box or into the frequency list. OK copies every control back and saves the
 * settings. Cancel is the form's CancelButton with DialogResult.Cancel, so it closes the dialog
 * without writing any setting. InitializeComponent builds the controls, and the seven check boxes
 * are made through NewCheckBox.
 */
using System;
using System.Windows.Forms;

namespace DalriLin
{
    /// <summary>
    /// The Options dialog: one control for each user setting. OK saves the choices, Cancel
    /// leaves the settings as they were.
    /// </summary>
    public class Options : Form
    {
        private CheckBox chkStartMinimized;
        private CheckBox chkStartNoDoze;
        private CheckBox chkMinimizeWhenClosed;
        private CheckBox chkDoNotShowMissingApps;
        private CheckBox chkCheckWebConfig;
        private CheckBox chkSilentCheck;
        private CheckBox chkUnattendedCheck;
        private Label lblWebConfigFrequency;
        private ComboBox cboWebConfigFrequency;
        private Button btnOK;
        private Button btnCancel;

        public Options()
        {
            InitializeComponent();
        }

        private void Options_Load(object sender, EventArgs e)
        {
            chkStartMinimized.Checked = Properties.Settings.Default.StartMinimized;
            chkStartNoDoze.Checked = Properties.Settings.Default.StartNoDoze;
            chkMinimizeWhenClosed.Checked = Properties.Settings.Default.MinimizeWhenClosed;
            chkDoNotShowMissingApps.Checked = Properties.Settings.Default.DoNotShowMissingApps;
            chkCheckWebConfig.Checked = Properties.Settings.Default.CheckWebConfig;
            chkSilentCheck.Checked = Properties.Settings.Default.SilentCheck;
            chkUnattendedCheck.Checked = Properties.Settings.Default.UnattendedCheck;
            // SelectedItem matches a list item by equality. The default value "Never" is the first
            // entry, so a fresh settings file selects it.
            cboWebConfigFrequency.SelectedItem = Properties.Settings.Default.WebConfigFrequency;
        }

        /// <summary>
        /// Writes all eight values back in one pass, then Save persists them. The OK button has no
        /// DialogResult, so Close is what ends the dialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.StartMinimized = chkStartMinimized.Checked;
            Properties.Settings.Default.StartNoDoze = chkStartNoDoze.Checked;
            Properties.Settings.Default.MinimizeWhenClosed = chkMinimizeWhenClosed.Checked;
            Properties.Settings.Default.DoNotShowMissingApps = chkDoNotShowMissingApps.Checked;
            Properties.Settings.Default.CheckWebConfig = chkCheckWebConfig.Checked;
            Properties.Settings.Default.SilentCheck = chkSilentCheck.Checked;
            Properties.Settings.Default.UnattendedCheck = chkUnattendedCheck.Checked;
            // The list is DropDownList, so the selected item is always one of the strings added in
            // InitializeComponent.
            Properties.Settings.Default.WebConfigFrequency = (string)cboWebConfigFrequency.SelectedItem;
            Properties.Settings.Default.Save();
            this.Close();
        }

        /// <summary>
        /// Builds one auto-sized check box at the left margin. Callers pass tops 23 pixels apart
        /// (12, 35, 58 and so on up to 150), which stacks the boxes above the frequency label at
        /// 180.
        /// </summary>
        private static CheckBox NewCheckBox(string name, string text, int top)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.AutoSize = true;
            checkBox.Location = new System.Drawing.Point(12, top);
            checkBox.Name = name;
            checkBox.Text = text;
            return checkBox;
        }

        private void InitializeComponent()
        {
            this.chkStartMinimized = NewCheckBox("chkStartMinimized", "Start minimized", 12);
            this.chkStartNoDoze = NewCheckBox("chkStartNoDoze", "Suspend the screensaver at start", 35);
            this.chkMinimizeWhenClosed = NewCheckBox("chkMinimizeWhenClosed", "Minimize when closed", 58);
            this.chkDoNotShowMissingApps = NewCheckBox("chkDoNotShowMissingApps", "Do not show tools that are not installed", 81);
            this.chkCheckWebConfig = NewCheckBox("chkCheckWebConfig", "Check for Web.config on staging at start", 104);
            this.chkSilentCheck = NewCheckBox("chkSilentCheck", "Silent check (no message when Web.config is in place)", 127);
            this.chkUnattendedCheck = NewCheckBox("chkUnattendedCheck", "Unattended check (restore a missing Web.config without asking)", 150);
            this.lblWebConfigFrequency = new System.Windows.Forms.Label();
            this.cboWebConfigFrequency = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWebConfigFrequency
            // 
            this.lblWebConfigFrequency.AutoSize = true;
            this.lblWebConfigFrequency.Location = new System.Drawing.Point(12, 180);
            this.lblWebConfigFrequency.Name = "lblWebConfigFrequency";
            this.lblWebConfigFrequency.Text = "Check for Web.config every:";
            // 
            // cboWebConfigFrequency
            // 
            this.cboWebConfigFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWebConfigFrequency.Items.AddRange(new object[] {
            "Never",
            "1 minute",
            "10 minutes",
            "30 minutes",
            "1 hour",
            "2 hours",
            "4 hours",
            "8 hours"});
            this.cboWebConfigFrequency.Location = new System.Drawing.Point(180, 177);
            this.cboWebConfigFrequency.Name = "cboWebConfigFrequency";
            this.cboWebConfigFrequency.Size = new System.Drawing.Size(150, 21);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(274, 215);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(355, 215);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // Options
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(442, 250);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.chkStartMinimized,
            this.chkStartNoDoze,
            this.chkMinimizeWhenClosed,
            this.chkDoNotShowMissingApps,
            this.chkCheckWebConfig,
            this.chkSilentCheck,
            this.chkUnattendedCheck,
            this.lblWebConfigFrequency,
            this.cboWebConfigFrequency,
            this.btnOK,
            this.btnCancel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.Options_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

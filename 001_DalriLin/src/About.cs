/*
 * Shows a fixed-size dialog holding the running application's product name and version, filled in
 * when the form loads. OK closes it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// The About / Release Notes dialog: the program's name and version and an OK button. The
/// launcher and the backup tool both show it, so it stands outside their namespaces.
/// </summary>
public class About : Form
{
    private Label lblProduct;
    private Label lblVersion;
    private Button btnOK;

    public About()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Runs after InitializeComponent has created the labels. The title and both labels come from
    /// the product name and version of the running application.
    /// </summary>
    private void About_Load(object sender, EventArgs e)
    {
        this.Text = "About " + Application.ProductName;
        this.lblProduct.Text = Application.ProductName;
        this.lblVersion.Text = "Version: " + Application.ProductVersion;
    }

    private void InitializeComponent()
    {
        this.lblProduct = new System.Windows.Forms.Label();
        this.lblVersion = new System.Windows.Forms.Label();
        this.btnOK = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // lblProduct
        // 
        this.lblProduct.AutoSize = true;
        this.lblProduct.Location = new System.Drawing.Point(12, 15);
        this.lblProduct.Name = "lblProduct";
        // 
        // lblVersion
        // 
        this.lblVersion.AutoSize = true;
        this.lblVersion.Location = new System.Drawing.Point(12, 40);
        this.lblVersion.Name = "lblVersion";
        // 
        // btnOK
        // 
        this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btnOK.Location = new System.Drawing.Point(197, 70);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(75, 23);
        this.btnOK.Text = "OK";
        this.btnOK.UseVisualStyleBackColor = true;
        // 
        // About
        // 
        this.AcceptButton = this.btnOK;
        this.ClientSize = new System.Drawing.Size(284, 105);
        this.Controls.Add(this.lblProduct);
        this.Controls.Add(this.lblVersion);
        this.Controls.Add(this.btnOK);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "About";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Load += new System.EventHandler(this.About_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

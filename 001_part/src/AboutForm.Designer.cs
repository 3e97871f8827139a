using System.Windows.Forms;

public sealed partial class AboutForm : Form
{
    private void InitializeComponent()
    {
        this.arrowPt = new System.Windows.Forms.Panel();
        this.arrowPic = new System.Windows.Forms.PictureBox();
        this.titleLabel = new System.Windows.Forms.Label();
        this.versionLabel = new System.Windows.Forms.Label();
        this.copyrightLabel = new System.Windows.Forms.Label();
        this.companyLabel = new System.Windows.Forms.Label();
        this.websiteLabel = new System.Windows.Forms.Label();
        this.licenseLabel = new System.Windows.Forms.Label();
        this.Label2 = new System.Windows.Forms.Label();
        this.arrowPt.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.arrowPic)).BeginInit();
        this.SuspendLayout();
        // 
        // arrowPt
        // 
        this.arrowPt.Controls.Add(this.arrowPic);
        this.arrowPt.Location = new System.Drawing.Point(12, 12);
        this.arrowPt.Name = "arrowPt";
        this.arrowPt.Size = new System.Drawing.Size(64, 64);
        this.arrowPt.TabIndex = 0;
        this.arrowPic.Dock = System.Windows.Forms.DockStyle.Fill;
        this.arrowPic.Name = "arrowPic";
        this.arrowPic.TabIndex = 0;
        this.arrowPic.TabStop = false;
        // 
        // Labels, one a row beside the picture
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.Location = new System.Drawing.Point(88, 12);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Text = "Title";
        this.versionLabel.AutoSize = true;
        this.versionLabel.Location = new System.Drawing.Point(88, 34);
        this.versionLabel.Name = "versionLabel";
        this.versionLabel.Text = "Version";
        this.copyrightLabel.AutoSize = true;
        this.copyrightLabel.Location = new System.Drawing.Point(88, 56);
        this.copyrightLabel.Name = "copyrightLabel";
        this.copyrightLabel.Text = "Copyright";
        this.companyLabel.AutoSize = true;
        this.companyLabel.Location = new System.Drawing.Point(88, 78);
        this.companyLabel.Name = "companyLabel";
        this.companyLabel.Text = "Company";
        this.websiteLabel.AutoSize = true;
        this.websiteLabel.Location = new System.Drawing.Point(88, 100);
        this.websiteLabel.Name = "websiteLabel";
        this.websiteLabel.Text = "Website";
        this.licenseLabel.AutoSize = true;
        this.licenseLabel.Location = new System.Drawing.Point(88, 122);
        this.licenseLabel.Name = "licenseLabel";
        this.licenseLabel.Text = "License";
        this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Label2.Location = new System.Drawing.Point(12, 150);
        this.Label2.Name = "Label2";
        this.Label2.Size = new System.Drawing.Size(356, 2);
        // 
        // AboutForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(380, 164);
        this.Controls.Add(this.arrowPt);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.versionLabel);
        this.Controls.Add(this.copyrightLabel);
        this.Controls.Add(this.companyLabel);
        this.Controls.Add(this.websiteLabel);
        this.Controls.Add(this.licenseLabel);
        this.Controls.Add(this.Label2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "AboutForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "About";
        this.arrowPt.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.arrowPic)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

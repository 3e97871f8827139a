using System.Windows.Forms;

public sealed partial class FilterForm : Form
{
    private void InitializeComponent()
    {
        this.Panel1 = new System.Windows.Forms.Panel();
        this.sourceLabel = new System.Windows.Forms.Label();
        this.sourceComboBox = new System.Windows.Forms.ComboBox();
        this.recursiveCheckBox = new System.Windows.Forms.CheckBox();
        this.targetLabel = new System.Windows.Forms.Label();
        this.targetComboBox = new System.Windows.Forms.ComboBox();
        this.includeHeaderCheckBox = new System.Windows.Forms.CheckBox();
        this.Panel2 = new System.Windows.Forms.Panel();
        this.formatLabel = new System.Windows.Forms.Label();
        this.formatComboBox = new System.Windows.Forms.ComboBox();
        this.encodingLabel = new System.Windows.Forms.Label();
        this.encodingComboBox = new System.Windows.Forms.ComboBox();
        this.okButton = new System.Windows.Forms.Button();
        this.Button_CANCEL = new System.Windows.Forms.Button();
        this.Panel1.SuspendLayout();
        this.Panel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // Panel1
        // 
        this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Panel1.Controls.Add(this.targetLabel);
        this.Panel1.Controls.Add(this.targetComboBox);
        this.Panel1.Controls.Add(this.includeHeaderCheckBox);
        this.Panel1.Controls.Add(this.sourceLabel);
        this.Panel1.Controls.Add(this.sourceComboBox);
        this.Panel1.Controls.Add(this.recursiveCheckBox);
        this.Panel1.Location = new System.Drawing.Point(12, 12);
        this.Panel1.Name = "Panel1";
        this.Panel1.Size = new System.Drawing.Size(300, 64);
        this.Panel1.TabIndex = 0;
        this.targetLabel.AutoSize = true;
        this.targetLabel.Location = new System.Drawing.Point(6, 8);
        this.targetLabel.Name = "targetLabel";
        this.targetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.targetComboBox.Location = new System.Drawing.Point(90, 5);
        this.targetComboBox.Name = "targetComboBox";
        this.targetComboBox.Size = new System.Drawing.Size(100, 21);
        this.targetComboBox.TabIndex = 0;
        this.includeHeaderCheckBox.AutoSize = true;
        this.includeHeaderCheckBox.Location = new System.Drawing.Point(200, 7);
        this.includeHeaderCheckBox.Name = "includeHeaderCheckBox";
        this.includeHeaderCheckBox.TabIndex = 1;
        this.includeHeaderCheckBox.UseVisualStyleBackColor = true;
        this.sourceLabel.AutoSize = true;
        this.sourceLabel.Location = new System.Drawing.Point(6, 37);
        this.sourceLabel.Name = "sourceLabel";
        this.sourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.sourceComboBox.Location = new System.Drawing.Point(90, 34);
        this.sourceComboBox.Name = "sourceComboBox";
        this.sourceComboBox.Size = new System.Drawing.Size(100, 21);
        this.sourceComboBox.TabIndex = 2;
        this.recursiveCheckBox.AutoSize = true;
        this.recursiveCheckBox.Location = new System.Drawing.Point(200, 36);
        this.recursiveCheckBox.Name = "recursiveCheckBox";
        this.recursiveCheckBox.TabIndex = 3;
        this.recursiveCheckBox.UseVisualStyleBackColor = true;
        // 
        // Panel2
        // 
        this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Panel2.Controls.Add(this.encodingLabel);
        this.Panel2.Controls.Add(this.encodingComboBox);
        this.Panel2.Controls.Add(this.formatLabel);
        this.Panel2.Controls.Add(this.formatComboBox);
        this.Panel2.Location = new System.Drawing.Point(12, 84);
        this.Panel2.Name = "Panel2";
        this.Panel2.Size = new System.Drawing.Size(300, 64);
        this.Panel2.TabIndex = 1;
        this.encodingLabel.AutoSize = true;
        this.encodingLabel.Location = new System.Drawing.Point(6, 8);
        this.encodingLabel.Name = "encodingLabel";
        this.encodingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.encodingComboBox.Location = new System.Drawing.Point(90, 5);
        this.encodingComboBox.Name = "encodingComboBox";
        this.encodingComboBox.Size = new System.Drawing.Size(100, 21);
        this.encodingComboBox.TabIndex = 0;
        this.formatLabel.AutoSize = true;
        this.formatLabel.Location = new System.Drawing.Point(6, 37);
        this.formatLabel.Name = "formatLabel";
        this.formatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.formatComboBox.Location = new System.Drawing.Point(90, 34);
        this.formatComboBox.Name = "formatComboBox";
        this.formatComboBox.Size = new System.Drawing.Size(100, 21);
        this.formatComboBox.TabIndex = 1;
        // 
        // okButton, Button_CANCEL
        // 
        this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.okButton.Location = new System.Drawing.Point(156, 156);
        this.okButton.Name = "okButton";
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 2;
        this.okButton.UseVisualStyleBackColor = true;
        this.Button_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Button_CANCEL.Location = new System.Drawing.Point(237, 156);
        this.Button_CANCEL.Name = "Button_CANCEL";
        this.Button_CANCEL.Size = new System.Drawing.Size(75, 23);
        this.Button_CANCEL.TabIndex = 3;
        this.Button_CANCEL.Text = "Cancel";
        this.Button_CANCEL.UseVisualStyleBackColor = true;
        // 
        // FilterForm
        // 
        this.AcceptButton = this.okButton;
        this.CancelButton = this.Button_CANCEL;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(324, 191);
        this.Controls.Add(this.Panel1);
        this.Controls.Add(this.Panel2);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.Button_CANCEL);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FilterForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Panel1.ResumeLayout(false);
        this.Panel1.PerformLayout();
        this.Panel2.ResumeLayout(false);
        this.Panel2.PerformLayout();
        this.ResumeLayout(false);
    }
}

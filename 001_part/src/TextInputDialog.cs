/*
 * A modal dialog with one rich text box for free text. OK sets the result to OK, which closes a
 * modally shown dialog, and any other close reports Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class TextInputDialog : Form
{
	public TextInputDialog()
	{
		this.InitializeComponent();
		this.DialogResult = DialogResult.Cancel;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.textPanel = new Panel();
		this.InputText = new RichTextBox();
		this.okButton = new Button();
		this.textPanel.SuspendLayout();
		base.SuspendLayout();
		this.textPanel.Controls.Add(this.InputText);
		this.textPanel.Location = new Point(6, 6);
		this.textPanel.Name = StringTable.Get(829668866);
		this.textPanel.Size = new Size(390, 269);
		this.textPanel.TabIndex = 0;
		this.InputText.Dock = DockStyle.Fill;
		this.InputText.Font = new Font(StringTable.Get(829668883), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.InputText.Location = new Point(0, 0);
		this.InputText.Name = StringTable.Get(829668965);
		this.InputText.Size = new Size(390, 269);
		this.InputText.TabIndex = 0;
		this.InputText.Text = string.Empty;
		this.okButton.Location = new Point(163, 283);
		this.okButton.Name = StringTable.Get(829665754);
		this.okButton.Size = new Size(82, 23);
		this.okButton.TabIndex = 1;
		this.okButton.Text = StringTable.Get(829665578);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += this.OkButton_Click;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(403, 314);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.textPanel);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.Get(829668986);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.Get(829668936);
		this.textPanel.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.OK;
	}

	private Panel textPanel;

	public RichTextBox InputText;

	private Button okButton;

	private IContainer components = null;
}

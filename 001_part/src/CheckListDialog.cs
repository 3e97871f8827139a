/*
 * A modal dialog showing a checkable, detail-view list. It returns OK only through its button, and
 * a select-all check box checks or unchecks every row at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class CheckListDialog : Form
{
	public CheckListDialog()
	{
		this.InitializeComponent();
		// The result starts as Cancel, so closing the dialog any other way reports Cancel.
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
		this.ItemList = new ListView();
		this.okButton = new Button();
		this.SelectAllCheckBox = new CheckBox();
		base.SuspendLayout();
		this.ItemList.Activation = ItemActivation.OneClick;
		this.ItemList.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
		this.ItemList.CheckBoxes = true;
		this.ItemList.FullRowSelect = true;
		this.ItemList.Location = new Point(6, 6);
		this.ItemList.Name = StringTable.Get(829669011);
		this.ItemList.Size = new Size(465, 294);
		this.ItemList.TabIndex = 0;
		this.ItemList.UseCompatibleStateImageBehavior = false;
		this.ItemList.View = View.Details;
		this.okButton.Location = new Point(488, 264);
		this.okButton.Name = StringTable.Get(829669097);
		this.okButton.Size = new Size(90, 23);
		this.okButton.TabIndex = 1;
		this.okButton.Text = StringTable.Get(829665578);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += this.OkButton_Click;
		this.SelectAllCheckBox.AutoSize = true;
		this.SelectAllCheckBox.Location = new Point(482, 237);
		this.SelectAllCheckBox.Name = StringTable.Get(829669117);
		this.SelectAllCheckBox.Size = new Size(102, 17);
		this.SelectAllCheckBox.TabIndex = 2;
		this.SelectAllCheckBox.Text = StringTable.Get(829669083);
		this.SelectAllCheckBox.UseVisualStyleBackColor = true;
		this.SelectAllCheckBox.CheckedChanged += this.SelectAllCheckBox_CheckedChanged;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(594, 304);
		base.Controls.Add(this.SelectAllCheckBox);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.ItemList);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.Get(829668913);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.OK;
		base.Close();
	}

	private void SelectAllCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		// Unchecking the box also clears rows the user checked one by one.
		if (this.SelectAllCheckBox.Checked)
		{
			foreach (ListViewItem item in this.ItemList.Items)
			{
				item.Checked = true;
			}
			return;
		}
		foreach (ListViewItem item in this.ItemList.Items)
		{
			item.Checked = false;
		}
	}

	public ListView ItemList;

	private Button okButton;

	public CheckBox SelectAllCheckBox;

	private IContainer components = null;
}

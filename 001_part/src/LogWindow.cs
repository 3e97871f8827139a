/*
 * A resizable log window with a rich text box exposed through public fields. Its context menu
 * either clears the text or toggles an alert mode, which turns the form's foreground red and swaps
 * the title between two public strings. A close by the user only hides it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class LogWindow : Form
{
	public LogWindow()
	{
		this.InitializeComponent();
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
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(LogWindow));
		this.contextMenu = new ContextMenuStrip(this.components);
		this.AlertModeMenuItem = new ToolStripMenuItem();
		this.ClearMenuItem = new ToolStripMenuItem();
		this.LogTextBox = new RichTextBox();
		this.contextMenu.SuspendLayout();
		base.SuspendLayout();
		this.contextMenu.Items.AddRange(new ToolStripItem[]
		{
			this.AlertModeMenuItem,
			this.ClearMenuItem
		});
		this.contextMenu.Name = StringTable.Get(829669319);
		this.contextMenu.Size = new Size(229, 48);
		this.AlertModeMenuItem.CheckOnClick = true;
		this.AlertModeMenuItem.Name = StringTable.Get(829669154);
		this.AlertModeMenuItem.Size = new Size(228, 22);
		this.AlertModeMenuItem.Text = StringTable.Get(829669128);
		this.AlertModeMenuItem.CheckedChanged += this.AlertModeMenuItem_CheckedChanged;
		this.ClearMenuItem.Name = StringTable.Get(829669230);
		this.ClearMenuItem.Size = new Size(228, 22);
		this.ClearMenuItem.Text = StringTable.Get(829669196);
		this.ClearMenuItem.Click += this.ClearMenuItem_Click;
		this.LogTextBox.BackColor = SystemColors.Info;
		this.LogTextBox.ContextMenuStrip = this.contextMenu;
		this.LogTextBox.Dock = DockStyle.Fill;
		this.LogTextBox.Font = new Font(StringTable.Get(829668883), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LogTextBox.Location = new Point(0, 0);
		this.LogTextBox.Name = StringTable.Get(829668520);
		this.LogTextBox.Size = new Size(472, 453);
		this.LogTextBox.TabIndex = 0;
		this.LogTextBox.WordWrap = false;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(472, 453);
		base.Controls.Add(this.LogTextBox);
		base.Icon = (Icon)resources.GetObject(StringTable.Get(829668542));
		base.MinimumSize = new Size(240, 240);
		base.Name = StringTable.Get(829668495);
		base.StartPosition = FormStartPosition.Manual;
		this.Text = this.NormalTitle;
		base.FormClosing += this.LogWindow_FormClosing;
		this.contextMenu.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	/// <summary>
	/// A close by the user is cancelled and turned into a hide, so the log text survives and the
	/// window can be shown again. Application exit and shutdown close it.
	/// </summary>
	private void LogWindow_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (e.CloseReason == CloseReason.UserClosing)
		{
			this.Hide();
			e.Cancel = true;
		}
	}

	private void ClearMenuItem_Click(object sender, EventArgs e)
	{
		this.LogTextBox.Clear();
	}

	private void AlertModeMenuItem_CheckedChanged(object sender, EventArgs e)
	{
		// The title follows the toggle, so a NormalTitle changed after construction appears only
		// when alert mode is switched off.
		if (this.AlertModeMenuItem.Checked)
		{
			this.ForeColor = Color.Red;
			this.Text = this.AlertTitle;
			return;
		}
		this.ForeColor = SystemColors.ControlText;
		this.Text = this.NormalTitle;
	}

	private ContextMenuStrip contextMenu;

	public ToolStripMenuItem AlertModeMenuItem;

	public RichTextBox LogTextBox;

	public ToolStripMenuItem ClearMenuItem;

	private IContainer components = null;

	/// <summary>
	/// Field initializers run before the constructor body, so this is already set when
	/// InitializeComponent copies it into the title.
	/// </summary>
	public string NormalTitle = StringTable.Get(829669290);

	public string AlertTitle = StringTable.Get(829669311);
}

using System.Windows.Forms;
using System.ComponentModel;

public sealed partial class FileListForm : Form
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
        this.ItemList = new System.Windows.Forms.ListView();
        this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
        this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
        this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
        this.ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
        this.ColumnHeader5 = new System.Windows.Forms.ColumnHeader();
        this.ColumnHeader6 = new System.Windows.Forms.ColumnHeader();
        this.ColumnHeader7 = new System.Windows.Forms.ColumnHeader();
        this.ColumnHeader9 = new System.Windows.Forms.ColumnHeader();
        this.DetailList = new System.Windows.Forms.ListView();
        this.ColumnHeader10 = new System.Windows.Forms.ColumnHeader();
        this.ColumnHeader11 = new System.Windows.Forms.ColumnHeader();
        this.addMenu = new System.Windows.Forms.MenuStrip();
        this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.EditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ToolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.OptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ImportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.SelectButton = new System.Windows.Forms.Button();
        this.BrowseButton = new System.Windows.Forms.Button();
        this.RefreshButton = new System.Windows.Forms.Button();
        this.StatusLabel = new System.Windows.Forms.Label();
        this.FilterComboBox = new System.Windows.Forms.ComboBox();
        ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).BeginInit();
        this.SplitContainer1.Panel1.SuspendLayout();
        this.SplitContainer1.Panel2.SuspendLayout();
        this.SplitContainer1.SuspendLayout();
        this.addMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // SplitContainer1
        // 
        this.SplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.SplitContainer1.Location = new System.Drawing.Point(0, 27);
        this.SplitContainer1.Name = "SplitContainer1";
        this.SplitContainer1.Panel1.Controls.Add(this.ItemList);
        this.SplitContainer1.Panel2.Controls.Add(this.DetailList);
        this.SplitContainer1.Size = new System.Drawing.Size(784, 380);
        this.SplitContainer1.SplitterDistance = 520;
        this.SplitContainer1.TabIndex = 0;
        // 
        // ItemList
        // 
        this.ItemList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader1,
            this.ColumnHeader2,
            this.ColumnHeader3,
            this.ColumnHeader4,
            this.ColumnHeader5,
            this.ColumnHeader6,
            this.ColumnHeader7,
            this.ColumnHeader9});
        this.ItemList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ItemList.FullRowSelect = true;
        this.ItemList.GridLines = true;
        this.ItemList.HideSelection = false;
        this.ItemList.Name = "ItemList";
        this.ItemList.TabIndex = 0;
        this.ItemList.UseCompatibleStateImageBehavior = false;
        this.ItemList.View = System.Windows.Forms.View.Details;
        this.ColumnHeader1.Text = "ID";
        this.ColumnHeader1.Width = 50;
        this.ColumnHeader4.Width = 90;
        this.ColumnHeader5.Width = 90;
        this.ColumnHeader6.Width = 90;
        this.ColumnHeader7.Width = 90;
        // 
        // DetailList
        // 
        this.DetailList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader10,
            this.ColumnHeader11});
        this.DetailList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.DetailList.FullRowSelect = true;
        this.DetailList.GridLines = true;
        this.DetailList.HideSelection = false;
        this.DetailList.Name = "DetailList";
        this.DetailList.TabIndex = 0;
        this.DetailList.UseCompatibleStateImageBehavior = false;
        this.DetailList.View = System.Windows.Forms.View.Details;
        this.ColumnHeader10.Text = "ID";
        this.ColumnHeader10.Width = 50;
        this.ColumnHeader11.Width = 180;
        // 
        // addMenu
        // 
        this.addMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.EditMenuItem,
            this.ViewMenuItem,
            this.ToolsMenuItem,
            this.HelpMenuItem,
            this.OptionsMenuItem,
            this.ExportMenuItem,
            this.ImportMenuItem});
        this.addMenu.Location = new System.Drawing.Point(0, 0);
        this.addMenu.Name = "addMenu";
        this.addMenu.Size = new System.Drawing.Size(784, 24);
        this.addMenu.TabIndex = 1;
        this.FileMenuItem.Name = "FileMenuItem";
        this.EditMenuItem.Name = "EditMenuItem";
        this.ViewMenuItem.Name = "ViewMenuItem";
        this.ToolsMenuItem.Name = "ToolsMenuItem";
        this.HelpMenuItem.Name = "HelpMenuItem";
        this.OptionsMenuItem.Name = "OptionsMenuItem";
        this.ExportMenuItem.Name = "ExportMenuItem";
        this.ImportMenuItem.Name = "ImportMenuItem";
        // 
        // FilterComboBox
        // 
        this.FilterComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.FilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.FilterComboBox.Location = new System.Drawing.Point(12, 418);
        this.FilterComboBox.Name = "FilterComboBox";
        this.FilterComboBox.Size = new System.Drawing.Size(160, 21);
        this.FilterComboBox.TabIndex = 2;
        // 
        // StatusLabel
        // 
        this.StatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.StatusLabel.AutoSize = true;
        this.StatusLabel.Location = new System.Drawing.Point(184, 422);
        this.StatusLabel.Name = "StatusLabel";
        this.StatusLabel.TabIndex = 3;
        // 
        // BrowseButton, RefreshButton, SelectButton
        // 
        this.BrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.BrowseButton.Location = new System.Drawing.Point(517, 417);
        this.BrowseButton.Name = "BrowseButton";
        this.BrowseButton.Size = new System.Drawing.Size(80, 23);
        this.BrowseButton.TabIndex = 4;
        this.BrowseButton.UseVisualStyleBackColor = true;
        this.RefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.RefreshButton.Location = new System.Drawing.Point(605, 417);
        this.RefreshButton.Name = "RefreshButton";
        this.RefreshButton.Size = new System.Drawing.Size(80, 23);
        this.RefreshButton.TabIndex = 5;
        this.RefreshButton.UseVisualStyleBackColor = true;
        this.SelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.SelectButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.SelectButton.Location = new System.Drawing.Point(693, 417);
        this.SelectButton.Name = "SelectButton";
        this.SelectButton.Size = new System.Drawing.Size(80, 23);
        this.SelectButton.TabIndex = 6;
        this.SelectButton.Text = "OK";
        this.SelectButton.UseVisualStyleBackColor = true;
        // 
        // FileListForm
        // 
        this.AcceptButton = this.SelectButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(784, 450);
        this.Controls.Add(this.SplitContainer1);
        this.Controls.Add(this.addMenu);
        this.Controls.Add(this.FilterComboBox);
        this.Controls.Add(this.StatusLabel);
        this.Controls.Add(this.BrowseButton);
        this.Controls.Add(this.RefreshButton);
        this.Controls.Add(this.SelectButton);
        this.MainMenuStrip = this.addMenu;
        this.Name = "FileListForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.SplitContainer1.Panel1.ResumeLayout(false);
        this.SplitContainer1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).EndInit();
        this.SplitContainer1.ResumeLayout(false);
        this.addMenu.ResumeLayout(false);
        this.addMenu.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Adds one run row to ItemList: the id, then the seven texts as sub-items 1 to 7.
    /// </summary>
    public void AddEntry(string index, string store, string firstRun, string secondRun, string thirdRun, string fourthRun, string fifthRun, string sixthRun)
    {
        ItemList.Items.Add(new ListViewItem(new string[] { index, store, firstRun, secondRun, thirdRun, fourthRun, fifthRun, sixthRun }));
    }

    /// <summary>
    /// Adds one station row to DetailList: the id and its text as sub-item 1.
    /// </summary>
    public void AddEntry(string index, string text)
    {
        DetailList.Items.Add(new ListViewItem(new string[] { index, text }));
    }

    /// <summary>
    /// The four-digit id after the highest numeric id in the list, "0000" for an empty list.
    /// </summary>
    public string NextIndex(ListView list)
    {
        int highest = -1;
        foreach (ListViewItem item in list.Items)
        {
            int id;
            if (int.TryParse(item.Text, out id) && id > highest)
            {
                highest = id;
            }
        }
        return (highest + 1).ToString("0000");
    }

    public string GetItemCount(ListView list)
    {
        return list.Items.Count.ToString();
    }
}

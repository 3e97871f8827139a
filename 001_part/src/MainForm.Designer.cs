using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Several panels share the row at y 195, and pageAPanel and pageBPanel overlap exactly.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.autoConnectCheckBox = new System.Windows.Forms.CheckBox();
        this.statusLabel = new System.Windows.Forms.Label();
        this.valueLabel = new System.Windows.Forms.Label();
        this.unitLabel = new System.Windows.Forms.Label();
        this.ToolbarPositionComboBox = new System.Windows.Forms.ComboBox();
        this.delayLabel = new System.Windows.Forms.Label();
        this.delayTrackBar = new System.Windows.Forms.TrackBar();
        this.mainContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
        this.mainContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.clearContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copyContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.AnimateCheck = new System.Windows.Forms.CheckBox();
        this.LeftPanel = new System.Windows.Forms.Panel();
        this.frameLabel = new System.Windows.Forms.Label();
        this.packetSizeLabel = new System.Windows.Forms.Label();
        this.ShowGridCheck = new System.Windows.Forms.CheckBox();
        this.WidthComboBox = new System.Windows.Forms.ComboBox();
        this.LayoutComboBox = new System.Windows.Forms.ComboBox();
        this.ConsoleCheck = new System.Windows.Forms.CheckBox();
        this.ToolTipsCheck = new System.Windows.Forms.CheckBox();
        this.binaryRadioButton = new System.Windows.Forms.RadioButton();
        this.asciiRadioButton = new System.Windows.Forms.RadioButton();
        this.FilterComboBox = new System.Windows.Forms.ComboBox();
        this.toolContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
        this.toolRunMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.LogLevelComboBox = new System.Windows.Forms.ComboBox();
        this.NameComboBox = new System.Windows.Forms.ComboBox();
        this.addressLabel = new System.Windows.Forms.Label();
        this.functionLabel = new System.Windows.Forms.Label();
        this.dataBitsLabel = new System.Windows.Forms.Label();
        this.CursorStyleComboBox = new System.Windows.Forms.ComboBox();
        this.logContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
        this.logSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.logClearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.logCopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.logFilterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.logExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.logPauseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.logResumeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.logSearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.logOptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.logCloseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.serverMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.terminatorLabel = new System.Windows.Forms.Label();
        this.KeyMapComboBox = new System.Windows.Forms.ComboBox();
        this.TrayIconCheck = new System.Windows.Forms.CheckBox();
        this.MinimizeToTrayCheck = new System.Windows.Forms.CheckBox();
        this.ChoiceComboBox = new System.Windows.Forms.ComboBox();
        this.PrimaryTextBox = new System.Windows.Forms.TextBox();
        this.PathTextBox = new System.Windows.Forms.TextBox();
        this.CurrentTimeCheck = new System.Windows.Forms.CheckBox();
        this.CompactModeCheck = new System.Windows.Forms.CheckBox();
        this.SyntaxHighlightCheck = new System.Windows.Forms.CheckBox();
        this.CountNumeric = new System.Windows.Forms.NumericUpDown();
        this.OptionCheck = new System.Windows.Forms.CheckBox();
        this.FirstNumeric = new System.Windows.Forms.NumericUpDown();
        this.BackupCheck = new System.Windows.Forms.CheckBox();
        this.portNameLabel = new System.Windows.Forms.Label();
        this.timeoutLabel = new System.Windows.Forms.Label();
        this.PortComboBox = new System.Windows.Forms.ComboBox();
        this.IntervalComboBox = new System.Windows.Forms.ComboBox();
        this.retryLabel = new System.Windows.Forms.Label();
        this.AltMenuCheck = new System.Windows.Forms.CheckBox();
        this.ShowStatusBarCheck = new System.Windows.Forms.CheckBox();
        this.ThemeComboBox = new System.Windows.Forms.ComboBox();
        this.speedLabel = new System.Windows.Forms.Label();
        this.portLabel = new System.Windows.Forms.Label();
        this.modeLabel = new System.Windows.Forms.Label();
        this.FontComboBox = new System.Windows.Forms.ComboBox();
        this.LineNumbersCheck = new System.Windows.Forms.CheckBox();
        this.EnableAltCheck = new System.Windows.Forms.CheckBox();
        this.AutoSaveCheck = new System.Windows.Forms.CheckBox();
        this.OpacityTrackBar = new System.Windows.Forms.TrackBar();
        this.ShowToolbarCheck = new System.Windows.Forms.CheckBox();
        this.openButton = new System.Windows.Forms.Button();
        this.pollTimer = new System.Windows.Forms.Timer(components);
        this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
        this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.fileOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.modelFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.fileSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.itemPickerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.hostMenuSeparatorA = new System.Windows.Forms.ToolStripSeparator();
        this.hostDisconnectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.stopBitsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.stopBitsResetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.hostRefreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.hostResetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.loadEntriesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.saveEntriesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.hostMenuSeparatorB = new System.Windows.Forms.ToolStripSeparator();
        this.resetAllFieldsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.togglePreviewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.hostMenuSeparatorC = new System.Windows.Forms.ToolStripSeparator();
        this.hostPortMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.checksumResetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.checksumMenuSeparatorA = new System.Windows.Forms.ToolStripSeparator();
        this.FirstMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.RulerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.checksumMenuSeparatorB = new System.Windows.Forms.ToolStripSeparator();
        this.ToolbarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.WrapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.serverMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.AltMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.StatusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.settingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.serialFormatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.sevenEvenTwoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.sevenOddTwoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.eightNoneOneMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.settingsMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.languageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.firstLanguageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.secondLanguageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.thirdLanguageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.editUndoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.openOptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.TopPanel = new System.Windows.Forms.Panel();
        this.TimestampComboBox = new System.Windows.Forms.ComboBox();
        this.TimestampCheck = new System.Windows.Forms.CheckBox();
        this.initPanel = new System.Windows.Forms.Panel();
        this.sessionLabel = new System.Windows.Forms.Label();
        this.sessionComboBox = new System.Windows.Forms.ComboBox();
        this.initLabelC = new System.Windows.Forms.Label();
        this.initLabelD = new System.Windows.Forms.Label();
        this.initScrollBarC = new System.Windows.Forms.HScrollBar();
        this.initScrollBarD = new System.Windows.Forms.HScrollBar();
        this.initLabelA = new System.Windows.Forms.Label();
        this.initLabelB = new System.Windows.Forms.Label();
        this.initScrollBarB = new System.Windows.Forms.HScrollBar();
        this.initScrollBarA = new System.Windows.Forms.HScrollBar();
        this.initCheckBox = new System.Windows.Forms.CheckBox();
        this.RightPanel = new System.Windows.Forms.Panel();
        this.EchoCheck = new System.Windows.Forms.CheckBox();
        this.timeoutLabelA = new System.Windows.Forms.Label();
        this.VolumeScrollBar = new System.Windows.Forms.HScrollBar();
        this.timeoutCheckBox = new System.Windows.Forms.CheckBox();
        this.noteTextBoxA = new System.Windows.Forms.TextBox();
        this.noteTextBoxB = new System.Windows.Forms.TextBox();
        this.hostPanel = new System.Windows.Forms.Panel();
        this.hostNameTextBox = new System.Windows.Forms.TextBox();
        this.hostNameLabel = new System.Windows.Forms.Label();
        this.PatternComboBox = new System.Windows.Forms.ComboBox();
        this.PrimaryValueLabel = new System.Windows.Forms.Label();
        this.SecondaryValueLabel = new System.Windows.Forms.Label();
        this.PrimaryScrollBar = new System.Windows.Forms.HScrollBar();
        this.hostLabel = new System.Windows.Forms.Label();
        this.SecondaryScrollBar = new System.Windows.Forms.HScrollBar();
        this.loginPanel = new System.Windows.Forms.Panel();
        this.serverNameLabel = new System.Windows.Forms.Label();
        this.serverLabel = new System.Windows.Forms.Label();
        this.resetButton = new System.Windows.Forms.Button();
        this.SecondFormatTextBox = new System.Windows.Forms.TextBox();
        this.passwordLabel = new System.Windows.Forms.Label();
        this.loginButton = new System.Windows.Forms.Button();
        this.FirstFormatTextBox = new System.Windows.Forms.TextBox();
        this.HexPanelComboBox = new System.Windows.Forms.ComboBox();
        this.AsciiPanelComboBox = new System.Windows.Forms.ComboBox();
        this.CountStepComboBox = new System.Windows.Forms.ComboBox();
        this.timeoutTextBox = new System.Windows.Forms.TextBox();
        this.ReceiveModeComboBox = new System.Windows.Forms.ComboBox();
        this.ItemTextBox = new System.Windows.Forms.TextBox();
        this.TitleTextBox = new System.Windows.Forms.TextBox();
        this.CommentTextBox = new System.Windows.Forms.TextBox();
        this.AuthorTextBox = new System.Windows.Forms.TextBox();
        this.NoteTextBox = new System.Windows.Forms.TextBox();
        this.LoopCheck = new System.Windows.Forms.CheckBox();
        this.EndingComboBox = new System.Windows.Forms.ComboBox();
        this.DtrCheck = new System.Windows.Forms.CheckBox();
        this.serverStatusLabel = new System.Windows.Forms.Label();
        this.RtsCheck = new System.Windows.Forms.CheckBox();
        this.SuffixComboBox = new System.Windows.Forms.ComboBox();
        this.PrefixComboBox = new System.Windows.Forms.ComboBox();
        this.dataLengthLabel = new System.Windows.Forms.Label();
        this.ProfileHintLabel = new System.Windows.Forms.Label();
        this.PrefixFormatComboBox = new System.Windows.Forms.ComboBox();
        this.packetCountLabel = new System.Windows.Forms.Label();
        this.EntrySourceComboBox = new System.Windows.Forms.ComboBox();
        this.flowModeLabel = new System.Windows.Forms.Label();
        this.flowStatusLabel = new System.Windows.Forms.Label();
        this.limitLabel = new System.Windows.Forms.Label();
        this.FilterStepComboBox = new System.Windows.Forms.ComboBox();
        this.CategoryComboBox = new System.Windows.Forms.ComboBox();
        this.NameStepComboBox = new System.Windows.Forms.ComboBox();
        this.ItemIndexLabel = new System.Windows.Forms.Label();
        this.ClearOnSendCheck = new System.Windows.Forms.CheckBox();
        this.ItemScrollBar = new System.Windows.Forms.HScrollBar();
        this.hostContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
        this.hostConnectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.DelayUpDown = new System.Windows.Forms.NumericUpDown();
        this.hostModeLabel = new System.Windows.Forms.Label();
        this.LetterComboBox = new System.Windows.Forms.ComboBox();
        this.DebugModeCheck = new System.Windows.Forms.CheckBox();
        this.pageAPanel = new System.Windows.Forms.Panel();
        this.lookupText = new System.Windows.Forms.TextBox();
        this.sessionStatusLabel = new System.Windows.Forms.Label();
        this.sessionTextBoxA = new System.Windows.Forms.TextBox();
        this.ModeComboBox = new System.Windows.Forms.ComboBox();
        this.sessionInfoLabel = new System.Windows.Forms.Label();
        this.sessionCountLabel = new System.Windows.Forms.Label();
        this.sessionEnabledCheckBox = new System.Windows.Forms.CheckBox();
        this.sessionCountNumeric = new System.Windows.Forms.NumericUpDown();
        this.pageBPanel = new System.Windows.Forms.Panel();
        this.sessionLabelB = new System.Windows.Forms.Label();
        this.sessionLabelA = new System.Windows.Forms.Label();
        this.sessionNumeric = new System.Windows.Forms.NumericUpDown();
        this.SessionStepComboBox = new System.Windows.Forms.ComboBox();
        ((System.ComponentModel.ISupportInitialize)(this.delayTrackBar)).BeginInit();
        this.mainContextMenu.SuspendLayout();
        this.LeftPanel.SuspendLayout();
        this.toolContextMenu.SuspendLayout();
        this.logContextMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CountNumeric)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FirstNumeric)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.OpacityTrackBar)).BeginInit();
        this.mainMenuStrip.SuspendLayout();
        this.TopPanel.SuspendLayout();
        this.initPanel.SuspendLayout();
        this.RightPanel.SuspendLayout();
        this.hostPanel.SuspendLayout();
        this.loginPanel.SuspendLayout();
        this.hostContextMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DelayUpDown)).BeginInit();
        this.pageAPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sessionCountNumeric)).BeginInit();
        this.pageBPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sessionNumeric)).BeginInit();
        this.SuspendLayout();
        // 
        // autoConnectCheckBox
        // 
        this.autoConnectCheckBox.AutoSize = true;
        this.autoConnectCheckBox.Location = new System.Drawing.Point(422, 4);
        this.autoConnectCheckBox.Name = "autoConnectCheckBox";
        this.autoConnectCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.autoConnectCheckBox.Size = new System.Drawing.Size(67, 17);
        this.autoConnectCheckBox.TabIndex = 123;
        this.autoConnectCheckBox.Text = "Minimum";
        this.autoConnectCheckBox.UseVisualStyleBackColor = true;
        // 
        // statusLabel
        // 
        this.statusLabel.AutoSize = true;
        this.statusLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusLabel.Location = new System.Drawing.Point(318, 406);
        this.statusLabel.Name = "statusLabel";
        this.statusLabel.Size = new System.Drawing.Size(56, 15);
        this.statusLabel.TabIndex = 137;
        this.statusLabel.Text = "0.00000";
        // 
        // valueLabel
        // 
        this.valueLabel.AutoSize = true;
        this.valueLabel.Location = new System.Drawing.Point(237, 376);
        this.valueLabel.Name = "valueLabel";
        this.valueLabel.Size = new System.Drawing.Size(53, 13);
        this.valueLabel.TabIndex = 130;
        this.valueLabel.Text = "Lot Status:";
        // 
        // unitLabel
        // 
        this.unitLabel.AutoSize = true;
        this.unitLabel.Location = new System.Drawing.Point(60, 173);
        this.unitLabel.Name = "unitLabel";
        this.unitLabel.Size = new System.Drawing.Size(29, 13);
        this.unitLabel.TabIndex = 129;
        this.unitLabel.Text = "Step:";
        // 
        // ToolbarPositionComboBox
        // 
        this.ToolbarPositionComboBox.FormattingEnabled = true;
        this.ToolbarPositionComboBox.Location = new System.Drawing.Point(12, 170);
        this.ToolbarPositionComboBox.Name = "ToolbarPositionComboBox";
        this.ToolbarPositionComboBox.Size = new System.Drawing.Size(47, 21);
        this.ToolbarPositionComboBox.TabIndex = 128;
        // 
        // delayLabel
        // 
        this.delayLabel.AutoSize = true;
        this.delayLabel.Location = new System.Drawing.Point(298, 173);
        this.delayLabel.Name = "delayLabel";
        this.delayLabel.Size = new System.Drawing.Size(13, 13);
        this.delayLabel.TabIndex = 127;
        this.delayLabel.Text = "%";
        // 
        // delayTrackBar
        // 
        this.delayTrackBar.ContextMenuStrip = this.mainContextMenu;
        this.delayTrackBar.LargeChange = 1;
        this.delayTrackBar.Location = new System.Drawing.Point(285, 116);
        this.delayTrackBar.Maximum = 4;
        this.delayTrackBar.Minimum = 1;
        this.delayTrackBar.Name = "delayTrackBar";
        this.delayTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
        this.delayTrackBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.delayTrackBar.Size = new System.Drawing.Size(45, 56);
        this.delayTrackBar.TabIndex = 126;
        this.delayTrackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
        this.delayTrackBar.Value = 1;
        this.delayTrackBar.ValueChanged += new System.EventHandler(this.ShowSlot);
        // 
        // mainContextMenu
        // 
        this.mainContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainContextMenuItem,
            this.clearContextMenuItem,
            this.copyContextMenuItem});
        this.mainContextMenu.Name = "mainContextMenu";
        this.mainContextMenu.Size = new System.Drawing.Size(174, 70);
        // 
        // mainContextMenuItem
        // 
        this.mainContextMenuItem.Name = "mainContextMenuItem";
        this.mainContextMenuItem.Size = new System.Drawing.Size(173, 22);
        this.mainContextMenuItem.Text = "Close";
        this.mainContextMenuItem.Click += new System.EventHandler(this.ClearSlots);
        // 
        // clearContextMenuItem
        // 
        this.clearContextMenuItem.Name = "clearContextMenuItem";
        this.clearContextMenuItem.Size = new System.Drawing.Size(173, 22);
        this.clearContextMenuItem.Text = "Open Trade Journal";
        this.clearContextMenuItem.Click += new System.EventHandler(this.ExportSlots);
        // 
        // copyContextMenuItem
        // 
        this.copyContextMenuItem.Name = "copyContextMenuItem";
        this.copyContextMenuItem.Size = new System.Drawing.Size(173, 22);
        this.copyContextMenuItem.Text = "View Brain log";
        this.copyContextMenuItem.Click += new System.EventHandler(this.ImportSlots);
        // 
        // AnimateCheck
        // 
        this.AnimateCheck.AutoSize = true;
        this.AnimateCheck.Location = new System.Drawing.Point(12, 404);
        this.AnimateCheck.Name = "AnimateCheck";
        this.AnimateCheck.Size = new System.Drawing.Size(54, 17);
        this.AnimateCheck.TabIndex = 124;
        this.AnimateCheck.Text = "Graph";
        this.AnimateCheck.UseVisualStyleBackColor = true;
        // 
        // LeftPanel
        // 
        this.LeftPanel.Controls.Add(this.frameLabel);
        this.LeftPanel.Controls.Add(this.packetSizeLabel);
        this.LeftPanel.Controls.Add(this.ShowGridCheck);
        this.LeftPanel.Controls.Add(this.WidthComboBox);
        this.LeftPanel.Controls.Add(this.LayoutComboBox);
        this.LeftPanel.Location = new System.Drawing.Point(30, 195);
        this.LeftPanel.Name = "LeftPanel";
        this.LeftPanel.Size = new System.Drawing.Size(467, 23);
        this.LeftPanel.TabIndex = 123;
        // 
        // frameLabel
        // 
        this.frameLabel.AutoSize = true;
        this.frameLabel.Location = new System.Drawing.Point(12, 4);
        this.frameLabel.Name = "frameLabel";
        this.frameLabel.Size = new System.Drawing.Size(67, 13);
        this.frameLabel.TabIndex = 120;
        this.frameLabel.Text = "Default Lot:";
        // 
        // packetSizeLabel
        // 
        this.packetSizeLabel.AutoSize = true;
        this.packetSizeLabel.Location = new System.Drawing.Point(210, 5);
        this.packetSizeLabel.Name = "packetSizeLabel";
        this.packetSizeLabel.Size = new System.Drawing.Size(0, 13);
        this.packetSizeLabel.TabIndex = 122;
        // 
        // ShowGridCheck
        // 
        this.ShowGridCheck.AutoSize = true;
        this.ShowGridCheck.Location = new System.Drawing.Point(318, 4);
        this.ShowGridCheck.Name = "ShowGridCheck";
        this.ShowGridCheck.Size = new System.Drawing.Size(114, 17);
        this.ShowGridCheck.TabIndex = 118;
        this.ShowGridCheck.Text = "Sound Alert: Wins";
        this.ShowGridCheck.UseVisualStyleBackColor = true;
        // 
        // WidthComboBox
        // 
        this.WidthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.WidthComboBox.FormattingEnabled = true;
        this.WidthComboBox.Location = new System.Drawing.Point(158, 1);
        this.WidthComboBox.Name = "WidthComboBox";
        this.WidthComboBox.Size = new System.Drawing.Size(48, 21);
        this.WidthComboBox.TabIndex = 121;
        // 
        // LayoutComboBox
        // 
        this.LayoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.LayoutComboBox.FormattingEnabled = true;
        this.LayoutComboBox.Location = new System.Drawing.Point(87, 1);
        this.LayoutComboBox.Name = "LayoutComboBox";
        this.LayoutComboBox.Size = new System.Drawing.Size(66, 21);
        this.LayoutComboBox.TabIndex = 119;
        this.LayoutComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateModeVisibility);
        // 
        // ConsoleCheck
        // 
        this.ConsoleCheck.AutoSize = true;
        this.ConsoleCheck.Location = new System.Drawing.Point(501, 199);
        this.ConsoleCheck.Name = "ConsoleCheck";
        this.ConsoleCheck.Size = new System.Drawing.Size(105, 17);
        this.ConsoleCheck.TabIndex = 142;
        this.ConsoleCheck.Text = "Org.Mtrx.Workset";
        this.ConsoleCheck.UseVisualStyleBackColor = true;
        this.ConsoleCheck.CheckedChanged += new System.EventHandler(this.OnUpperCaseChanged);
        // 
        // ToolTipsCheck
        // 
        this.ToolTipsCheck.AutoSize = true;
        this.ToolTipsCheck.Location = new System.Drawing.Point(255, 455);
        this.ToolTipsCheck.Name = "ToolTipsCheck";
        this.ToolTipsCheck.Size = new System.Drawing.Size(83, 17);
        this.ToolTipsCheck.TabIndex = 116;
        this.ToolTipsCheck.Text = "statistics log";
        this.ToolTipsCheck.UseVisualStyleBackColor = true;
        // 
        // binaryRadioButton
        // 
        this.binaryRadioButton.AutoSize = true;
        this.binaryRadioButton.Enabled = false;
        this.binaryRadioButton.Location = new System.Drawing.Point(332, 171);
        this.binaryRadioButton.Name = "binaryRadioButton";
        this.binaryRadioButton.Size = new System.Drawing.Size(72, 17);
        this.binaryRadioButton.TabIndex = 114;
        this.binaryRadioButton.Text = "Peek Hour:";
        this.binaryRadioButton.UseVisualStyleBackColor = true;
        // 
        // asciiRadioButton
        // 
        this.asciiRadioButton.AutoSize = true;
        this.asciiRadioButton.Checked = true;
        this.asciiRadioButton.Enabled = false;
        this.asciiRadioButton.Location = new System.Drawing.Point(217, 171);
        this.asciiRadioButton.Name = "asciiRadioButton";
        this.asciiRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.asciiRadioButton.Size = new System.Drawing.Size(59, 17);
        this.asciiRadioButton.TabIndex = 113;
        this.asciiRadioButton.TabStop = true;
        this.asciiRadioButton.Text = "Spread:";
        this.asciiRadioButton.UseVisualStyleBackColor = true;
        this.asciiRadioButton.CheckedChanged += new System.EventHandler(this.ToggleManualEntry);
        // 
        // FilterComboBox
        // 
        this.FilterComboBox.ContextMenuStrip = this.toolContextMenu;
        this.FilterComboBox.FormattingEnabled = true;
        this.FilterComboBox.Location = new System.Drawing.Point(473, 230);
        this.FilterComboBox.MaxLength = 4;
        this.FilterComboBox.Name = "FilterComboBox";
        this.FilterComboBox.Size = new System.Drawing.Size(70, 21);
        this.FilterComboBox.TabIndex = 111;
        this.FilterComboBox.Text = "9999";
        this.FilterComboBox.TextChanged += new System.EventHandler(this.LookupSecondEntry);
        // 
        // toolContextMenu
        // 
        this.toolContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolRunMenuItem,
            this.toolStopMenuItem});
        this.toolContextMenu.Name = "toolContextMenu";
        this.toolContextMenu.Size = new System.Drawing.Size(145, 48);
        // 
        // toolRunMenuItem
        // 
        this.toolRunMenuItem.Name = "toolRunMenuItem";
        this.toolRunMenuItem.Size = new System.Drawing.Size(144, 22);
        this.toolRunMenuItem.Text = "Cut";
        this.toolRunMenuItem.Click += new System.EventHandler(this.ConfirmActiveEntry);
        // 
        // toolStopMenuItem
        // 
        this.toolStopMenuItem.Name = "toolStopMenuItem";
        this.toolStopMenuItem.Size = new System.Drawing.Size(144, 22);
        this.toolStopMenuItem.Text = "Copy";
        this.toolStopMenuItem.Click += new System.EventHandler(this.ClearActiveControl);
        // 
        // LogLevelComboBox
        // 
        this.LogLevelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.LogLevelComboBox.FormattingEnabled = true;
        this.LogLevelComboBox.Location = new System.Drawing.Point(12, 256);
        this.LogLevelComboBox.Name = "LogLevelComboBox";
        this.LogLevelComboBox.Size = new System.Drawing.Size(79, 21);
        this.LogLevelComboBox.TabIndex = 110;
        this.LogLevelComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateExtendedEnabled);
        // 
        // NameComboBox
        // 
        this.NameComboBox.ContextMenuStrip = this.toolContextMenu;
        this.NameComboBox.FormattingEnabled = true;
        this.NameComboBox.IntegralHeight = false;
        this.NameComboBox.Location = new System.Drawing.Point(522, 144);
        this.NameComboBox.MaxLength = 4;
        this.NameComboBox.Name = "NameComboBox";
        this.NameComboBox.Size = new System.Drawing.Size(70, 21);
        this.NameComboBox.TabIndex = 108;
        this.NameComboBox.Text = "9999";
        this.NameComboBox.TextChanged += new System.EventHandler(this.LookupEntry);
        // 
        // addressLabel
        // 
        this.addressLabel.AutoSize = true;
        this.addressLabel.Location = new System.Drawing.Point(499, 148);
        this.addressLabel.Name = "addressLabel";
        this.addressLabel.Size = new System.Drawing.Size(13, 13);
        this.addressLabel.TabIndex = 107;
        this.addressLabel.Text = "F";
        // 
        // functionLabel
        // 
        this.functionLabel.AutoSize = true;
        this.functionLabel.Location = new System.Drawing.Point(499, 123);
        this.functionLabel.Name = "functionLabel";
        this.functionLabel.Size = new System.Drawing.Size(13, 13);
        this.functionLabel.TabIndex = 106;
        this.functionLabel.Text = "I";
        // 
        // dataBitsLabel
        // 
        this.dataBitsLabel.AutoSize = true;
        this.dataBitsLabel.Location = new System.Drawing.Point(422, 173);
        this.dataBitsLabel.Name = "dataBitsLabel";
        this.dataBitsLabel.Size = new System.Drawing.Size(18, 13);
        this.dataBitsLabel.TabIndex = 104;
        this.dataBitsLabel.Text = "to";
        // 
        // CursorStyleComboBox
        // 
        this.CursorStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CursorStyleComboBox.FormattingEnabled = true;
        this.CursorStyleComboBox.Location = new System.Drawing.Point(444, 170);
        this.CursorStyleComboBox.Name = "CursorStyleComboBox";
        this.CursorStyleComboBox.Size = new System.Drawing.Size(48, 21);
        this.CursorStyleComboBox.TabIndex = 103;
        // 
        // logContextMenu
        // 
        this.logContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logSaveMenuItem,
            this.logClearMenuItem,
            this.logCopyMenuItem,
            this.logFilterMenuItem,
            this.logExportMenuItem,
            this.logPauseMenuItem,
            this.logResumeMenuItem,
            this.logSearchMenuItem,
            this.logOptionsMenuItem,
            this.logCloseMenuItem,
            this.serverMenuItem});
        this.logContextMenu.Name = "logContextMenu";
        this.logContextMenu.Size = new System.Drawing.Size(103, 246);
        // 
        // logSaveMenuItem
        // 
        this.logSaveMenuItem.Name = "logSaveMenuItem";
        this.logSaveMenuItem.Size = new System.Drawing.Size(102, 22);
        this.logSaveMenuItem.Text = "Calender";
        this.logSaveMenuItem.Click += new System.EventHandler(this.InsertSeparator);
        // 
        // logClearMenuItem
        // 
        this.logClearMenuItem.Name = "logClearMenuItem";
        this.logClearMenuItem.Size = new System.Drawing.Size(102, 22);
        this.logClearMenuItem.Text = "CalCode";
        this.logClearMenuItem.Click += new System.EventHandler(this.InsertControl1);
        // 
        // logCopyMenuItem
        // 
        this.logCopyMenuItem.Name = "logCopyMenuItem";
        this.logCopyMenuItem.Size = new System.Drawing.Size(102, 22);
        this.logCopyMenuItem.Text = "Central";
        this.logCopyMenuItem.Click += new System.EventHandler(this.InsertControl2);
        // 
        // logFilterMenuItem
        // 
        this.logFilterMenuItem.Name = "logFilterMenuItem";
        this.logFilterMenuItem.Size = new System.Drawing.Size(102, 22);
        this.logFilterMenuItem.Text = "Exness";
        this.logFilterMenuItem.Click += new System.EventHandler(this.InsertControl3);
        // 
        // logExportMenuItem
        // 
        this.logExportMenuItem.Name = "logExportMenuItem";
        this.logExportMenuItem.Size = new System.Drawing.Size(102, 22);
        this.logExportMenuItem.Text = "FBS";
        this.logExportMenuItem.Click += new System.EventHandler(this.InsertControl4);
        // 
        // logPauseMenuItem
        // 
        this.logPauseMenuItem.Name = "logPauseMenuItem";
        this.logPauseMenuItem.Size = new System.Drawing.Size(102, 22);
        this.logPauseMenuItem.Text = "FXGlobe";
        this.logPauseMenuItem.Click += new System.EventHandler(this.InsertControl5);
        // 
        // logResumeMenuItem
        // 
        this.logResumeMenuItem.Name = "logResumeMenuItem";
        this.logResumeMenuItem.Size = new System.Drawing.Size(102, 22);
        this.logResumeMenuItem.Text = "FXPro";
        this.logResumeMenuItem.Click += new System.EventHandler(this.InsertControl6);
        // 
        // logSearchMenuItem
        // 
        this.logSearchMenuItem.Name = "logSearchMenuItem";
        this.logSearchMenuItem.Size = new System.Drawing.Size(102, 22);
        this.logSearchMenuItem.Text = "GBE";
        this.logSearchMenuItem.Click += new System.EventHandler(this.InsertControl7);
        // 
        // logOptionsMenuItem
        // 
        this.logOptionsMenuItem.Name = "logOptionsMenuItem";
        this.logOptionsMenuItem.Size = new System.Drawing.Size(102, 22);
        this.logOptionsMenuItem.Text = "Grand";
        this.logOptionsMenuItem.Click += new System.EventHandler(this.InsertControl8);
        // 
        // logCloseMenuItem
        // 
        this.logCloseMenuItem.Name = "logCloseMenuItem";
        this.logCloseMenuItem.Size = new System.Drawing.Size(102, 22);
        this.logCloseMenuItem.Text = "FBS A/C";
        this.logCloseMenuItem.Click += new System.EventHandler(this.InsertTab);
        // 
        // serverMenuItem
        // 
        this.serverMenuItem.Name = "serverMenuItem";
        this.serverMenuItem.Size = new System.Drawing.Size(102, 22);
        this.serverMenuItem.Text = "Prudent";
        this.serverMenuItem.Click += new System.EventHandler(this.InsertCustomText);
        // 
        // terminatorLabel
        // 
        this.terminatorLabel.AutoSize = true;
        this.terminatorLabel.Location = new System.Drawing.Point(377, 433);
        this.terminatorLabel.Name = "terminatorLabel";
        this.terminatorLabel.Size = new System.Drawing.Size(43, 13);
        this.terminatorLabel.TabIndex = 97;
        this.terminatorLabel.Text = "Balance";
        // 
        // KeyMapComboBox
        // 
        this.KeyMapComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.KeyMapComboBox.FormattingEnabled = true;
        this.KeyMapComboBox.Location = new System.Drawing.Point(380, 453);
        this.KeyMapComboBox.Name = "KeyMapComboBox";
        this.KeyMapComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.KeyMapComboBox.Size = new System.Drawing.Size(58, 21);
        this.KeyMapComboBox.TabIndex = 96;
        this.KeyMapComboBox.SelectedIndexChanged += new System.EventHandler(this.OnDelayChanged);
        // 
        // TrayIconCheck
        // 
        this.TrayIconCheck.AutoSize = true;
        this.TrayIconCheck.Location = new System.Drawing.Point(175, 356);
        this.TrayIconCheck.Name = "TrayIconCheck";
        this.TrayIconCheck.Size = new System.Drawing.Size(57, 17);
        this.TrayIconCheck.TabIndex = 92;
        this.TrayIconCheck.Text = "Profit %";
        this.TrayIconCheck.UseVisualStyleBackColor = true;
        // 
        // MinimizeToTrayCheck
        // 
        this.MinimizeToTrayCheck.AutoSize = true;
        this.MinimizeToTrayCheck.Location = new System.Drawing.Point(125, 356);
        this.MinimizeToTrayCheck.Name = "MinimizeToTrayCheck";
        this.MinimizeToTrayCheck.Size = new System.Drawing.Size(43, 17);
        this.MinimizeToTrayCheck.TabIndex = 91;
        this.MinimizeToTrayCheck.Text = "Laps";
        this.MinimizeToTrayCheck.UseVisualStyleBackColor = true;
        // 
        // ChoiceComboBox
        // 
        this.ChoiceComboBox.ContextMenuStrip = this.logContextMenu;
        this.ChoiceComboBox.FormattingEnabled = true;
        this.ChoiceComboBox.Location = new System.Drawing.Point(117, 402);
        this.ChoiceComboBox.Name = "ChoiceComboBox";
        this.ChoiceComboBox.Size = new System.Drawing.Size(198, 21);
        this.ChoiceComboBox.TabIndex = 85;
        this.ChoiceComboBox.TextChanged += new System.EventHandler(this.UpdateChoiceLength);
        // 
        // PrimaryTextBox
        // 
        this.PrimaryTextBox.ContextMenuStrip = this.toolContextMenu;
        this.PrimaryTextBox.Enabled = false;
        this.PrimaryTextBox.Location = new System.Drawing.Point(321, 353);
        this.PrimaryTextBox.MaxLength = 4;
        this.PrimaryTextBox.Name = "PrimaryTextBox";
        this.PrimaryTextBox.Size = new System.Drawing.Size(55, 20);
        this.PrimaryTextBox.TabIndex = 79;
        this.PrimaryTextBox.Text = "9999";
        // 
        // PathTextBox
        // 
        this.PathTextBox.ContextMenuStrip = this.toolContextMenu;
        this.PathTextBox.Location = new System.Drawing.Point(240, 353);
        this.PathTextBox.MaxLength = 6;
        this.PathTextBox.Name = "PathTextBox";
        this.PathTextBox.Size = new System.Drawing.Size(75, 20);
        this.PathTextBox.TabIndex = 78;
        this.PathTextBox.Text = "600000";
        // 
        // CurrentTimeCheck
        // 
        this.CurrentTimeCheck.AutoSize = true;
        this.CurrentTimeCheck.Location = new System.Drawing.Point(117, 234);
        this.CurrentTimeCheck.Name = "CurrentTimeCheck";
        this.CurrentTimeCheck.Size = new System.Drawing.Size(43, 17);
        this.CurrentTimeCheck.TabIndex = 77;
        this.CurrentTimeCheck.Text = "Laps";
        this.CurrentTimeCheck.UseVisualStyleBackColor = true;
        // 
        // CompactModeCheck
        // 
        this.CompactModeCheck.AutoSize = true;
        this.CompactModeCheck.Location = new System.Drawing.Point(12, 356);
        this.CompactModeCheck.Name = "CompactModeCheck";
        this.CompactModeCheck.Size = new System.Drawing.Size(71, 17);
        this.CompactModeCheck.TabIndex = 75;
        this.CompactModeCheck.Text = "Peak Pip";
        this.CompactModeCheck.UseVisualStyleBackColor = true;
        this.CompactModeCheck.CheckedChanged += new System.EventHandler(this.UpdateMenuPairEnabled);
        // 
        // SyntaxHighlightCheck
        // 
        this.SyntaxHighlightCheck.AutoSize = true;
        this.SyntaxHighlightCheck.Location = new System.Drawing.Point(117, 455);
        this.SyntaxHighlightCheck.Name = "SyntaxHighlightCheck";
        this.SyntaxHighlightCheck.Size = new System.Drawing.Size(67, 17);
        this.SyntaxHighlightCheck.TabIndex = 74;
        this.SyntaxHighlightCheck.Text = "AutoLot";
        this.SyntaxHighlightCheck.UseVisualStyleBackColor = true;
        this.SyntaxHighlightCheck.CheckedChanged += new System.EventHandler(this.OnLogTimestamp);
        // 
        // CountNumeric
        // 
        this.CountNumeric.Location = new System.Drawing.Point(332, 82);
        this.CountNumeric.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
        this.CountNumeric.Name = "CountNumeric";
        this.CountNumeric.Size = new System.Drawing.Size(72, 20);
        this.CountNumeric.TabIndex = 73;
        // 
        // OptionCheck
        // 
        this.OptionCheck.AutoSize = true;
        this.OptionCheck.Location = new System.Drawing.Point(224, 84);
        this.OptionCheck.Name = "OptionCheck";
        this.OptionCheck.Size = new System.Drawing.Size(80, 17);
        this.OptionCheck.TabIndex = 72;
        this.OptionCheck.Text = "Loss Limit:";
        this.OptionCheck.UseVisualStyleBackColor = true;
        // 
        // FirstNumeric
        // 
        this.FirstNumeric.Location = new System.Drawing.Point(117, 82);
        this.FirstNumeric.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
        this.FirstNumeric.Name = "FirstNumeric";
        this.FirstNumeric.Size = new System.Drawing.Size(72, 20);
        this.FirstNumeric.TabIndex = 71;
        // 
        // BackupCheck
        // 
        this.BackupCheck.AutoSize = true;
        this.BackupCheck.Location = new System.Drawing.Point(12, 85);
        this.BackupCheck.Name = "BackupCheck";
        this.BackupCheck.Size = new System.Drawing.Size(98, 17);
        this.BackupCheck.TabIndex = 70;
        this.BackupCheck.Text = "Profit Target:";
        this.BackupCheck.UseVisualStyleBackColor = true;
        // 
        // portNameLabel
        // 
        this.portNameLabel.AutoSize = true;
        this.portNameLabel.Location = new System.Drawing.Point(286, 148);
        this.portNameLabel.Name = "portNameLabel";
        this.portNameLabel.Size = new System.Drawing.Size(39, 13);
        this.portNameLabel.TabIndex = 56;
        this.portNameLabel.Text = "Target";
        // 
        // timeoutLabel
        // 
        this.timeoutLabel.AutoSize = true;
        this.timeoutLabel.Location = new System.Drawing.Point(286, 123);
        this.timeoutLabel.Name = "timeoutLabel";
        this.timeoutLabel.Size = new System.Drawing.Size(39, 13);
        this.timeoutLabel.TabIndex = 55;
        this.timeoutLabel.Text = "Initial*";
        // 
        // PortComboBox
        // 
        this.PortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.PortComboBox.FormattingEnabled = true;
        this.PortComboBox.Location = new System.Drawing.Point(512, 428);
        this.PortComboBox.Name = "PortComboBox";
        this.PortComboBox.Size = new System.Drawing.Size(88, 21);
        this.PortComboBox.TabIndex = 52;
        this.PortComboBox.SelectedIndexChanged += new System.EventHandler(this.TogglePort);
        // 
        // IntervalComboBox
        // 
        this.IntervalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.IntervalComboBox.Enabled = false;
        this.IntervalComboBox.FormattingEnabled = true;
        this.IntervalComboBox.Location = new System.Drawing.Point(450, 453);
        this.IntervalComboBox.Name = "IntervalComboBox";
        this.IntervalComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.IntervalComboBox.Size = new System.Drawing.Size(45, 21);
        this.IntervalComboBox.TabIndex = 46;
        this.IntervalComboBox.SelectedIndexChanged += new System.EventHandler(this.OnIntervalChanged);
        // 
        // retryLabel
        // 
        this.retryLabel.AutoSize = true;
        this.retryLabel.Location = new System.Drawing.Point(92, 259);
        this.retryLabel.Name = "retryLabel";
        this.retryLabel.Size = new System.Drawing.Size(13, 13);
        this.retryLabel.TabIndex = 45;
        this.retryLabel.Text = "F";
        // 
        // AltMenuCheck
        // 
        this.AltMenuCheck.AutoSize = true;
        this.AltMenuCheck.Location = new System.Drawing.Point(12, 233);
        this.AltMenuCheck.Name = "AltMenuCheck";
        this.AltMenuCheck.Size = new System.Drawing.Size(98, 17);
        this.AltMenuCheck.TabIndex = 42;
        this.AltMenuCheck.Text = "Peak Profit:";
        this.AltMenuCheck.UseVisualStyleBackColor = true;
        this.AltMenuCheck.CheckedChanged += new System.EventHandler(this.UpdateAltMenuEnabled);
        // 
        // ShowStatusBarCheck
        // 
        this.ShowStatusBarCheck.AutoSize = true;
        this.ShowStatusBarCheck.Location = new System.Drawing.Point(445, 432);
        this.ShowStatusBarCheck.Name = "ShowStatusBarCheck";
        this.ShowStatusBarCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ShowStatusBarCheck.Size = new System.Drawing.Size(52, 17);
        this.ShowStatusBarCheck.TabIndex = 37;
        this.ShowStatusBarCheck.Text = "Lock";
        this.ShowStatusBarCheck.UseVisualStyleBackColor = true;
        this.ShowStatusBarCheck.CheckedChanged += new System.EventHandler(this.OnTimerToggled);
        // 
        // ThemeComboBox
        // 
        this.ThemeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ThemeComboBox.FormattingEnabled = true;
        this.ThemeComboBox.Location = new System.Drawing.Point(117, 170);
        this.ThemeComboBox.Name = "ThemeComboBox";
        this.ThemeComboBox.Size = new System.Drawing.Size(48, 21);
        this.ThemeComboBox.TabIndex = 31;
        // 
        // speedLabel
        // 
        this.speedLabel.AutoSize = true;
        this.speedLabel.Location = new System.Drawing.Point(92, 148);
        this.speedLabel.Name = "speedLabel";
        this.speedLabel.Size = new System.Drawing.Size(13, 13);
        this.speedLabel.TabIndex = 25;
        this.speedLabel.Text = "I";
        // 
        // portLabel
        // 
        this.portLabel.AutoSize = true;
        this.portLabel.Location = new System.Drawing.Point(92, 123);
        this.portLabel.Name = "portLabel";
        this.portLabel.Size = new System.Drawing.Size(13, 13);
        this.portLabel.TabIndex = 24;
        this.portLabel.Text = "I";
        // 
        // modeLabel
        // 
        this.modeLabel.AutoSize = true;
        this.modeLabel.Location = new System.Drawing.Point(169, 173);
        this.modeLabel.Name = "modeLabel";
        this.modeLabel.Size = new System.Drawing.Size(18, 13);
        this.modeLabel.TabIndex = 23;
        this.modeLabel.Text = "to";
        // 
        // FontComboBox
        // 
        this.FontComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.FontComboBox.FormattingEnabled = true;
        this.FontComboBox.Location = new System.Drawing.Point(12, 144);
        this.FontComboBox.MaxDropDownItems = 12;
        this.FontComboBox.Name = "FontComboBox";
        this.FontComboBox.Size = new System.Drawing.Size(79, 21);
        this.FontComboBox.TabIndex = 19;
        this.FontComboBox.SelectedIndexChanged += new System.EventHandler(this.OnModeChanged);
        // 
        // LineNumbersCheck
        // 
        this.LineNumbersCheck.AutoSize = true;
        this.LineNumbersCheck.Location = new System.Drawing.Point(12, 122);
        this.LineNumbersCheck.Name = "LineNumbersCheck";
        this.LineNumbersCheck.Size = new System.Drawing.Size(66, 17);
        this.LineNumbersCheck.TabIndex = 12;
        this.LineNumbersCheck.Text = "Low/Hi:";
        this.LineNumbersCheck.UseVisualStyleBackColor = true;
        // 
        // EnableAltCheck
        // 
        this.EnableAltCheck.AutoSize = true;
        this.EnableAltCheck.Location = new System.Drawing.Point(12, 51);
        this.EnableAltCheck.Name = "EnableAltCheck";
        this.EnableAltCheck.Size = new System.Drawing.Size(97, 17);
        this.EnableAltCheck.TabIndex = 10;
        this.EnableAltCheck.Text = "No T/S before:";
        this.EnableAltCheck.UseVisualStyleBackColor = true;
        // 
        // AutoSaveCheck
        // 
        this.AutoSaveCheck.AutoSize = true;
        this.AutoSaveCheck.Location = new System.Drawing.Point(12, 16);
        this.AutoSaveCheck.Name = "AutoSaveCheck";
        this.AutoSaveCheck.Size = new System.Drawing.Size(91, 17);
        this.AutoSaveCheck.TabIndex = 9;
        this.AutoSaveCheck.Text = "Trailing Start:";
        this.AutoSaveCheck.UseVisualStyleBackColor = true;
        // 
        // OpacityTrackBar
        // 
        this.OpacityTrackBar.Enabled = false;
        this.OpacityTrackBar.LargeChange = 1;
        this.OpacityTrackBar.Location = new System.Drawing.Point(430, 11);
        this.OpacityTrackBar.Maximum = 4;
        this.OpacityTrackBar.Minimum = 1;
        this.OpacityTrackBar.Name = "OpacityTrackBar";
        this.OpacityTrackBar.Size = new System.Drawing.Size(61, 45);
        this.OpacityTrackBar.TabIndex = 8;
        this.OpacityTrackBar.Value = 1;
        // 
        // ShowToolbarCheck
        // 
        this.ShowToolbarCheck.AutoSize = true;
        this.ShowToolbarCheck.Location = new System.Drawing.Point(352, 16);
        this.ShowToolbarCheck.Name = "ShowToolbarCheck";
        this.ShowToolbarCheck.Size = new System.Drawing.Size(52, 17);
        this.ShowToolbarCheck.TabIndex = 7;
        this.ShowToolbarCheck.Text = "Vinca";
        this.ShowToolbarCheck.UseVisualStyleBackColor = true;
        this.ShowToolbarCheck.CheckedChanged += new System.EventHandler(this.SyncEnabledToChecked);
        // 
        // openButton
        // 
        this.openButton.Location = new System.Drawing.Point(512, 453);
        this.openButton.Name = "openButton";
        this.openButton.Size = new System.Drawing.Size(89, 23);
        this.openButton.TabIndex = 2;
        this.openButton.Text = "Start";
        this.openButton.UseVisualStyleBackColor = true;
        this.openButton.Click += new System.EventHandler(this.OnRefreshRequested);
        // 
        // pollTimer
        // 
        this.pollTimer.Interval = 10000;
        this.pollTimer.Tick += new System.EventHandler(this.OnTimerTick);
        // 
        // mainMenuStrip
        // 
        this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.fileSaveMenuItem,
            this.helpMenuItem,
            this.optionsMenuItem,
            this.settingsMenuItem,
            this.editUndoMenuItem});
        this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
        this.mainMenuStrip.Name = "mainMenuStrip";
        this.mainMenuStrip.Size = new System.Drawing.Size(619, 24);
        this.mainMenuStrip.TabIndex = 2;
        this.mainMenuStrip.Text = "";
        // 
        // fileMenuItem
        // 
        this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileOpenMenuItem});
        this.fileMenuItem.Name = "fileMenuItem";
        this.fileMenuItem.Size = new System.Drawing.Size(50, 20);
        this.fileMenuItem.Text = "About";
        // 
        // fileOpenMenuItem
        // 
        this.fileOpenMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modelFileMenuItem});
        this.fileOpenMenuItem.Name = "fileOpenMenuItem";
        this.fileOpenMenuItem.Size = new System.Drawing.Size(110, 22);
        this.fileOpenMenuItem.Text = "ADVICE";
        // 
        // modelFileMenuItem
        // 
        this.modelFileMenuItem.Name = "modelFileMenuItem";
        this.modelFileMenuItem.Size = new System.Drawing.Size(282, 22);
        this.modelFileMenuItem.Text = "Useful Residential Binance BTCUSD-H2";
        this.modelFileMenuItem.Click += new System.EventHandler(this.ImportBinaryStrings);
        // 
        // fileSaveMenuItem
        // 
        this.fileSaveMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemPickerMenuItem,
            this.hostMenuSeparatorA,
            this.hostDisconnectMenuItem,
            this.hostRefreshMenuItem,
            this.hostResetMenuItem,
            this.loadEntriesMenuItem,
            this.saveEntriesMenuItem,
            this.hostMenuSeparatorB,
            this.resetAllFieldsMenuItem});
        this.fileSaveMenuItem.Name = "fileSaveMenuItem";
        this.fileSaveMenuItem.Size = new System.Drawing.Size(48, 20);
        this.fileSaveMenuItem.Text = "Tools";
        // 
        // itemPickerMenuItem
        // 
        this.itemPickerMenuItem.Name = "itemPickerMenuItem";
        this.itemPickerMenuItem.Size = new System.Drawing.Size(214, 22);
        this.itemPickerMenuItem.Text = "BMW Remote Software";
        this.itemPickerMenuItem.Click += new System.EventHandler(this.OpenItemPicker);
        // 
        // hostMenuSeparatorA
        // 
        this.hostMenuSeparatorA.Name = "hostMenuSeparatorA";
        this.hostMenuSeparatorA.Size = new System.Drawing.Size(211, 6);
        // 
        // hostDisconnectMenuItem
        // 
        this.hostDisconnectMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stopBitsMenuItem,
            this.stopBitsResetMenuItem});
        this.hostDisconnectMenuItem.Name = "hostDisconnectMenuItem";
        this.hostDisconnectMenuItem.Size = new System.Drawing.Size(214, 22);
        this.hostDisconnectMenuItem.Text = "Correlation/log.bin .csv Analyser";
        // 
        // stopBitsMenuItem
        // 
        this.stopBitsMenuItem.Name = "stopBitsMenuItem";
        this.stopBitsMenuItem.Size = new System.Drawing.Size(136, 22);
        this.stopBitsMenuItem.Text = "Analyser";
        this.stopBitsMenuItem.Click += new System.EventHandler(this.PickItemsFromList);
        // 
        // stopBitsResetMenuItem
        // 
        this.stopBitsResetMenuItem.Name = "stopBitsResetMenuItem";
        this.stopBitsResetMenuItem.Size = new System.Drawing.Size(136, 22);
        this.stopBitsResetMenuItem.Text = "Spreadsheet";
        this.stopBitsResetMenuItem.Click += new System.EventHandler(this.PickItemsFromSecondList);
        // 
        // hostRefreshMenuItem
        // 
        this.hostRefreshMenuItem.Name = "hostRefreshMenuItem";
        this.hostRefreshMenuItem.Size = new System.Drawing.Size(214, 22);
        this.hostRefreshMenuItem.Text = "Supanova log Explorer";
        this.hostRefreshMenuItem.Click += new System.EventHandler(this.EditEntriesText);
        // 
        // hostResetMenuItem
        // 
        this.hostResetMenuItem.Name = "hostResetMenuItem";
        this.hostResetMenuItem.Size = new System.Drawing.Size(214, 22);
        this.hostResetMenuItem.Text = "IBIS Live Log";
        this.hostResetMenuItem.Click += new System.EventHandler(this.ClearEntries);
        // 
        // loadEntriesMenuItem
        // 
        this.loadEntriesMenuItem.Name = "loadEntriesMenuItem";
        this.loadEntriesMenuItem.Size = new System.Drawing.Size(214, 22);
        this.loadEntriesMenuItem.Text = "Add for Brain Log Search-Find";
        this.loadEntriesMenuItem.Click += new System.EventHandler(this.LoadEntriesFromXml);
        // 
        // saveEntriesMenuItem
        // 
        this.saveEntriesMenuItem.Name = "saveEntriesMenuItem";
        this.saveEntriesMenuItem.Size = new System.Drawing.Size(214, 22);
        this.saveEntriesMenuItem.Text = "Verify Journal Integrity";
        this.saveEntriesMenuItem.Click += new System.EventHandler(this.SaveEntriesToXml);
        // 
        // hostMenuSeparatorB
        // 
        this.hostMenuSeparatorB.Name = "hostMenuSeparatorB";
        this.hostMenuSeparatorB.Size = new System.Drawing.Size(211, 6);
        // 
        // resetAllFieldsMenuItem
        // 
        this.resetAllFieldsMenuItem.Name = "resetAllFieldsMenuItem";
        this.resetAllFieldsMenuItem.Size = new System.Drawing.Size(214, 22);
        this.resetAllFieldsMenuItem.Text = "Production Bundle Installer";
        this.resetAllFieldsMenuItem.Click += new System.EventHandler(this.ResetAllFields);
        // 
        // helpMenuItem
        // 
        this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.togglePreviewMenuItem,
            this.hostMenuSeparatorC,
            this.hostPortMenuItem});
        this.helpMenuItem.Name = "helpMenuItem";
        this.helpMenuItem.Size = new System.Drawing.Size(51, 20);
        this.helpMenuItem.Text = "Files";
        // 
        // togglePreviewMenuItem
        // 
        this.togglePreviewMenuItem.Name = "togglePreviewMenuItem";
        this.togglePreviewMenuItem.Size = new System.Drawing.Size(183, 22);
        this.togglePreviewMenuItem.Text = "Employ ICS file to Calendar";
        this.togglePreviewMenuItem.Click += new System.EventHandler(this.TogglePreview);
        // 
        // hostMenuSeparatorC
        // 
        this.hostMenuSeparatorC.Name = "hostMenuSeparatorC";
        this.hostMenuSeparatorC.Size = new System.Drawing.Size(180, 6);
        // 
        // hostPortMenuItem
        // 
        this.hostPortMenuItem.Name = "hostPortMenuItem";
        this.hostPortMenuItem.Size = new System.Drawing.Size(183, 22);
        this.hostPortMenuItem.Text = "SetFile Builders";
        this.hostPortMenuItem.Click += new System.EventHandler(this.PositionPreview);
        // 
        // optionsMenuItem
        // 
        this.optionsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checksumResetMenuItem,
            this.checksumMenuSeparatorA,
            this.FirstMenuItem,
            this.RulerMenuItem,
            this.checksumMenuSeparatorB,
            this.ToolbarMenuItem,
            this.WrapMenuItem,
            this.serverMenuSeparator,
            this.AltMenuItem,
            this.StatusMenuItem});
        this.optionsMenuItem.Name = "optionsMenuItem";
        this.optionsMenuItem.Size = new System.Drawing.Size(65, 20);
        this.optionsMenuItem.Text = "Options";
        // 
        // checksumResetMenuItem
        // 
        this.checksumResetMenuItem.CheckOnClick = true;
        this.checksumResetMenuItem.Name = "checksumResetMenuItem";
        this.checksumResetMenuItem.Size = new System.Drawing.Size(262, 22);
        this.checksumResetMenuItem.Text = "Persistent Server IO with HPC";
        // 
        // checksumMenuSeparatorA
        // 
        this.checksumMenuSeparatorA.Name = "checksumMenuSeparatorA";
        this.checksumMenuSeparatorA.Size = new System.Drawing.Size(259, 6);
        // 
        // FirstMenuItem
        // 
        this.FirstMenuItem.CheckOnClick = true;
        this.FirstMenuItem.Enabled = false;
        this.FirstMenuItem.Name = "FirstMenuItem";
        this.FirstMenuItem.Size = new System.Drawing.Size(262, 22);
        this.FirstMenuItem.Text = "VPS Log to email";
        // 
        // RulerMenuItem
        // 
        this.RulerMenuItem.CheckOnClick = true;
        this.RulerMenuItem.Enabled = false;
        this.RulerMenuItem.Name = "RulerMenuItem";
        this.RulerMenuItem.Size = new System.Drawing.Size(262, 22);
        this.RulerMenuItem.Text = "Export Brain log to Formatted .csv";
        // 
        // checksumMenuSeparatorB
        // 
        this.checksumMenuSeparatorB.Name = "checksumMenuSeparatorB";
        this.checksumMenuSeparatorB.Size = new System.Drawing.Size(259, 6);
        // 
        // ToolbarMenuItem
        // 
        this.ToolbarMenuItem.CheckOnClick = true;
        this.ToolbarMenuItem.Name = "ToolbarMenuItem";
        this.ToolbarMenuItem.Size = new System.Drawing.Size(262, 22);
        this.ToolbarMenuItem.Text = "Porcelain Pine CSV";
        // 
        // WrapMenuItem
        // 
        this.WrapMenuItem.CheckOnClick = true;
        this.WrapMenuItem.Name = "WrapMenuItem";
        this.WrapMenuItem.Size = new System.Drawing.Size(262, 22);
        this.WrapMenuItem.Text = "Write Journal to MyLots";
        // 
        // serverMenuSeparator
        // 
        this.serverMenuSeparator.Name = "serverMenuSeparator";
        this.serverMenuSeparator.Size = new System.Drawing.Size(259, 6);
        // 
        // AltMenuItem
        // 
        this.AltMenuItem.CheckOnClick = true;
        this.AltMenuItem.Enabled = false;
        this.AltMenuItem.Name = "AltMenuItem";
        this.AltMenuItem.Size = new System.Drawing.Size(262, 22);
        this.AltMenuItem.Text = "Include Downtime in Summary Tab";
        this.AltMenuItem.Click += new System.EventHandler(this.OnRestrictedModeChanged);
        // 
        // StatusMenuItem
        // 
        this.StatusMenuItem.CheckOnClick = true;
        this.StatusMenuItem.Name = "StatusMenuItem";
        this.StatusMenuItem.Size = new System.Drawing.Size(262, 22);
        this.StatusMenuItem.Text = "This PC Only  Execute IBIS file";
        // 
        // settingsMenuItem
        // 
        this.settingsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serialFormatMenuItem,
            this.settingsMenuSeparator,
            this.languageMenuItem});
        this.settingsMenuItem.Name = "settingsMenuItem";
        this.settingsMenuItem.Size = new System.Drawing.Size(90, 20);
        this.settingsMenuItem.Text = "Data Centre";
        // 
        // serialFormatMenuItem
        // 
        this.serialFormatMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sevenEvenTwoMenuItem,
            this.sevenOddTwoMenuItem,
            this.eightNoneOneMenuItem});
        this.serialFormatMenuItem.Name = "serialFormatMenuItem";
        this.serialFormatMenuItem.Size = new System.Drawing.Size(178, 22);
        this.serialFormatMenuItem.Text = "Time Zone";
        // 
        // sevenEvenTwoMenuItem
        // 
        this.sevenEvenTwoMenuItem.Checked = true;
        this.sevenEvenTwoMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.sevenEvenTwoMenuItem.Name = "sevenEvenTwoMenuItem";
        this.sevenEvenTwoMenuItem.Size = new System.Drawing.Size(153, 22);
        this.sevenEvenTwoMenuItem.Text = "Zero GMT +0";
        this.sevenEvenTwoMenuItem.Click += new System.EventHandler(this.OnSevenEvenTwoClick);
        // 
        // sevenOddTwoMenuItem
        // 
        this.sevenOddTwoMenuItem.Name = "sevenOddTwoMenuItem";
        this.sevenOddTwoMenuItem.Size = new System.Drawing.Size(153, 22);
        this.sevenOddTwoMenuItem.Text = "London GMT";
        this.sevenOddTwoMenuItem.Click += new System.EventHandler(this.OnSevenOddTwoClick);
        // 
        // eightNoneOneMenuItem
        // 
        this.eightNoneOneMenuItem.Name = "eightNoneOneMenuItem";
        this.eightNoneOneMenuItem.Size = new System.Drawing.Size(153, 22);
        this.eightNoneOneMenuItem.Text = "Local Time";
        this.eightNoneOneMenuItem.Click += new System.EventHandler(this.OnEightNoneOneClick);
        // 
        // settingsMenuSeparator
        // 
        this.settingsMenuSeparator.Name = "settingsMenuSeparator";
        this.settingsMenuSeparator.Size = new System.Drawing.Size(175, 6);
        // 
        // languageMenuItem
        // 
        this.languageMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firstLanguageMenuItem,
            this.secondLanguageMenuItem,
            this.thirdLanguageMenuItem});
        this.languageMenuItem.Name = "languageMenuItem";
        this.languageMenuItem.Size = new System.Drawing.Size(178, 22);
        this.languageMenuItem.Text = "Mail Server";
        // 
        // firstLanguageMenuItem
        // 
        this.firstLanguageMenuItem.Checked = true;
        this.firstLanguageMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.firstLanguageMenuItem.Name = "firstLanguageMenuItem";
        this.firstLanguageMenuItem.Size = new System.Drawing.Size(171, 22);
        this.firstLanguageMenuItem.Text = "Google Sweden";
        this.firstLanguageMenuItem.Click += new System.EventHandler(this.OnFirstLanguageClick);
        // 
        // secondLanguageMenuItem
        // 
        this.secondLanguageMenuItem.Name = "secondLanguageMenuItem";
        this.secondLanguageMenuItem.Size = new System.Drawing.Size(171, 22);
        this.secondLanguageMenuItem.Text = "Google Germany";
        this.secondLanguageMenuItem.Click += new System.EventHandler(this.OnSecondLanguageClick);
        // 
        // thirdLanguageMenuItem
        // 
        this.thirdLanguageMenuItem.Name = "thirdLanguageMenuItem";
        this.thirdLanguageMenuItem.Size = new System.Drawing.Size(171, 22);
        this.thirdLanguageMenuItem.Text = "On site @Hostname";
        this.thirdLanguageMenuItem.Click += new System.EventHandler(this.OnThirdLanguageClick);
        // 
        // editUndoMenuItem
        // 
        this.editUndoMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openOptionsMenuItem});
        this.editUndoMenuItem.Name = "editUndoMenuItem";
        this.editUndoMenuItem.Size = new System.Drawing.Size(40, 20);
        this.editUndoMenuItem.Text = "News";
        // 
        // openOptionsMenuItem
        // 
        this.openOptionsMenuItem.Name = "openOptionsMenuItem";
        this.openOptionsMenuItem.Size = new System.Drawing.Size(99, 22);
        this.openOptionsMenuItem.Text = "Hot Spot";
        this.openOptionsMenuItem.Click += new System.EventHandler(this.OpenOptions);
        // 
        // TopPanel
        // 
        this.TopPanel.Controls.Add(this.TimestampComboBox);
        this.TopPanel.Controls.Add(this.TimestampCheck);
        this.TopPanel.Controls.Add(this.initPanel);
        this.TopPanel.Controls.Add(this.initCheckBox);
        this.TopPanel.Controls.Add(this.RightPanel);
        this.TopPanel.Controls.Add(this.hostPanel);
        this.TopPanel.Controls.Add(this.loginPanel);
        this.TopPanel.Controls.Add(this.HexPanelComboBox);
        this.TopPanel.Controls.Add(this.AsciiPanelComboBox);
        this.TopPanel.Controls.Add(this.CountStepComboBox);
        this.TopPanel.Controls.Add(this.timeoutTextBox);
        this.TopPanel.Controls.Add(this.ReceiveModeComboBox);
        this.TopPanel.Controls.Add(this.ItemTextBox);
        this.TopPanel.Controls.Add(this.TitleTextBox);
        this.TopPanel.Controls.Add(this.CommentTextBox);
        this.TopPanel.Controls.Add(this.AuthorTextBox);
        this.TopPanel.Controls.Add(this.NoteTextBox);
        this.TopPanel.Controls.Add(this.ConsoleCheck);
        this.TopPanel.Controls.Add(this.LoopCheck);
        this.TopPanel.Controls.Add(this.EndingComboBox);
        this.TopPanel.Controls.Add(this.DtrCheck);
        this.TopPanel.Controls.Add(this.serverStatusLabel);
        this.TopPanel.Controls.Add(this.RtsCheck);
        this.TopPanel.Controls.Add(this.SuffixComboBox);
        this.TopPanel.Controls.Add(this.PrefixComboBox);
        this.TopPanel.Controls.Add(this.dataLengthLabel);
        this.TopPanel.Controls.Add(this.ProfileHintLabel);
        this.TopPanel.Controls.Add(this.PrefixFormatComboBox);
        this.TopPanel.Controls.Add(this.packetCountLabel);
        this.TopPanel.Controls.Add(this.EntrySourceComboBox);
        this.TopPanel.Controls.Add(this.flowModeLabel);
        this.TopPanel.Controls.Add(this.flowStatusLabel);
        this.TopPanel.Controls.Add(this.limitLabel);
        this.TopPanel.Controls.Add(this.FilterStepComboBox);
        this.TopPanel.Controls.Add(this.CategoryComboBox);
        this.TopPanel.Controls.Add(this.NameStepComboBox);
        this.TopPanel.Controls.Add(this.ItemIndexLabel);
        this.TopPanel.Controls.Add(this.ClearOnSendCheck);
        this.TopPanel.Controls.Add(this.ItemScrollBar);
        this.TopPanel.Controls.Add(this.DelayUpDown);
        this.TopPanel.Controls.Add(this.hostModeLabel);
        this.TopPanel.Controls.Add(this.LetterComboBox);
        this.TopPanel.Controls.Add(this.DebugModeCheck);
        this.TopPanel.Controls.Add(this.AutoSaveCheck);
        this.TopPanel.Controls.Add(this.statusLabel);
        this.TopPanel.Controls.Add(this.openButton);
        this.TopPanel.Controls.Add(this.ShowToolbarCheck);
        this.TopPanel.Controls.Add(this.OpacityTrackBar);
        this.TopPanel.Controls.Add(this.valueLabel);
        this.TopPanel.Controls.Add(this.EnableAltCheck);
        this.TopPanel.Controls.Add(this.unitLabel);
        this.TopPanel.Controls.Add(this.LineNumbersCheck);
        this.TopPanel.Controls.Add(this.ToolbarPositionComboBox);
        this.TopPanel.Controls.Add(this.delayLabel);
        this.TopPanel.Controls.Add(this.FontComboBox);
        this.TopPanel.Controls.Add(this.delayTrackBar);
        this.TopPanel.Controls.Add(this.modeLabel);
        this.TopPanel.Controls.Add(this.portLabel);
        this.TopPanel.Controls.Add(this.AnimateCheck);
        this.TopPanel.Controls.Add(this.speedLabel);
        this.TopPanel.Controls.Add(this.LeftPanel);
        this.TopPanel.Controls.Add(this.ThemeComboBox);
        this.TopPanel.Controls.Add(this.ToolTipsCheck);
        this.TopPanel.Controls.Add(this.ShowStatusBarCheck);
        this.TopPanel.Controls.Add(this.binaryRadioButton);
        this.TopPanel.Controls.Add(this.asciiRadioButton);
        this.TopPanel.Controls.Add(this.AltMenuCheck);
        this.TopPanel.Controls.Add(this.FilterComboBox);
        this.TopPanel.Controls.Add(this.retryLabel);
        this.TopPanel.Controls.Add(this.LogLevelComboBox);
        this.TopPanel.Controls.Add(this.IntervalComboBox);
        this.TopPanel.Controls.Add(this.PortComboBox);
        this.TopPanel.Controls.Add(this.NameComboBox);
        this.TopPanel.Controls.Add(this.timeoutLabel);
        this.TopPanel.Controls.Add(this.addressLabel);
        this.TopPanel.Controls.Add(this.portNameLabel);
        this.TopPanel.Controls.Add(this.functionLabel);
        this.TopPanel.Controls.Add(this.dataBitsLabel);
        this.TopPanel.Controls.Add(this.CursorStyleComboBox);
        this.TopPanel.Controls.Add(this.BackupCheck);
        this.TopPanel.Controls.Add(this.FirstNumeric);
        this.TopPanel.Controls.Add(this.OptionCheck);
        this.TopPanel.Controls.Add(this.terminatorLabel);
        this.TopPanel.Controls.Add(this.CountNumeric);
        this.TopPanel.Controls.Add(this.KeyMapComboBox);
        this.TopPanel.Controls.Add(this.SyntaxHighlightCheck);
        this.TopPanel.Controls.Add(this.TrayIconCheck);
        this.TopPanel.Controls.Add(this.CompactModeCheck);
        this.TopPanel.Controls.Add(this.MinimizeToTrayCheck);
        this.TopPanel.Controls.Add(this.CurrentTimeCheck);
        this.TopPanel.Controls.Add(this.PathTextBox);
        this.TopPanel.Controls.Add(this.ChoiceComboBox);
        this.TopPanel.Controls.Add(this.PrimaryTextBox);
        this.TopPanel.Controls.Add(this.pageBPanel);
        this.TopPanel.Controls.Add(this.pageAPanel);
        this.TopPanel.Location = new System.Drawing.Point(0, 27);
        this.TopPanel.Name = "TopPanel";
        this.TopPanel.Size = new System.Drawing.Size(619, 491);
        this.TopPanel.TabIndex = 3;
        // 
        // TimestampComboBox
        // 
        this.TimestampComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.TimestampComboBox.FormattingEnabled = true;
        this.TimestampComboBox.Location = new System.Drawing.Point(12, 318);
        this.TimestampComboBox.Name = "TimestampComboBox";
        this.TimestampComboBox.Size = new System.Drawing.Size(79, 21);
        this.TimestampComboBox.TabIndex = 189;
        this.TimestampComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateModePanels);
        // 
        // TimestampCheck
        // 
        this.TimestampCheck.AutoSize = true;
        this.TimestampCheck.Location = new System.Drawing.Point(12, 296);
        this.TimestampCheck.Name = "TimestampCheck";
        this.TimestampCheck.Size = new System.Drawing.Size(46, 17);
        this.TimestampCheck.TabIndex = 188;
        this.TimestampCheck.Text = "Time";
        this.TimestampCheck.UseVisualStyleBackColor = true;
        // 
        // initPanel
        // 
        this.initPanel.Controls.Add(this.sessionLabel);
        this.initPanel.Controls.Add(this.sessionComboBox);
        this.initPanel.Controls.Add(this.initLabelC);
        this.initPanel.Controls.Add(this.initLabelD);
        this.initPanel.Controls.Add(this.initScrollBarC);
        this.initPanel.Controls.Add(this.initScrollBarD);
        this.initPanel.Controls.Add(this.initLabelA);
        this.initPanel.Controls.Add(this.initLabelB);
        this.initPanel.Controls.Add(this.initScrollBarB);
        this.initPanel.Controls.Add(this.initScrollBarA);
        this.initPanel.Location = new System.Drawing.Point(12, 195);
        this.initPanel.Name = "initPanel";
        this.initPanel.Size = new System.Drawing.Size(485, 23);
        this.initPanel.TabIndex = 187;
        // 
        // sessionLabel
        // 
        this.sessionLabel.AutoSize = true;
        this.sessionLabel.Location = new System.Drawing.Point(275, 5);
        this.sessionLabel.Name = "sessionLabel";
        this.sessionLabel.Size = new System.Drawing.Size(28, 13);
        this.sessionLabel.TabIndex = 192;
        this.sessionLabel.Text = "Night";
        // 
        // sessionComboBox
        // 
        this.sessionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.sessionComboBox.FormattingEnabled = true;
        this.sessionComboBox.Location = new System.Drawing.Point(0, 0);
        this.sessionComboBox.Name = "sessionComboBox";
        this.sessionComboBox.Size = new System.Drawing.Size(79, 21);
        this.sessionComboBox.TabIndex = 191;
        this.sessionComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFlagsSelectionChanged);
        // 
        // initLabelC
        // 
        this.initLabelC.AutoSize = true;
        this.initLabelC.Location = new System.Drawing.Point(459, 5);
        this.initLabelC.Name = "initLabelC";
        this.initLabelC.Size = new System.Drawing.Size(13, 13);
        this.initLabelC.TabIndex = 190;
        this.initLabelC.Text = "F";
        // 
        // initLabelD
        // 
        this.initLabelD.AutoSize = true;
        this.initLabelD.Location = new System.Drawing.Point(331, 5);
        this.initLabelD.Name = "initLabelD";
        this.initLabelD.Size = new System.Drawing.Size(13, 13);
        this.initLabelD.TabIndex = 189;
        this.initLabelD.Text = "F";
        // 
        // initScrollBarC
        // 
        this.initScrollBarC.LargeChange = 1;
        this.initScrollBarC.Location = new System.Drawing.Point(410, 3);
        this.initScrollBarC.Maximum = 9;
        this.initScrollBarC.Name = "initScrollBarC";
        this.initScrollBarC.Size = new System.Drawing.Size(48, 18);
        this.initScrollBarC.TabIndex = 188;
        this.initScrollBarC.ValueChanged += new System.EventHandler(this.UpdateThirdScrollLabel);
        // 
        // initScrollBarD
        // 
        this.initScrollBarD.LargeChange = 1;
        this.initScrollBarD.Location = new System.Drawing.Point(347, 3);
        this.initScrollBarD.Maximum = 9;
        this.initScrollBarD.Name = "initScrollBarD";
        this.initScrollBarD.Size = new System.Drawing.Size(48, 18);
        this.initScrollBarD.TabIndex = 187;
        this.initScrollBarD.ValueChanged += new System.EventHandler(this.UpdateFourthScrollLabel);
        // 
        // initLabelA
        // 
        this.initLabelA.AutoSize = true;
        this.initLabelA.Location = new System.Drawing.Point(246, 5);
        this.initLabelA.Name = "initLabelA";
        this.initLabelA.Size = new System.Drawing.Size(13, 13);
        this.initLabelA.TabIndex = 186;
        this.initLabelA.Text = "F";
        // 
        // initLabelB
        // 
        this.initLabelB.AutoSize = true;
        this.initLabelB.Location = new System.Drawing.Point(115, 6);
        this.initLabelB.Name = "initLabelB";
        this.initLabelB.Size = new System.Drawing.Size(13, 13);
        this.initLabelB.TabIndex = 185;
        this.initLabelB.Text = "F";
        // 
        // initScrollBarB
        // 
        this.initScrollBarB.LargeChange = 1;
        this.initScrollBarB.Location = new System.Drawing.Point(195, 3);
        this.initScrollBarB.Maximum = 9;
        this.initScrollBarB.Name = "initScrollBarB";
        this.initScrollBarB.Size = new System.Drawing.Size(48, 18);
        this.initScrollBarB.TabIndex = 184;
        this.initScrollBarB.ValueChanged += new System.EventHandler(this.UpdateSecondScrollLabel);
        // 
        // initScrollBarA
        // 
        this.initScrollBarA.LargeChange = 1;
        this.initScrollBarA.Location = new System.Drawing.Point(131, 3);
        this.initScrollBarA.Maximum = 9;
        this.initScrollBarA.Name = "initScrollBarA";
        this.initScrollBarA.Size = new System.Drawing.Size(48, 18);
        this.initScrollBarA.TabIndex = 183;
        this.initScrollBarA.ValueChanged += new System.EventHandler(this.UpdateFirstScrollLabel);
        // 
        // initCheckBox
        // 
        this.initCheckBox.AutoSize = true;
        this.initCheckBox.Location = new System.Drawing.Point(12, 195);
        this.initCheckBox.Name = "initCheckBox";
        this.initCheckBox.Size = new System.Drawing.Size(38, 17);
        this.initCheckBox.TabIndex = 186;
        this.initCheckBox.Text = "ADV";
        this.initCheckBox.UseVisualStyleBackColor = true;
        // 
        // RightPanel
        // 
        this.RightPanel.Controls.Add(this.EchoCheck);
        this.RightPanel.Controls.Add(this.timeoutLabelA);
        this.RightPanel.Controls.Add(this.VolumeScrollBar);
        this.RightPanel.Controls.Add(this.timeoutCheckBox);
        this.RightPanel.Controls.Add(this.noteTextBoxA);
        this.RightPanel.Controls.Add(this.noteTextBoxB);
        this.RightPanel.Location = new System.Drawing.Point(56, 195);
        this.RightPanel.Name = "RightPanel";
        this.RightPanel.Size = new System.Drawing.Size(441, 23);
        this.RightPanel.TabIndex = 155;
        // 
        // EchoCheck
        // 
        this.EchoCheck.AutoSize = true;
        this.EchoCheck.Location = new System.Drawing.Point(336, 4);
        this.EchoCheck.Name = "EchoCheck";
        this.EchoCheck.Size = new System.Drawing.Size(65, 17);
        this.EchoCheck.TabIndex = 185;
        this.EchoCheck.Text = "Minutes";
        this.EchoCheck.UseVisualStyleBackColor = true;
        this.EchoCheck.CheckedChanged += new System.EventHandler(this.OnSelectionChanged);
        // 
        // timeoutLabelA
        // 
        this.timeoutLabelA.AutoSize = true;
        this.timeoutLabelA.Location = new System.Drawing.Point(111, 5);
        this.timeoutLabelA.Name = "timeoutLabelA";
        this.timeoutLabelA.Size = new System.Drawing.Size(76, 13);
        this.timeoutLabelA.TabIndex = 184;
        this.timeoutLabelA.Text = "Days 00:00:00";
        // 
        // VolumeScrollBar
        // 
        this.VolumeScrollBar.LargeChange = 1;
        this.VolumeScrollBar.Location = new System.Drawing.Point(61, 2);
        this.VolumeScrollBar.Maximum = 2;
        this.VolumeScrollBar.Name = "VolumeScrollBar";
        this.VolumeScrollBar.Size = new System.Drawing.Size(48, 17);
        this.VolumeScrollBar.TabIndex = 183;
        this.VolumeScrollBar.ValueChanged += new System.EventHandler(this.OnOptionChanged);
        // 
        // timeoutCheckBox
        // 
        this.timeoutCheckBox.AutoSize = true;
        this.timeoutCheckBox.Location = new System.Drawing.Point(242, 4);
        this.timeoutCheckBox.Name = "timeoutCheckBox";
        this.timeoutCheckBox.Size = new System.Drawing.Size(67, 17);
        this.timeoutCheckBox.TabIndex = 182;
        this.timeoutCheckBox.Text = "Minimum";
        this.timeoutCheckBox.UseVisualStyleBackColor = true;
        this.timeoutCheckBox.CheckedChanged += new System.EventHandler(this.OnAnyInputChanged);
        // 
        // noteTextBoxA
        // 
        this.noteTextBoxA.Location = new System.Drawing.Point(405, 2);
        this.noteTextBoxA.MaxLength = 4;
        this.noteTextBoxA.Name = "noteTextBoxA";
        this.noteTextBoxA.Size = new System.Drawing.Size(35, 20);
        this.noteTextBoxA.TabIndex = 1;
        this.noteTextBoxA.Text = "00";
        this.noteTextBoxA.Visible = false;
        // 
        // noteTextBoxB
        // 
        this.noteTextBoxB.Location = new System.Drawing.Point(186, 1);
        this.noteTextBoxB.MaxLength = 4;
        this.noteTextBoxB.Name = "noteTextBoxB";
        this.noteTextBoxB.Size = new System.Drawing.Size(35, 20);
        this.noteTextBoxB.TabIndex = 0;
        this.noteTextBoxB.Text = "00";
        this.noteTextBoxB.Visible = false;
        // 
        // hostPanel
        // 
        this.hostPanel.Controls.Add(this.hostNameTextBox);
        this.hostPanel.Controls.Add(this.hostNameLabel);
        this.hostPanel.Controls.Add(this.PatternComboBox);
        this.hostPanel.Controls.Add(this.PrimaryValueLabel);
        this.hostPanel.Controls.Add(this.SecondaryValueLabel);
        this.hostPanel.Controls.Add(this.autoConnectCheckBox);
        this.hostPanel.Controls.Add(this.PrimaryScrollBar);
        this.hostPanel.Controls.Add(this.hostLabel);
        this.hostPanel.Controls.Add(this.SecondaryScrollBar);
        this.hostPanel.Location = new System.Drawing.Point(3, 195);
        this.hostPanel.Name = "hostPanel";
        this.hostPanel.Size = new System.Drawing.Size(494, 23);
        this.hostPanel.TabIndex = 139;
        // 
        // hostNameTextBox
        // 
        this.hostNameTextBox.Location = new System.Drawing.Point(114, 0);
        this.hostNameTextBox.Name = "hostNameTextBox";
        this.hostNameTextBox.Size = new System.Drawing.Size(62, 20);
        this.hostNameTextBox.TabIndex = 143;
        // 
        // hostNameLabel
        // 
        this.hostNameLabel.AutoSize = true;
        this.hostNameLabel.Location = new System.Drawing.Point(75, 4);
        this.hostNameLabel.Name = "hostNameLabel";
        this.hostNameLabel.Size = new System.Drawing.Size(34, 13);
        this.hostNameLabel.TabIndex = 143;
        this.hostNameLabel.Text = "Signal";
        // 
        // PatternComboBox
        // 
        this.PatternComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.PatternComboBox.FormattingEnabled = true;
        this.PatternComboBox.Location = new System.Drawing.Point(9, 0);
        this.PatternComboBox.Name = "PatternComboBox";
        this.PatternComboBox.Size = new System.Drawing.Size(62, 21);
        this.PatternComboBox.TabIndex = 143;
        this.PatternComboBox.SelectedIndexChanged += new System.EventHandler(this.PatternSelectionChanged);
        // 
        // PrimaryValueLabel
        // 
        this.PrimaryValueLabel.AutoSize = true;
        this.PrimaryValueLabel.Location = new System.Drawing.Point(191, 5);
        this.PrimaryValueLabel.Name = "PrimaryValueLabel";
        this.PrimaryValueLabel.Size = new System.Drawing.Size(19, 13);
        this.PrimaryValueLabel.TabIndex = 145;
        this.PrimaryValueLabel.Text = "Slow";
        // 
        // SecondaryValueLabel
        // 
        this.SecondaryValueLabel.AutoSize = true;
        this.SecondaryValueLabel.Location = new System.Drawing.Point(392, 5);
        this.SecondaryValueLabel.Name = "SecondaryValueLabel";
        this.SecondaryValueLabel.Size = new System.Drawing.Size(19, 13);
        this.SecondaryValueLabel.TabIndex = 147;
        this.SecondaryValueLabel.Text = "Slow";
        // 
        // PrimaryScrollBar
        // 
        this.PrimaryScrollBar.LargeChange = 1;
        this.PrimaryScrollBar.Location = new System.Drawing.Point(211, 3);
        this.PrimaryScrollBar.Maximum = 19;
        this.PrimaryScrollBar.Minimum = 11;
        this.PrimaryScrollBar.Name = "PrimaryScrollBar";
        this.PrimaryScrollBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.PrimaryScrollBar.Size = new System.Drawing.Size(62, 16);
        this.PrimaryScrollBar.TabIndex = 138;
        this.PrimaryScrollBar.Value = 19;
        this.PrimaryScrollBar.ValueChanged += new System.EventHandler(this.PrimaryScrollChanged);
        // 
        // hostLabel
        // 
        this.hostLabel.AutoSize = true;
        this.hostLabel.Location = new System.Drawing.Point(287, 5);
        this.hostLabel.Name = "hostLabel";
        this.hostLabel.Size = new System.Drawing.Size(28, 13);
        this.hostLabel.TabIndex = 140;
        this.hostLabel.Text = "Night";
        // 
        // SecondaryScrollBar
        // 
        this.SecondaryScrollBar.LargeChange = 1;
        this.SecondaryScrollBar.Location = new System.Drawing.Point(329, 3);
        this.SecondaryScrollBar.Maximum = 19;
        this.SecondaryScrollBar.Minimum = 11;
        this.SecondaryScrollBar.Name = "SecondaryScrollBar";
        this.SecondaryScrollBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.SecondaryScrollBar.Size = new System.Drawing.Size(62, 16);
        this.SecondaryScrollBar.TabIndex = 146;
        this.SecondaryScrollBar.Value = 19;
        this.SecondaryScrollBar.ValueChanged += new System.EventHandler(this.SecondaryScrollChanged);
        // 
        // loginPanel
        // 
        this.loginPanel.Controls.Add(this.serverNameLabel);
        this.loginPanel.Controls.Add(this.serverLabel);
        this.loginPanel.Controls.Add(this.resetButton);
        this.loginPanel.Controls.Add(this.SecondFormatTextBox);
        this.loginPanel.Controls.Add(this.passwordLabel);
        this.loginPanel.Controls.Add(this.loginButton);
        this.loginPanel.Controls.Add(this.FirstFormatTextBox);
        this.loginPanel.Location = new System.Drawing.Point(30, 195);
        this.loginPanel.Name = "loginPanel";
        this.loginPanel.Size = new System.Drawing.Size(467, 23);
        this.loginPanel.TabIndex = 169;
        // 
        // serverNameLabel
        // 
        this.serverNameLabel.AutoSize = true;
        this.serverNameLabel.Location = new System.Drawing.Point(410, 5);
        this.serverNameLabel.Name = "serverNameLabel";
        this.serverNameLabel.Size = new System.Drawing.Size(28, 13);
        this.serverNameLabel.TabIndex = 172;
        this.serverNameLabel.Text = "Night";
        // 
        // serverLabel
        // 
        this.serverLabel.AutoSize = true;
        this.serverLabel.Location = new System.Drawing.Point(113, 5);
        this.serverLabel.Name = "serverLabel";
        this.serverLabel.Size = new System.Drawing.Size(28, 13);
        this.serverLabel.TabIndex = 171;
        this.serverLabel.Text = "Night";
        // 
        // resetButton
        // 
        this.resetButton.Location = new System.Drawing.Point(439, 1);
        this.resetButton.Name = "resetButton";
        this.resetButton.Size = new System.Drawing.Size(24, 20);
        this.resetButton.TabIndex = 170;
        this.resetButton.Text = "OFF";
        this.resetButton.UseVisualStyleBackColor = true;
        this.resetButton.Click += new System.EventHandler(this.FormatSecondText);
        // 
        // SecondFormatTextBox
        // 
        this.SecondFormatTextBox.Location = new System.Drawing.Point(344, 1);
        this.SecondFormatTextBox.MaxLength = 4;
        this.SecondFormatTextBox.Name = "SecondFormatTextBox";
        this.SecondFormatTextBox.Size = new System.Drawing.Size(62, 20);
        this.SecondFormatTextBox.TabIndex = 169;
        this.SecondFormatTextBox.Text = "Off";
        this.SecondFormatTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SecondFormatTextBox.Visible = false;
        // 
        // passwordLabel
        // 
        this.passwordLabel.AutoSize = true;
        this.passwordLabel.Location = new System.Drawing.Point(210, 5);
        this.passwordLabel.Name = "passwordLabel";
        this.passwordLabel.Size = new System.Drawing.Size(0, 13);
        this.passwordLabel.TabIndex = 122;
        // 
        // loginButton
        // 
        this.loginButton.Location = new System.Drawing.Point(87, 1);
        this.loginButton.Name = "loginButton";
        this.loginButton.Size = new System.Drawing.Size(24, 20);
        this.loginButton.TabIndex = 168;
        this.loginButton.Text = "OFF";
        this.loginButton.UseVisualStyleBackColor = true;
        this.loginButton.Click += new System.EventHandler(this.FormatFirstText);
        // 
        // FirstFormatTextBox
        // 
        this.FirstFormatTextBox.Location = new System.Drawing.Point(144, 1);
        this.FirstFormatTextBox.MaxLength = 4;
        this.FirstFormatTextBox.Name = "FirstFormatTextBox";
        this.FirstFormatTextBox.Size = new System.Drawing.Size(62, 20);
        this.FirstFormatTextBox.TabIndex = 167;
        this.FirstFormatTextBox.Text = "Off";
        this.FirstFormatTextBox.Visible = false;
        // 
        // HexPanelComboBox
        // 
        this.HexPanelComboBox.FormattingEnabled = true;
        this.HexPanelComboBox.Location = new System.Drawing.Point(473, 283);
        this.HexPanelComboBox.MaxLength = 3;
        this.HexPanelComboBox.Name = "HexPanelComboBox";
        this.HexPanelComboBox.Size = new System.Drawing.Size(50, 21);
        this.HexPanelComboBox.TabIndex = 185;
        this.HexPanelComboBox.Text = "466";
        this.HexPanelComboBox.Visible = false;
        // 
        // AsciiPanelComboBox
        // 
        this.AsciiPanelComboBox.FormattingEnabled = true;
        this.AsciiPanelComboBox.Location = new System.Drawing.Point(423, 283);
        this.AsciiPanelComboBox.MaxLength = 1;
        this.AsciiPanelComboBox.Name = "AsciiPanelComboBox";
        this.AsciiPanelComboBox.Size = new System.Drawing.Size(44, 21);
        this.AsciiPanelComboBox.TabIndex = 184;
        this.AsciiPanelComboBox.Text = "F";
        this.AsciiPanelComboBox.Visible = false;
        // 
        // CountStepComboBox
        // 
        this.CountStepComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CountStepComboBox.FormattingEnabled = true;
        this.CountStepComboBox.Location = new System.Drawing.Point(501, 82);
        this.CountStepComboBox.Name = "CountStepComboBox";
        this.CountStepComboBox.Size = new System.Drawing.Size(64, 21);
        this.CountStepComboBox.TabIndex = 183;
        this.CountStepComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateOptionColor);
        // 
        // timeoutTextBox
        // 
        this.timeoutTextBox.Location = new System.Drawing.Point(117, 196);
        this.timeoutTextBox.Name = "timeoutTextBox";
        this.timeoutTextBox.Size = new System.Drawing.Size(159, 20);
        this.timeoutTextBox.TabIndex = 182;
        this.timeoutTextBox.Text = "R26js28KJHs8Yo5JIHJijiln";
        // 
        // ReceiveModeComboBox
        // 
        this.ReceiveModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ReceiveModeComboBox.FormattingEnabled = true;
        this.ReceiveModeComboBox.Location = new System.Drawing.Point(12, 170);
        this.ReceiveModeComboBox.Name = "ReceiveModeComboBox";
        this.ReceiveModeComboBox.Size = new System.Drawing.Size(68, 21);
        this.ReceiveModeComboBox.TabIndex = 181;
        this.ReceiveModeComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateEnabledForItem);
        // 
        // ItemTextBox
        // 
        this.ItemTextBox.ContextMenuStrip = this.logContextMenu;
        this.ItemTextBox.Location = new System.Drawing.Point(117, 257);
        this.ItemTextBox.Name = "ItemTextBox";
        this.ItemTextBox.Size = new System.Drawing.Size(198, 20);
        this.ItemTextBox.TabIndex = 180;
        this.ItemTextBox.TextChanged += new System.EventHandler(this.UpdateItemLength);
        this.ItemTextBox.Leave += new System.EventHandler(this.StoreItemText);
        // 
        // TitleTextBox
        // 
        this.TitleTextBox.ContextMenuStrip = this.logContextMenu;
        this.TitleTextBox.Location = new System.Drawing.Point(332, 144);
        this.TitleTextBox.Name = "TitleTextBox";
        this.TitleTextBox.Size = new System.Drawing.Size(160, 20);
        this.TitleTextBox.TabIndex = 179;
        this.TitleTextBox.TextChanged += new System.EventHandler(this.OnFourthTextChanged);
        this.TitleTextBox.Leave += new System.EventHandler(this.StoreSlotValue4);
        // 
        // CommentTextBox
        // 
        this.CommentTextBox.ContextMenuStrip = this.logContextMenu;
        this.CommentTextBox.Location = new System.Drawing.Point(332, 120);
        this.CommentTextBox.Name = "CommentTextBox";
        this.CommentTextBox.Size = new System.Drawing.Size(160, 20);
        this.CommentTextBox.TabIndex = 178;
        this.CommentTextBox.TextChanged += new System.EventHandler(this.OnThirdTextChanged);
        this.CommentTextBox.Leave += new System.EventHandler(this.StoreSlotValue3);
        // 
        // AuthorTextBox
        // 
        this.AuthorTextBox.ContextMenuStrip = this.logContextMenu;
        this.AuthorTextBox.Location = new System.Drawing.Point(117, 144);
        this.AuthorTextBox.Name = "AuthorTextBox";
        this.AuthorTextBox.Size = new System.Drawing.Size(160, 20);
        this.AuthorTextBox.TabIndex = 177;
        this.AuthorTextBox.TextChanged += new System.EventHandler(this.OnSecondTextChanged);
        this.AuthorTextBox.Leave += new System.EventHandler(this.StoreSlotValue2);
        // 
        // NoteTextBox
        // 
        this.NoteTextBox.ContextMenuStrip = this.logContextMenu;
        this.NoteTextBox.Location = new System.Drawing.Point(117, 120);
        this.NoteTextBox.Name = "NoteTextBox";
        this.NoteTextBox.Size = new System.Drawing.Size(160, 20);
        this.NoteTextBox.TabIndex = 176;
        this.NoteTextBox.TextChanged += new System.EventHandler(this.OnFirstTextChanged);
        this.NoteTextBox.Leave += new System.EventHandler(this.StoreSlotValue1);
        // 
        // LoopCheck
        // 
        this.LoopCheck.AutoSize = true;
        this.LoopCheck.Location = new System.Drawing.Point(382, 234);
        this.LoopCheck.Name = "LoopCheck";
        this.LoopCheck.Size = new System.Drawing.Size(49, 17);
        this.LoopCheck.TabIndex = 174;
        this.LoopCheck.Text = "Limit";
        this.LoopCheck.UseVisualStyleBackColor = true;
        this.LoopCheck.CheckedChanged += new System.EventHandler(this.OnModeEnabledChanged);
        // 
        // EndingComboBox
        // 
        this.EndingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.EndingComboBox.Enabled = false;
        this.EndingComboBox.FormattingEnabled = true;
        this.EndingComboBox.Location = new System.Drawing.Point(382, 256);
        this.EndingComboBox.Name = "EndingComboBox";
        this.EndingComboBox.Size = new System.Drawing.Size(85, 21);
        this.EndingComboBox.TabIndex = 173;
        this.EndingComboBox.SelectedIndexChanged += new System.EventHandler(this.OnModeSelectionChanged);
        // 
        // DtrCheck
        // 
        this.DtrCheck.AutoSize = true;
        this.DtrCheck.Location = new System.Drawing.Point(321, 379);
        this.DtrCheck.Name = "DtrCheck";
        this.DtrCheck.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.DtrCheck.Size = new System.Drawing.Size(67, 17);
        this.DtrCheck.TabIndex = 172;
        this.DtrCheck.Text = "Minutes";
        this.DtrCheck.UseVisualStyleBackColor = true;
        this.DtrCheck.CheckedChanged += new System.EventHandler(this.TogglePrimaryText);
        // 
        // serverStatusLabel
        // 
        this.serverStatusLabel.AutoSize = true;
        this.serverStatusLabel.ForeColor = System.Drawing.Color.Red;
        this.serverStatusLabel.Location = new System.Drawing.Point(220, 52);
        this.serverStatusLabel.Name = "serverStatusLabel";
        this.serverStatusLabel.Size = new System.Drawing.Size(0, 13);
        this.serverStatusLabel.TabIndex = 171;
        // 
        // RtsCheck
        // 
        this.RtsCheck.AutoSize = true;
        this.RtsCheck.Location = new System.Drawing.Point(190, 455);
        this.RtsCheck.Name = "RtsCheck";
        this.RtsCheck.Size = new System.Drawing.Size(59, 17);
        this.RtsCheck.TabIndex = 170;
        this.RtsCheck.Text = "Webm";
        this.RtsCheck.UseVisualStyleBackColor = true;
        // 
        // SuffixComboBox
        // 
        this.SuffixComboBox.FormattingEnabled = true;
        this.SuffixComboBox.Location = new System.Drawing.Point(117, 47);
        this.SuffixComboBox.Name = "SuffixComboBox";
        this.SuffixComboBox.Size = new System.Drawing.Size(72, 21);
        this.SuffixComboBox.TabIndex = 163;
        this.SuffixComboBox.Text = "Martingale";
        // 
        // PrefixComboBox
        // 
        this.PrefixComboBox.FormattingEnabled = true;
        this.PrefixComboBox.Location = new System.Drawing.Point(117, 13);
        this.PrefixComboBox.Name = "PrefixComboBox";
        this.PrefixComboBox.Size = new System.Drawing.Size(72, 21);
        this.PrefixComboBox.TabIndex = 162;
        this.PrefixComboBox.Text = "agent";
        // 
        // dataLengthLabel
        // 
        this.dataLengthLabel.AutoSize = true;
        this.dataLengthLabel.Location = new System.Drawing.Point(499, 17);
        this.dataLengthLabel.Name = "dataLengthLabel";
        this.dataLengthLabel.Size = new System.Drawing.Size(74, 13);
        this.dataLengthLabel.TabIndex = 161;
        this.dataLengthLabel.Text = "Transactions";
        // 
        // ProfileHintLabel
        // 
        this.ProfileHintLabel.AutoSize = true;
        this.ProfileHintLabel.Location = new System.Drawing.Point(286, 18);
        this.ProfileHintLabel.Name = "ProfileHintLabel";
        this.ProfileHintLabel.Size = new System.Drawing.Size(55, 13);
        this.ProfileHintLabel.TabIndex = 159;
        this.ProfileHintLabel.Text = "Currency:";
        // 
        // PrefixFormatComboBox
        // 
        this.PrefixFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.PrefixFormatComboBox.FormattingEnabled = true;
        this.PrefixFormatComboBox.Location = new System.Drawing.Point(197, 13);
        this.PrefixFormatComboBox.Name = "PrefixFormatComboBox";
        this.PrefixFormatComboBox.Size = new System.Drawing.Size(80, 21);
        this.PrefixFormatComboBox.TabIndex = 158;
        this.PrefixFormatComboBox.SelectedIndexChanged += new System.EventHandler(this.ProfileChanged);
        // 
        // packetCountLabel
        // 
        this.packetCountLabel.AutoSize = true;
        this.packetCountLabel.Location = new System.Drawing.Point(447, 406);
        this.packetCountLabel.Name = "packetCountLabel";
        this.packetCountLabel.Size = new System.Drawing.Size(84, 13);
        this.packetCountLabel.TabIndex = 157;
        this.packetCountLabel.Text = "Expert-Magic:";
        // 
        // EntrySourceComboBox
        // 
        this.EntrySourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.EntrySourceComboBox.FormattingEnabled = true;
        this.EntrySourceComboBox.Location = new System.Drawing.Point(539, 402);
        this.EntrySourceComboBox.Name = "EntrySourceComboBox";
        this.EntrySourceComboBox.Size = new System.Drawing.Size(61, 21);
        this.EntrySourceComboBox.TabIndex = 156;
        this.EntrySourceComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateTypeColor);
        // 
        // flowModeLabel
        // 
        this.flowModeLabel.AutoSize = true;
        this.flowModeLabel.Location = new System.Drawing.Point(547, 233);
        this.flowModeLabel.Name = "flowModeLabel";
        this.flowModeLabel.Size = new System.Drawing.Size(21, 13);
        this.flowModeLabel.TabIndex = 154;
        this.flowModeLabel.Text = "Pct";
        // 
        // flowStatusLabel
        // 
        this.flowStatusLabel.AutoSize = true;
        this.flowStatusLabel.Location = new System.Drawing.Point(596, 148);
        this.flowStatusLabel.Name = "flowStatusLabel";
        this.flowStatusLabel.Size = new System.Drawing.Size(21, 13);
        this.flowStatusLabel.TabIndex = 153;
        this.flowStatusLabel.Text = "Pct";
        // 
        // limitLabel
        // 
        this.limitLabel.AutoSize = true;
        this.limitLabel.Location = new System.Drawing.Point(318, 235);
        this.limitLabel.Name = "limitLabel";
        this.limitLabel.Size = new System.Drawing.Size(54, 13);
        this.limitLabel.TabIndex = 152;
        this.limitLabel.Text = "Max Loss:";
        // 
        // FilterStepComboBox
        // 
        this.FilterStepComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.FilterStepComboBox.FormattingEnabled = true;
        this.FilterStepComboBox.Location = new System.Drawing.Point(473, 256);
        this.FilterStepComboBox.Name = "FilterStepComboBox";
        this.FilterStepComboBox.Size = new System.Drawing.Size(70, 21);
        this.FilterStepComboBox.TabIndex = 150;
        this.FilterStepComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateSourceColor);
        // 
        // CategoryComboBox
        // 
        this.CategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CategoryComboBox.FormattingEnabled = true;
        this.CategoryComboBox.Location = new System.Drawing.Point(411, 82);
        this.CategoryComboBox.Name = "CategoryComboBox";
        this.CategoryComboBox.Size = new System.Drawing.Size(80, 21);
        this.CategoryComboBox.TabIndex = 149;
        this.CategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.CategoryChanged);
        // 
        // NameStepComboBox
        // 
        this.NameStepComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.NameStepComboBox.Enabled = false;
        this.NameStepComboBox.FormattingEnabled = true;
        this.NameStepComboBox.Location = new System.Drawing.Point(522, 170);
        this.NameStepComboBox.Name = "NameStepComboBox";
        this.NameStepComboBox.Size = new System.Drawing.Size(70, 21);
        this.NameStepComboBox.TabIndex = 148;
        this.NameStepComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateStatusColor);
        // 
        // ItemIndexLabel
        // 
        this.ItemIndexLabel.AutoSize = true;
        this.ItemIndexLabel.Location = new System.Drawing.Point(299, 235);
        this.ItemIndexLabel.Name = "ItemIndexLabel";
        this.ItemIndexLabel.Size = new System.Drawing.Size(13, 13);
        this.ItemIndexLabel.TabIndex = 147;
        this.ItemIndexLabel.Text = "F";
        // 
        // ClearOnSendCheck
        // 
        this.ClearOnSendCheck.AutoSize = true;
        this.ClearOnSendCheck.Location = new System.Drawing.Point(167, 234);
        this.ClearOnSendCheck.Name = "ClearOnSendCheck";
        this.ClearOnSendCheck.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.ClearOnSendCheck.Size = new System.Drawing.Size(48, 17);
        this.ClearOnSendCheck.TabIndex = 146;
        this.ClearOnSendCheck.Text = "Loss";
        this.ClearOnSendCheck.UseVisualStyleBackColor = true;
        this.ClearOnSendCheck.CheckedChanged += new System.EventHandler(this.ExtendedCheckChanged);
        // 
        // ItemScrollBar
        // 
        this.ItemScrollBar.ContextMenuStrip = this.hostContextMenu;
        this.ItemScrollBar.Enabled = false;
        this.ItemScrollBar.LargeChange = 1;
        this.ItemScrollBar.Location = new System.Drawing.Point(223, 233);
        this.ItemScrollBar.Maximum = 3;
        this.ItemScrollBar.Name = "ItemScrollBar";
        this.ItemScrollBar.Size = new System.Drawing.Size(70, 17);
        this.ItemScrollBar.TabIndex = 145;
        this.ItemScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ItemScrollEnded);
        this.ItemScrollBar.ValueChanged += new System.EventHandler(this.ItemScrolled);
        // 
        // hostContextMenu
        // 
        this.hostContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hostConnectMenuItem});
        this.hostContextMenu.Name = "hostContextMenu";
        this.hostContextMenu.Size = new System.Drawing.Size(174, 26);
        // 
        // hostConnectMenuItem
        // 
        this.hostConnectMenuItem.Name = "hostConnectMenuItem";
        this.hostConnectMenuItem.Size = new System.Drawing.Size(173, 22);
        this.hostConnectMenuItem.Text = "Close";
        this.hostConnectMenuItem.Click += new System.EventHandler(this.ClearAllItems);
        // 
        // DelayUpDown
        // 
        this.DelayUpDown.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
        this.DelayUpDown.Location = new System.Drawing.Point(321, 257);
        this.DelayUpDown.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
        this.DelayUpDown.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
        this.DelayUpDown.Name = "DelayUpDown";
        this.DelayUpDown.Size = new System.Drawing.Size(55, 20);
        this.DelayUpDown.TabIndex = 144;
        this.DelayUpDown.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
        // 
        // hostModeLabel
        // 
        this.hostModeLabel.AutoSize = true;
        this.hostModeLabel.Location = new System.Drawing.Point(92, 405);
        this.hostModeLabel.Name = "hostModeLabel";
        this.hostModeLabel.Size = new System.Drawing.Size(13, 13);
        this.hostModeLabel.TabIndex = 142;
        this.hostModeLabel.Text = "F";
        // 
        // LetterComboBox
        // 
        this.LetterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.LetterComboBox.FormattingEnabled = true;
        this.LetterComboBox.Location = new System.Drawing.Point(12, 170);
        this.LetterComboBox.Name = "LetterComboBox";
        this.LetterComboBox.Size = new System.Drawing.Size(62, 21);
        this.LetterComboBox.TabIndex = 141;
        this.LetterComboBox.SelectedIndexChanged += new System.EventHandler(this.LetterSelectionChanged);
        // 
        // DebugModeCheck
        // 
        this.DebugModeCheck.AutoSize = true;
        this.DebugModeCheck.Location = new System.Drawing.Point(522, 122);
        this.DebugModeCheck.Name = "DebugModeCheck";
        this.DebugModeCheck.Size = new System.Drawing.Size(43, 17);
        this.DebugModeCheck.TabIndex = 140;
        this.DebugModeCheck.Text = "Laps";
        this.DebugModeCheck.UseVisualStyleBackColor = true;
        // 
        // pageAPanel
        // 
        this.pageAPanel.Controls.Add(this.sessionEnabledCheckBox);
        this.pageAPanel.Controls.Add(this.lookupText);
        this.pageAPanel.Controls.Add(this.sessionStatusLabel);
        this.pageAPanel.Controls.Add(this.sessionTextBoxA);
        this.pageAPanel.Controls.Add(this.ModeComboBox);
        this.pageAPanel.Controls.Add(this.sessionInfoLabel);
        this.pageAPanel.Controls.Add(this.sessionCountLabel);
        this.pageAPanel.Controls.Add(this.sessionCountNumeric);
        this.pageAPanel.Location = new System.Drawing.Point(95, 287);
        this.pageAPanel.Name = "pageAPanel";
        this.pageAPanel.Size = new System.Drawing.Size(323, 57);
        this.pageAPanel.TabIndex = 199;
        // 
        // lookupText
        // 
        this.lookupText.ContextMenuStrip = this.logContextMenu;
        this.lookupText.Location = new System.Drawing.Point(22, 32);
        this.lookupText.Name = "lookupText";
        this.lookupText.Size = new System.Drawing.Size(198, 20);
        this.lookupText.TabIndex = 190;
        this.lookupText.TextChanged += new System.EventHandler(this.UpdateLookupLength);
        // 
        // sessionStatusLabel
        // 
        this.sessionStatusLabel.AutoSize = true;
        this.sessionStatusLabel.Location = new System.Drawing.Point(-3, 35);
        this.sessionStatusLabel.Name = "sessionStatusLabel";
        this.sessionStatusLabel.Size = new System.Drawing.Size(13, 13);
        this.sessionStatusLabel.TabIndex = 191;
        this.sessionStatusLabel.Text = "F";
        // 
        // sessionTextBoxA
        // 
        this.sessionTextBoxA.Location = new System.Drawing.Point(226, 32);
        this.sessionTextBoxA.Name = "sessionTextBoxA";
        this.sessionTextBoxA.Size = new System.Drawing.Size(93, 20);
        this.sessionTextBoxA.TabIndex = 198;
        // 
        // ModeComboBox
        // 
        this.ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ModeComboBox.FormattingEnabled = true;
        this.ModeComboBox.Location = new System.Drawing.Point(22, 5);
        this.ModeComboBox.Name = "ModeComboBox";
        this.ModeComboBox.Size = new System.Drawing.Size(48, 21);
        this.ModeComboBox.TabIndex = 192;
        // 
        // sessionInfoLabel
        // 
        this.sessionInfoLabel.AutoSize = true;
        this.sessionInfoLabel.Location = new System.Drawing.Point(163, 9);
        this.sessionInfoLabel.Name = "sessionInfoLabel";
        this.sessionInfoLabel.Size = new System.Drawing.Size(33, 13);
        this.sessionInfoLabel.TabIndex = 197;
        this.sessionInfoLabel.Text = "Agent";
        // 
        // sessionCountLabel
        // 
        this.sessionCountLabel.AutoSize = true;
        this.sessionCountLabel.Location = new System.Drawing.Point(74, 9);
        this.sessionCountLabel.Name = "sessionCountLabel";
        this.sessionCountLabel.Size = new System.Drawing.Size(18, 13);
        this.sessionCountLabel.TabIndex = 193;
        this.sessionCountLabel.Text = "Run";
        // 
        // sessionEnabledCheckBox
        // 
        this.sessionEnabledCheckBox.AutoSize = true;
        this.sessionEnabledCheckBox.Location = new System.Drawing.Point(210, 9);
        this.sessionEnabledCheckBox.Name = "sessionEnabledCheckBox";
        this.sessionEnabledCheckBox.Size = new System.Drawing.Size(77, 17);
        this.sessionEnabledCheckBox.TabIndex = 196;
        this.sessionEnabledCheckBox.Text = "Login File:";
        this.sessionEnabledCheckBox.UseVisualStyleBackColor = true;
        // 
        // sessionCountNumeric
        // 
        this.sessionCountNumeric.Location = new System.Drawing.Point(102, 6);
        this.sessionCountNumeric.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
        this.sessionCountNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.sessionCountNumeric.Name = "sessionCountNumeric";
        this.sessionCountNumeric.Size = new System.Drawing.Size(58, 20);
        this.sessionCountNumeric.TabIndex = 195;
        this.sessionCountNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // pageBPanel
        // 
        this.pageBPanel.Controls.Add(this.sessionLabelB);
        this.pageBPanel.Controls.Add(this.sessionLabelA);
        this.pageBPanel.Controls.Add(this.sessionNumeric);
        this.pageBPanel.Controls.Add(this.SessionStepComboBox);
        this.pageBPanel.Location = new System.Drawing.Point(95, 287);
        this.pageBPanel.Name = "pageBPanel";
        this.pageBPanel.Size = new System.Drawing.Size(323, 57);
        this.pageBPanel.TabIndex = 200;
        // 
        // sessionLabelB
        // 
        this.sessionLabelB.AutoSize = true;
        this.sessionLabelB.Location = new System.Drawing.Point(99, 9);
        this.sessionLabelB.Name = "sessionLabelB";
        this.sessionLabelB.Size = new System.Drawing.Size(46, 13);
        this.sessionLabelB.TabIndex = 3;
        this.sessionLabelB.Text = "Default";
        // 
        // sessionLabelA
        // 
        this.sessionLabelA.AutoSize = true;
        this.sessionLabelA.Location = new System.Drawing.Point(99, 35);
        this.sessionLabelA.Name = "sessionLabelA";
        this.sessionLabelA.Size = new System.Drawing.Size(87, 13);
        this.sessionLabelA.TabIndex = 2;
        this.sessionLabelA.Text = "Backtest Login#";
        // 
        // sessionNumeric
        // 
        this.sessionNumeric.Location = new System.Drawing.Point(22, 32);
        this.sessionNumeric.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
        this.sessionNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.sessionNumeric.Name = "sessionNumeric";
        this.sessionNumeric.Size = new System.Drawing.Size(74, 20);
        this.sessionNumeric.TabIndex = 1;
        this.sessionNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // SessionStepComboBox
        // 
        this.SessionStepComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.SessionStepComboBox.FormattingEnabled = true;
        this.SessionStepComboBox.Location = new System.Drawing.Point(22, 5);
        this.SessionStepComboBox.Name = "SessionStepComboBox";
        this.SessionStepComboBox.Size = new System.Drawing.Size(74, 21);
        this.SessionStepComboBox.TabIndex = 0;
        this.SessionStepComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateExtraColor);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(619, 517);
        this.Controls.Add(this.TopPanel);
        this.Controls.Add(this.mainMenuStrip);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MainMenuStrip = this.mainMenuStrip;
        this.MaximizeBox = false;
        this.MinimumSize = new System.Drawing.Size(625, 480);
        this.Name = "IBIS Client";
        this.Text = "Defi.Management GalteTro";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SaveOnClose);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.delayTrackBar)).EndInit();
        this.mainContextMenu.ResumeLayout(false);
        this.LeftPanel.ResumeLayout(false);
        this.LeftPanel.PerformLayout();
        this.toolContextMenu.ResumeLayout(false);
        this.logContextMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.CountNumeric)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FirstNumeric)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.OpacityTrackBar)).EndInit();
        this.mainMenuStrip.ResumeLayout(false);
        this.mainMenuStrip.PerformLayout();
        this.TopPanel.ResumeLayout(false);
        this.TopPanel.PerformLayout();
        this.initPanel.ResumeLayout(false);
        this.initPanel.PerformLayout();
        this.RightPanel.ResumeLayout(false);
        this.RightPanel.PerformLayout();
        this.hostPanel.ResumeLayout(false);
        this.hostPanel.PerformLayout();
        this.loginPanel.ResumeLayout(false);
        this.loginPanel.PerformLayout();
        this.hostContextMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.DelayUpDown)).EndInit();
        this.pageAPanel.ResumeLayout(false);
        this.pageAPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sessionCountNumeric)).EndInit();
        this.pageBPanel.ResumeLayout(false);
        this.pageBPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sessionNumeric)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

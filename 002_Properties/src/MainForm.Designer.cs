public sealed partial class MainForm {
	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		this.gMeas = new System.Windows.Forms.GroupBox();
		this.Measview = new System.Windows.Forms.ListView();
		this.chBar = new System.Windows.Forms.ColumnHeader();
		this.chMeas = new System.Windows.Forms.ColumnHeader();
		this.chBpm = new System.Windows.Forms.ColumnHeader();
		this.chRolling = new System.Windows.Forms.ColumnHeader();
		this.chHaku = new System.Windows.Forms.ColumnHeader();
		this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.contextMenuStrip1_Opening = new System.Windows.Forms.ToolStripMenuItem();
		this.contextMenuStrip1_Opened = new System.Windows.Forms.ToolStripMenuItem();
		this.tabControl1 = new System.Windows.Forms.TabControl();
		this.tabSelectMAS = new System.Windows.Forms.TabPage();
		this.Coursepreview = new System.Windows.Forms.GroupBox();
		this.label1 = new System.Windows.Forms.Label();
		this.cmbVoice = new System.Windows.Forms.ComboBox();
		this.label2 = new System.Windows.Forms.Label();
		this.cmbBeep = new System.Windows.Forms.ComboBox();
		this.btnLoad = new System.Windows.Forms.Button();
		this.btnOut = new System.Windows.Forms.Button();
		this.tabTiming = new System.Windows.Forms.TabPage();
		this.label3 = new System.Windows.Forms.Label();
		this.tabMusic = new System.Windows.Forms.TabPage();
		this.BeatFrame = new System.Windows.Forms.GroupBox();
		this.btnTiming = new System.Windows.Forms.CheckBox();
		this.btnPlay = new System.Windows.Forms.CheckBox();
		this.btnLoop = new System.Windows.Forms.CheckBox();
		this.btnOptions = new System.Windows.Forms.Button();
		this.linever = new System.Windows.Forms.Label();
		this.gMeas.SuspendLayout();
		this.contextMenuStrip1.SuspendLayout();
		this.tabControl1.SuspendLayout();
		this.tabSelectMAS.SuspendLayout();
		this.Coursepreview.SuspendLayout();
		this.tabTiming.SuspendLayout();
		this.BeatFrame.SuspendLayout();
		this.SuspendLayout();
		//
		// gMeas
		//
		this.gMeas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.gMeas.Controls.Add(this.Measview);
		this.gMeas.Location = new System.Drawing.Point(12, 12);
		this.gMeas.Name = "gMeas";
		this.gMeas.Size = new System.Drawing.Size(380, 440);
		this.gMeas.TabIndex = 0;
		this.gMeas.TabStop = false;
		this.gMeas.Text = "Bars";
		//
		// Measview
		//
		this.Measview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chBar,
			this.chMeas,
			this.chBpm,
			this.chRolling,
			this.chHaku});
		this.Measview.ContextMenuStrip = this.contextMenuStrip1;
		this.Measview.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Measview.FullRowSelect = true;
		this.Measview.GridLines = true;
		this.Measview.HideSelection = false;
		this.Measview.Location = new System.Drawing.Point(3, 16);
		this.Measview.Name = "Measview";
		this.Measview.Size = new System.Drawing.Size(374, 421);
		this.Measview.TabIndex = 0;
		this.Measview.UseCompatibleStateImageBehavior = false;
		this.Measview.View = System.Windows.Forms.View.Details;
		this.chBar.Text = "Bar";
		this.chBar.Width = 50;
		this.chMeas.Text = "Meas";
		this.chMeas.Width = 80;
		this.chBpm.Text = "BPM";
		this.chBpm.Width = 60;
		this.chRolling.Text = "Rolling";
		this.chRolling.Width = 80;
		this.chHaku.Text = "Haku";
		this.chHaku.Width = 80;
		//
		// contextMenuStrip1
		//
		this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.contextMenuStrip1_Opening,
			this.contextMenuStrip1_Opened});
		this.contextMenuStrip1.Name = "contextMenuStrip1";
		this.contextMenuStrip1.Size = new System.Drawing.Size(153, 48);
		this.contextMenuStrip1_Opening.Name = "contextMenuStrip1_Opening";
		this.contextMenuStrip1_Opening.Size = new System.Drawing.Size(152, 22);
		this.contextMenuStrip1_Opening.Text = "Opening";
		this.contextMenuStrip1_Opened.Name = "contextMenuStrip1_Opened";
		this.contextMenuStrip1_Opened.Size = new System.Drawing.Size(152, 22);
		this.contextMenuStrip1_Opened.Text = "Opened";
		//
		// tabControl1
		//
		this.tabControl1.Controls.Add(this.tabSelectMAS);
		this.tabControl1.Controls.Add(this.tabTiming);
		this.tabControl1.Controls.Add(this.tabMusic);
		this.tabControl1.Location = new System.Drawing.Point(404, 12);
		this.tabControl1.Name = "tabControl1";
		this.tabControl1.SelectedIndex = 0;
		this.tabControl1.Size = new System.Drawing.Size(288, 260);
		this.tabControl1.TabIndex = 1;
		//
		// tabSelectMAS
		//
		this.tabSelectMAS.Controls.Add(this.Coursepreview);
		this.tabSelectMAS.Location = new System.Drawing.Point(4, 22);
		this.tabSelectMAS.Name = "tabSelectMAS";
		this.tabSelectMAS.Padding = new System.Windows.Forms.Padding(3);
		this.tabSelectMAS.Size = new System.Drawing.Size(280, 234);
		this.tabSelectMAS.TabIndex = 0;
		this.tabSelectMAS.Text = "Select MAS";
		this.tabSelectMAS.UseVisualStyleBackColor = true;
		//
		// Coursepreview
		//
		this.Coursepreview.Controls.Add(this.label1);
		this.Coursepreview.Controls.Add(this.cmbVoice);
		this.Coursepreview.Controls.Add(this.label2);
		this.Coursepreview.Controls.Add(this.cmbBeep);
		this.Coursepreview.Controls.Add(this.btnLoad);
		this.Coursepreview.Controls.Add(this.btnOut);
		this.Coursepreview.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Coursepreview.Location = new System.Drawing.Point(3, 3);
		this.Coursepreview.Name = "Coursepreview";
		this.Coursepreview.Size = new System.Drawing.Size(274, 228);
		this.Coursepreview.TabIndex = 0;
		this.Coursepreview.TabStop = false;
		this.Coursepreview.Text = "Preview";
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(12, 28);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(34, 13);
		this.label1.TabIndex = 0;
		this.label1.Text = "Voice";
		this.cmbVoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbVoice.Location = new System.Drawing.Point(90, 25);
		this.cmbVoice.Name = "cmbVoice";
		this.cmbVoice.Size = new System.Drawing.Size(170, 21);
		this.cmbVoice.TabIndex = 1;
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(12, 62);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(63, 13);
		this.label2.TabIndex = 2;
		this.label2.Text = "Click sound";
		this.cmbBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbBeep.Location = new System.Drawing.Point(90, 59);
		this.cmbBeep.Name = "cmbBeep";
		this.cmbBeep.Size = new System.Drawing.Size(170, 21);
		this.cmbBeep.TabIndex = 3;
		this.btnLoad.Location = new System.Drawing.Point(90, 100);
		this.btnLoad.Name = "btnLoad";
		this.btnLoad.Size = new System.Drawing.Size(80, 23);
		this.btnLoad.TabIndex = 4;
		this.btnLoad.Text = "Load";
		this.btnLoad.UseVisualStyleBackColor = true;
		this.btnOut.Location = new System.Drawing.Point(180, 100);
		this.btnOut.Name = "btnOut";
		this.btnOut.Size = new System.Drawing.Size(80, 23);
		this.btnOut.TabIndex = 5;
		this.btnOut.Text = "Output";
		this.btnOut.UseVisualStyleBackColor = true;
		//
		// tabTiming
		//
		this.tabTiming.Controls.Add(this.label3);
		this.tabTiming.Location = new System.Drawing.Point(4, 22);
		this.tabTiming.Name = "tabTiming";
		this.tabTiming.Padding = new System.Windows.Forms.Padding(3);
		this.tabTiming.Size = new System.Drawing.Size(280, 234);
		this.tabTiming.TabIndex = 1;
		this.tabTiming.Text = "Timing";
		this.tabTiming.UseVisualStyleBackColor = true;
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(12, 12);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(38, 13);
		this.label3.TabIndex = 0;
		this.label3.Text = "Timing";
		//
		// tabMusic
		//
		this.tabMusic.Location = new System.Drawing.Point(4, 22);
		this.tabMusic.Name = "tabMusic";
		this.tabMusic.Size = new System.Drawing.Size(280, 234);
		this.tabMusic.TabIndex = 2;
		this.tabMusic.Text = "Music";
		this.tabMusic.UseVisualStyleBackColor = true;
		//
		// BeatFrame
		//
		this.BeatFrame.Controls.Add(this.btnTiming);
		this.BeatFrame.Controls.Add(this.btnPlay);
		this.BeatFrame.Controls.Add(this.btnLoop);
		this.BeatFrame.Controls.Add(this.btnOptions);
		this.BeatFrame.Location = new System.Drawing.Point(404, 284);
		this.BeatFrame.Name = "BeatFrame";
		this.BeatFrame.Size = new System.Drawing.Size(288, 90);
		this.BeatFrame.TabIndex = 2;
		this.BeatFrame.TabStop = false;
		this.BeatFrame.Text = "Beat";
		this.btnTiming.Appearance = System.Windows.Forms.Appearance.Button;
		this.btnTiming.Location = new System.Drawing.Point(12, 22);
		this.btnTiming.Name = "btnTiming";
		this.btnTiming.Size = new System.Drawing.Size(80, 23);
		this.btnTiming.TabIndex = 0;
		this.btnTiming.Text = "Timing";
		this.btnTiming.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.btnTiming.UseVisualStyleBackColor = true;
		this.btnPlay.Appearance = System.Windows.Forms.Appearance.Button;
		this.btnPlay.Location = new System.Drawing.Point(100, 22);
		this.btnPlay.Name = "btnPlay";
		this.btnPlay.Size = new System.Drawing.Size(80, 23);
		this.btnPlay.TabIndex = 1;
		this.btnPlay.Text = "Play";
		this.btnPlay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.btnPlay.UseVisualStyleBackColor = true;
		this.btnLoop.Appearance = System.Windows.Forms.Appearance.Button;
		this.btnLoop.Location = new System.Drawing.Point(188, 22);
		this.btnLoop.Name = "btnLoop";
		this.btnLoop.Size = new System.Drawing.Size(80, 23);
		this.btnLoop.TabIndex = 2;
		this.btnLoop.Text = "Loop";
		this.btnLoop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.btnLoop.UseVisualStyleBackColor = true;
		this.btnOptions.Location = new System.Drawing.Point(12, 54);
		this.btnOptions.Name = "btnOptions";
		this.btnOptions.Size = new System.Drawing.Size(80, 23);
		this.btnOptions.TabIndex = 3;
		this.btnOptions.Text = "Options...";
		this.btnOptions.UseVisualStyleBackColor = true;
		this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
		//
		// linever
		//
		this.linever.AutoSize = true;
		this.linever.Location = new System.Drawing.Point(404, 390);
		this.linever.Name = "linever";
		this.linever.Size = new System.Drawing.Size(0, 13);
		this.linever.TabIndex = 3;
		//
		// MainForm
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(704, 464);
		this.Controls.Add(this.gMeas);
		this.Controls.Add(this.tabControl1);
		this.Controls.Add(this.BeatFrame);
		this.Controls.Add(this.linever);
		this.Name = "MainForm";
		this.Text = "MAS Mini";
		this.gMeas.ResumeLayout(false);
		this.contextMenuStrip1.ResumeLayout(false);
		this.tabControl1.ResumeLayout(false);
		this.tabSelectMAS.ResumeLayout(false);
		this.Coursepreview.ResumeLayout(false);
		this.Coursepreview.PerformLayout();
		this.tabTiming.ResumeLayout(false);
		this.tabTiming.PerformLayout();
		this.BeatFrame.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}

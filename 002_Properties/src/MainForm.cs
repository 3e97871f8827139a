public sealed partial class MainForm : System.Windows.Forms.Form {
	/// <summary>
	/// One row per bar index and two int columns per row; the constructor sizes it from MeasMax, so
	/// with 999 it has 1000 rows, the same count as the Measview rows built there.
	/// </summary>
	private int[,] MeasSoundData;
	private int measnext;
	private int MeasNo;
	private int BpmNo;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox BeatFrame;
	private System.Windows.Forms.GroupBox Coursepreview;
	private System.Windows.Forms.GroupBox gMeas;
	private System.Windows.Forms.ListView Measview;
	private System.Windows.Forms.ColumnHeader chBar;
	private System.Windows.Forms.ColumnHeader chMeas;
	private System.Windows.Forms.ColumnHeader chBpm;
	private System.Windows.Forms.ColumnHeader chRolling;
	private System.Windows.Forms.ColumnHeader chHaku;
	private System.Windows.Forms.CheckBox btnTiming;
	private System.Windows.Forms.CheckBox btnPlay;
	private System.Windows.Forms.Button btnOptions;
	private System.Windows.Forms.Button btnLoad;
	private System.Windows.Forms.Button btnOut;
	private System.Windows.Forms.TabControl tabControl1;
	private System.Windows.Forms.TabPage tabSelectMAS;
	private System.Windows.Forms.TabPage tabTiming;
	private System.Windows.Forms.CheckBox btnLoop;
	private System.Windows.Forms.TabPage tabMusic;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label linever;
	private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
	private System.Windows.Forms.ToolStripMenuItem contextMenuStrip1_Opening;
	private System.Windows.Forms.ToolStripMenuItem contextMenuStrip1_Opened;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.ComboBox cmbBeep;
	private System.Windows.Forms.ComboBox cmbVoice;
	private System.Windows.Forms.Label label2;
	private int limit = 99;
	private int step = 7;
	/// <summary>
	/// Field initializers run before the constructor body, so this value is already set when it
	/// sizes MeasSoundData and the list rows from it.
	/// </summary>
	private int MeasMax = 999;
	private int division = 16;
	private int beat = 4;
	private int offset = 87;
	/// <summary>
	/// 0x400000 is 4,194,304 bytes, allocated in full whenever a MainForm is created.
	/// </summary>
	private byte[] MusicByte = new byte[0x400000];
	private string defaultName = string.Empty;
	/// <summary>
	/// Holds 29 fixed phrases. Any code that picks one by index depends on this exact order.
	/// </summary>
	private string[] ParameterList = new string[] {
		"ここまで！",
		"ここから歌う",
		"ここから誰か歌う",
		"ここから私が歌う",
		"ここから僕らが歌う",
		"ここから俺が歌う",
		"ずっと最後まで歌う",
		"ずっと誰か歌う",
		"ずっと私が歌う",
		"ずっと僕らが歌う",
		"ずっと俺が歌う",
		"ここから踊る",
		"ここから誰か踊る",
		"ここから私が踊る",
		"ここから僕らが踊る",
		"ここから俺が踊る",
		"ずっと最後まで踊る",
		"ずっと誰か踊る",
		"ずっと私が踊る",
		"ずっと僕らが踊る",
		"ずっと俺が踊る",
		"ここから誰かと歌う",
		"ここから私は歌う",
		"ここから僕らは歌う",
		"ここから御前は歌う",
		"ずっと最後まで誰かと歌う",
		"ずっと最後まで私は歌う",
		"ずっと最後まで僕らは歌う",
		"ずっと最後まで御前は歌う"
	};
	private bool mrflag = true;
	/// <summary>
	/// Created once with the form and reused by btnOptions_Click, so values entered in the dialog
	/// stay on this instance between openings.
	/// </summary>
	private OptionsForm SettingDialog = new OptionsForm();
	public MainForm() {
		InitializeComponent();
		MeasSoundData = new int[MeasMax + 1, 2];
		cmbVoice.DataSource = new string[] {
			"Perl(Female)",
			"Mouron(Female)"
		};
		cmbBeep.DataSource = new string[] {
			"Wind chime",
			"Cowbell",
			"Claves",
			"None"
		};
		// Index 3 picks "None", the last of the four beep entries. It is set after DataSource
		// because the index needs the items to exist.
		cmbBeep.SelectedIndex = 3;
		for (int i = 0; i < MeasMax + 1; i++) {
			// The "000" format pads to three digits, so 7 becomes "007" and 999 fills all three. A
			// MeasMax above 999 would produce four-digit labels.
			System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(i.ToString("000"));
			// The label plus four empty subitems gives each row five cells, the same count as the
			// five ColumnHeader fields.
			item.SubItems.AddRange(new string[] {
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty
			});
			Measview.Items.Add(item);
		}
		// Runs after every row exists and stripes them by index parity: row 0 gets Window, row 1
		// gets WhiteSmoke, and so on.
		foreach (System.Windows.Forms.ListViewItem item2 in Measview.Items) {
			if (item2.Index % 2 == 0) {
				item2.BackColor = System.Drawing.SystemColors.Window;
			} else {
				item2.BackColor = System.Drawing.Color.WhiteSmoke;
			}
		}
		linever.Text = "Vocaloid Desktop Utility ver3.2";
	}
	private void btnOptions_Click(object sender, System.EventArgs e) {
		// Opens modally with this form as owner; the returned DialogResult is not used here.
		SettingDialog.ShowDialog(this);
	}
	protected override void Dispose(bool disposing) {
		// Designer components are released only on an explicit Dispose, not when called from the
		// finalizer.
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}

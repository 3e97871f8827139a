public sealed partial class OptionsForm : System.Windows.Forms.Form {
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button btnOK;
	/// <summary>
	/// These controls are public so other code can read or set their values straight from the form
	/// instance.
	/// </summary>
	public System.Windows.Forms.TextBox TitleBox;
	public System.Windows.Forms.TextBox PathBox;
	public System.Windows.Forms.TextBox HostBox;
	public System.Windows.Forms.TextBox PortBox;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Button btnCANCEL;
	private System.Windows.Forms.Label label30;
	private System.Windows.Forms.Label label25;
	private System.Windows.Forms.Label label26;
	private System.Windows.Forms.Label lblrate0;
	private System.Windows.Forms.Button btnChange;
	private System.Windows.Forms.Label label93;
	private System.Windows.Forms.Label lblvolume;
	private System.Windows.Forms.Label label88;
	private System.Windows.Forms.Label lbledl;
	public System.Windows.Forms.TrackBar VolumeBar;
	public System.Windows.Forms.TrackBar BrightnessBar;
	public System.Windows.Forms.CheckBox AutoSaveCheck;
	public System.Windows.Forms.CheckBox ShowHintsCheck;
	private System.Windows.Forms.GroupBox groupTimer;
	public System.Windows.Forms.CheckBox CompressCheck;
	public System.Windows.Forms.CheckBox EncryptCheck;
	/// <summary>
	/// Plain public fields that no code here assigns, so both stay 0 unless set from outside.
	/// </summary>
	public int MinLevel;
	public int MaxLevel;
	public OptionsForm() {
		InitializeComponent();
		// Set after InitializeComponent so that, unless the form sets another result, Cancel is
		// the stored result.
		DialogResult = System.Windows.Forms.DialogResult.Cancel;
	}
	protected override void Dispose(bool disposing) {
		// Only the designer container is disposed here; the base class then releases the form
		// itself.
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}

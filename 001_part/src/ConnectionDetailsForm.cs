using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel.Design;
using System.Xml.XPath;

public sealed partial class ConnectionDetailsForm : Form
{
    private GroupBox GroupBox1;
    private Panel Panel1;
    private Button Button1;
    public TextBox nameTextBox;
    public TextBox pathTextBox;
    public TextBox hostTextBox;
    public TextBox portTextBox;
    public TextBox userTextBox;
    public Label nameLabel;
    public Label pathLabel;
    public Label hostLabel;
    public Label portLabel;
    public TextBox passwordTextBox;
    private Label Label1;
    private Label Label2;
    private Label Label3;
    private Label Label4;
    public Button applyButton;
    public TextBox timeoutTextBox;
    public TextBox retriesTextBox;
    public Label timeoutLabel;
    public Label retriesLabel;
    public Label notesLabel;
    public Label tagLabel;
    private IContainer components = null;
    public ConnectionDetailsForm()
    {
        InitializeComponent();
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }
    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    /// <remarks></remarks>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

[DebuggerNonUserCode()]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class DetailsResources
{
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;
    internal DetailsResources()
    {
    }
}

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

public sealed partial class AboutForm : Form {

    private System.Windows.Forms.Panel arrowPt;
    private System.Windows.Forms.PictureBox arrowPic;
    public System.Windows.Forms.Label titleLabel;
    public System.Windows.Forms.Label versionLabel;
    public System.Windows.Forms.Label copyrightLabel;
    public System.Windows.Forms.Label companyLabel;
    public System.Windows.Forms.Label websiteLabel;
    private System.Windows.Forms.Label Label2;
    public System.Windows.Forms.Label licenseLabel;
    private IContainer components = null;
    public AboutForm()
    {
        // This call is required by the Windows Form Designer.
        InitializeComponent();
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
internal sealed class MainResources
{
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;
    internal MainResources()
    {
    }
}

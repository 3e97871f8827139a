/*
 * Defines an options dialog with combo boxes for source, target, format and encoding, two check
 * boxes and OK and cancel buttons. The constructor builds the controls, sets the result to Cancel
 * and fills the encoding and format lists from StringTable lookups.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel.Design;
using System.Xml.XPath;

public sealed partial class FilterForm : Form
{
    private Panel Panel1;
    private Button Button_CANCEL;
    public ComboBox sourceComboBox;
    public ComboBox targetComboBox;
    public ComboBox formatComboBox;
    public ComboBox encodingComboBox;
    public CheckBox includeHeaderCheckBox;
    public CheckBox recursiveCheckBox;
    private Panel Panel2;
    public Label sourceLabel;
    public Label targetLabel;
    public Label formatLabel;
    public Label encodingLabel;
    public Button okButton;
private IContainer components = null;
    public FilterForm()
    {
        InitializeComponent();
        // Add any initialization after the InitializeComponent() call
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        // Assigning DataSource makes the combo box show this array's entries; the encoding list
        // has five.
        this.encodingComboBox.DataSource = new string[] { StringTable.aup(829665479), StringTable.aup(829668002), StringTable.aup(829668010), StringTable.aup(829668018), StringTable.aup(829668026) };
        // The format list is the encoding list without its second entry, so positions shift:
        // format index 1 holds the same value as encoding index 2.
        this.formatComboBox.DataSource = new string[] { StringTable.aup(829665479), StringTable.aup(829668010), StringTable.aup(829668018), StringTable.aup(829668026) };
    }
    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    /// <remarks></remarks>
    protected override void Dispose(bool disposing)
    {
        // Only the container is disposed here when present; base.Dispose still runs afterward.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

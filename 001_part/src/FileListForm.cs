/*
 * Defines a dialog with two list views in a split layout, a menu bar, browse, refresh and select
 * buttons, a filter combo box, and a set of public string fields that callers can fill or read.
 * The constructor builds the controls, sets the result to Cancel and hides three item-list
 * columns, and Dispose releases the designer component container.
 */
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms.VisualStyles;
using System.IO;
using System.ComponentModel.Design;
using System.Xml.XPath;

public sealed partial class FileListForm : Form
{
    public Button SelectButton;
    public ListView ItemList;
    private ColumnHeader ColumnHeader1;
    private ColumnHeader ColumnHeader2;
    private ColumnHeader ColumnHeader3;
    private ColumnHeader ColumnHeader4;
    private ColumnHeader ColumnHeader5;
    private SplitContainer SplitContainer1;
    private ColumnHeader ColumnHeader6;
    private ColumnHeader ColumnHeader7;
    public ListView DetailList;
    private MenuStrip addMenu;
    private ColumnHeader ColumnHeader9;
    private ColumnHeader ColumnHeader10;
    private ColumnHeader ColumnHeader11;
    public ToolStripMenuItem FileMenuItem;
    public ToolStripMenuItem EditMenuItem;
    public ToolStripMenuItem ViewMenuItem;
    public ToolStripMenuItem ToolsMenuItem;
    public ToolStripMenuItem HelpMenuItem;
    public ToolStripMenuItem OptionsMenuItem;
    public ToolStripMenuItem ExportMenuItem;
    public ToolStripMenuItem ImportMenuItem;
    public Button BrowseButton;
    public Button RefreshButton;
    public Label StatusLabel;
    public ComboBox FilterComboBox;
    /// <summary>
    /// Starts false on each new form instance.
    /// </summary>
    private bool sorted = false;
    private IContainer components = null;
    /// <summary>
    /// Folder of the running executable; field initializers run before the constructor body, so
    /// this is set before InitializeComponent.
    /// </summary>
    private string loc0 = Path.GetDirectoryName(Application.ExecutablePath);
    /// <summary>
    /// These public settings all start as empty strings, so a reader gets empty text rather than
    /// null until a caller assigns them.
    /// </summary>
    public string ConfigPath = string.Empty;
    public string BackupPath = string.Empty;
    public string LogPath = string.Empty;
    public string TempPath = string.Empty;
    public string CachePath = string.Empty;
    public string ProfileName = string.Empty;
    public string UserName = string.Empty;
    public string HostName = string.Empty;
    public string PortText = string.Empty;
    public string ProxyHost = string.Empty;
    public string ProxyPort = string.Empty;
    public string Timeout = string.Empty;
    public string Encoding = string.Empty;
    public string Separator = string.Empty;
    public string Prefix = string.Empty;
    public string Suffix = string.Empty;
    public string Template = string.Empty;
    public string OutputName = string.Empty;
    public string InputName = string.Empty;
    public string Comment = string.Empty;
    /// <summary>
    /// Sets DialogResult to Cancel only after InitializeComponent has created the controls.
    /// </summary>
    public FileListForm()
    {
        // This call is required by the Windows Form Designer.
        InitializeComponent();
        // Add any initialization after the InitializeComponent() call.
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

        // Set headings widths to zero.
        ItemList.Columns[1].Width = 0;
        // Zero width hides columns 1, 2 and 7 from view, but the data in those columns stays in
        // each row's subitems.
        ItemList.Columns[2].Width = 0;
        // Index 7 needs ItemList to have at least eight columns once InitializeComponent returns,
        // or the indexer throws.
        ItemList.Columns[7].Width = 0;
    }
    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    /// <remarks></remarks>
    protected override void Dispose(bool disposing)
    {
        // components can be null, so the check guards the call; base.Dispose runs in either case.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

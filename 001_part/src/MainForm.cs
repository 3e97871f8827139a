/*
 * Builds the main window of a serial-port tool. The constructor fills option arrays from
 * StringTable keys, binds them to combo boxes and sets their starting selections. It then tries
 * every port name the system reports and loads saved settings and items. The single SerialPort in
 * Port is used both by that probe and afterwards, and its framing comes from the parity, dataBits
 * and stopBits fields. The control fields have no initializers in this file, so the constructor
 * touches them only after InitializeComponent. When no port opens, or a final text check fails,
 * the form is disabled, both save flags are cleared and the serial data handler is never attached.
 */
#pragma warning disable
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

public sealed partial class MainForm : Form {
    /// <summary>
    /// The steps run in a fixed order. First come field defaults and option arrays, then
    /// InitializeComponent, then framing, language and write timeout. Data binding and default
    /// selections follow, then the port probe, and last the settings loaders and the text check
    /// that decides whether serial data is handled at all. Moving a control access above
    /// InitializeComponent would hit a null field, and moving a SelectedIndex above its DataSource
    /// would throw.
    /// </summary>
    public MainForm() {
        // Dispose skips the container while this stays null.
        this.components = null;
        // These three fields describe even parity, 7 data bits and two stop bits, the same framing
        // the SerialPort below is constructed with.
        this.parity = Parity.Even;
        this.dataBits = 7;
        this.stopBits = StopBits.Two;
        // The port name given here is only a starting value, because the port probe below
        // overwrites it.
        this.Port = new SerialPort(StringTable.Get(829668509), 1200, Parity.Even, 7, StopBits.Two);
        this.ItemPicker = new FileListForm();
        this.Preview = new LogWindow();
        this.Options = new AboutForm();
        this.format = new FilterForm();
        // languageIndex starts at 0 before LoadLanguageSetting runs after InitializeComponent.
        this.languageIndex = 0;
        // prefixFormatOptions holds two entries, so the SelectedIndex of 0 given to
        // PrefixFormatComboBox below picks the first.
        string[] array = new string[2];
        array[0] = StringTable.Get(829668581);
        array[1] = StringTable.Get(829668593);
        this.prefixFormatOptions = array;
        // There are twelve mode entries, and FontComboBox is set to the first of them.
        this.modeOptions = new string[] {
            StringTable.Get(829668544),
            StringTable.Get(829668557),
            StringTable.Get(829668571),
            StringTable.Get(829668394),
            StringTable.Get(829668407),
            StringTable.Get(829668355),
            StringTable.Get(829668368),
            StringTable.Get(829668383),
            StringTable.Get(829668460),
            StringTable.Get(829668476),
            StringTable.Get(829668422),
            StringTable.Get(829668437)
        };
        // There are sixteen command keys. The keys at indexes 0, 2, 4, 6, 8 and 10 reappear in the
        // same order as entries 1 to 6 of hostPortItems below.
        string[] commandItems = new string[16];
        commandItems[0] = StringTable.Get(829668002);
        commandItems[1] = StringTable.Get(829668447);
        commandItems[2] = StringTable.Get(829668777);
        commandItems[3] = StringTable.Get(829668785);
        commandItems[4] = StringTable.Get(829668795);
        commandItems[5] = StringTable.Get(829668739);
        commandItems[6] = StringTable.Get(829668010);
        commandItems[7] = StringTable.Get(829668749);
        commandItems[8] = StringTable.Get(829668018);
        commandItems[9] = StringTable.Get(829668759);
        commandItems[10] = StringTable.Get(829668026);
        commandItems[11] = StringTable.Get(829668833);
        commandItems[12] = StringTable.Get(829668843);
        commandItems[13] = StringTable.Get(829668851);
        commandItems[14] = StringTable.Get(829668861);
        commandItems[15] = StringTable.Get(829668805);
        this.commandOptions = commandItems;
        // channelOptions, dataBitOptions and delayOptions each hold the integers 1 to 15 but are
        // separate arrays. Combo boxes bound to one shared list share a currency manager and
        // therefore a selection, so keeping them apart lets each box select on its own.
        this.channelOptions = new int[] {
            1,
            2,
            3,
            4,
            5,
            6,
            7,
            8,
            9,
            10,
            11,
            12,
            13,
            14,
            15
        };
        // This array is bound to CursorStyleComboBox, whose SelectedIndex of 1 below yields the
        // value 2.
        this.dataBitOptions = new int[] {
            1,
            2,
            3,
            4,
            5,
            6,
            7,
            8,
            9,
            10,
            11,
            12,
            13,
            14,
            15
        };
        // This array is bound to ModeComboBox, which gets no SelectedIndex here and keeps the
        // selection the binding gives it.
        this.delayOptions = new int[] {
            1,
            2,
            3,
            4,
            5,
            6,
            7,
            8,
            9,
            10,
            11,
            12,
            13,
            14,
            15
        };
        // The three frame entries go to CategoryComboBox, which is set to index 0.
        string[] frameItems = new string[3];
        frameItems[0] = StringTable.Get(829668815);
        frameItems[1] = StringTable.Get(829668827);
        frameItems[2] = StringTable.Get(829668648);
        this.frameOptions = frameItems;
        // The four data-format entries go to LogLevelComboBox, and its SelectedIndex of 1 picks
        // the second of them.
        string[] dataFormatItems = new string[4];
        dataFormatItems[0] = StringTable.Get(829668661);
        dataFormatItems[1] = StringTable.Get(829668610);
        dataFormatItems[2] = StringTable.Get(829668622);
        dataFormatItems[3] = StringTable.Get(829668636);
        this.dataFormatOptions = dataFormatItems;
        // The two session entries are bound to TimestampComboBox, which gets no starting index
        // here.
        string[] sessionItems = new string[2];
        sessionItems[0] = StringTable.Get(829668715);
        sessionItems[1] = StringTable.Get(829668728);
        this.sessionOptions = sessionItems;
        // These are the two layout entries for LayoutComboBox.
        string[] layoutItems = new string[2];
        layoutItems[0] = StringTable.Get(829668676);
        layoutItems[1] = StringTable.Get(829668691);
        this.layoutOptions = layoutItems;
        // Only two widths are offered, 16 and 24.
        this.widthOptions = new int[] {
            16,
            24
        };
        // The seven host entries are bound to LetterComboBox.
        string[] hostItems = new string[7];
        hostItems[0] = StringTable.Get(829653665);
        hostItems[1] = StringTable.Get(829653678);
        hostItems[2] = StringTable.Get(829653691);
        hostItems[3] = StringTable.Get(829653640);
        hostItems[4] = StringTable.Get(829653653);
        hostItems[5] = StringTable.Get(829653729);
        hostItems[6] = StringTable.Get(829653741);
        this.hostOptions = hostItems;
        // Entry 0 uses a key that is not among commandItems. Entries 1 to 6 repeat commandItems 0,
        // 2, 4, 6, 8 and 10. AsciiPanelComboBox below reuses the first three keys of this array.
        string[] hostPortItems = new string[7];
        hostPortItems[0] = StringTable.Get(829665479);
        hostPortItems[1] = StringTable.Get(829668002);
        hostPortItems[2] = StringTable.Get(829668777);
        hostPortItems[3] = StringTable.Get(829668795);
        hostPortItems[4] = StringTable.Get(829668010);
        hostPortItems[5] = StringTable.Get(829668018);
        hostPortItems[6] = StringTable.Get(829668026);
        this.hostPortOptions = hostPortItems;
        // These are five step keys. filterStepItems below repeats exactly the same five keys in a
        // separate array.
        string[] nameStepItems = new string[5];
        nameStepItems[0] = StringTable.Get(829653753);
        nameStepItems[1] = StringTable.Get(829653702);
        nameStepItems[2] = StringTable.Get(829653715);
        nameStepItems[3] = StringTable.Get(829653539);
        nameStepItems[4] = StringTable.Get(829653549);
        this.nameStepOptions = nameStepItems;
        string[] filterStepItems = new string[5];
        filterStepItems[0] = StringTable.Get(829653753);
        filterStepItems[1] = StringTable.Get(829653702);
        filterStepItems[2] = StringTable.Get(829653715);
        filterStepItems[3] = StringTable.Get(829653539);
        filterStepItems[4] = StringTable.Get(829653549);
        this.filterStepOptions = filterStepItems;
        // This is a separate array from countStepOptions with the same three keys, so the
        // session step box bound to it keeps its own selection.
        string[] sessionStepItems = new string[3];
        sessionStepItems[0] = StringTable.Get(829653753);
        sessionStepItems[1] = StringTable.Get(829653539);
        sessionStepItems[2] = StringTable.Get(829653549);
        this.sessionStepOptions = sessionStepItems;
        // Like sessionStepItems, this keeps only the first, fourth and fifth of the five step
        // keys.
        string[] countStepItems = new string[3];
        countStepItems[0] = StringTable.Get(829653753);
        countStepItems[1] = StringTable.Get(829653539);
        countStepItems[2] = StringTable.Get(829653549);
        this.countStepOptions = countStepItems;
        // The two entry-source keys are bound to EntrySourceComboBox.
        string[] entrySourceItems = new string[2];
        entrySourceItems[0] = StringTable.Get(829653558);
        entrySourceItems[1] = StringTable.Get(829653504);
        this.entrySourceOptions = entrySourceItems;
        // The five unit entries feed EndingComboBox, which is set to index 0.
        string[] unitItems = new string[5];
        unitItems[0] = StringTable.Get(829653514);
        unitItems[1] = StringTable.Get(829653527);
        unitItems[2] = StringTable.Get(829653606);
        unitItems[3] = StringTable.Get(829653621);
        unitItems[4] = StringTable.Get(829653570);
        this.unitOptions = unitItems;
        // The three timeout entries feed ReceiveModeComboBox, which is set to index 0.
        string[] timeoutItems = new string[3];
        timeoutItems[0] = StringTable.Get(829653584);
        timeoutItems[1] = StringTable.Get(829653597);
        timeoutItems[2] = StringTable.Get(829653930);
        this.timeoutOptions = timeoutItems;
        // The four init entries for sessionComboBox start with the same key as the first step
        // entry.
        string[] initItems = new string[4];
        initItems[0] = StringTable.Get(829653753);
        initItems[1] = StringTable.Get(829653944);
        initItems[2] = StringTable.Get(829653894);
        initItems[3] = StringTable.Get(829653908);
        this.initOptions = initItems;
        // Entries, receivedLines and pendingLines all start as empty lists, never null, and
        // ProcessedCount starts at 0.
        this.Entries = new System.Collections.Generic.List<string>();
        this.ProcessedCount = 0;
        this.receivedLines = new System.Collections.Generic.List<string>();
        this.pendingLines = new System.Collections.Generic.List<string>();
        // appDirectory is the folder holding the running executable, taken from its full path with
        // Path.GetDirectoryName.
        this.appDirectory = Path.GetDirectoryName(Application.ExecutablePath);
        // Both save flags start true and are cleared only when no port opens or the check at the
        // end of this constructor fails.
        this.canSaveSettings = true;
        this.canSaveLists = true;
        this.retryCount = 0;
        // These seven entries are stored in intervalOptions, which is the source for
        // IntervalComboBox.
        string[] deviceItems = new string[7];
        deviceItems[0] = StringTable.Get(829653988);
        deviceItems[1] = StringTable.Get(829653997);
        deviceItems[2] = StringTable.Get(829654008);
        deviceItems[3] = StringTable.Get(829653954);
        deviceItems[4] = StringTable.Get(829653964);
        deviceItems[5] = StringTable.Get(829653974);
        deviceItems[6] = StringTable.Get(829653792);
        this.intervalOptions = deviceItems;
        // The five entries for KeyMapComboBox get no starting index here.
        string[] keyMapItems = new string[5];
        keyMapItems[0] = StringTable.Get(829653802);
        keyMapItems[1] = StringTable.Get(829653810);
        keyMapItems[2] = StringTable.Get(829653821);
        keyMapItems[3] = StringTable.Get(829653769);
        keyMapItems[4] = StringTable.Get(829653781);
        this.keyMapOptions = keyMapItems;
        // sendIndex and historyIndex both start at 0.
        this.sendIndex = 0;
        this.historyIndex = 0;
        // The table has 8 rows of 2 columns. The filling loop below relies on exactly these bounds.
        this.commandTable = new string[8, 2];
        // ItemSlots holds four empty strings rather than nulls, so a read of any slot yields an
        // empty string until something else is stored.
        string[] slots = new string[4];
        slots[0] = string.Empty;
        slots[1] = string.Empty;
        slots[2] = string.Empty;
        slots[3] = string.Empty;
        this.ItemSlots = slots;
        // partialLine starts empty rather than null. carriageReturn and lineFeed hold the CR and
        // LF characters as fields.
        this.partialLine = string.Empty;
        this.carriageReturn = '\r';
        this.lineFeed = '\n';
        // The two primary characters and the two secondary characters each start as the pair '?'
        // then '0', and LetterCode starts as '0'.
        this.PrimaryFirstChar = '?';
        this.PrimarySecondChar = '0';
        this.SecondaryFirstChar = '?';
        this.SecondarySecondChar = '0';
        this.LetterCode = '0';
        // PatternText and PatternSuffix start from table strings rather than being empty.
        this.PatternText = StringTable.Get(829666684);
        this.PatternSuffix = StringTable.Get(829653857);
        // frames starts as an empty list of byte arrays.
        this.frames = new System.Collections.Generic.List<byte[]>();
        // This creates the controls; every control access below depends on it having run.
        this.InitializeComponent();
        // Reapply the 7-E-2 framing from the fields, which match the values passed to the
        // SerialPort above. A change to the framing must be made in both places. LoadLanguageSetting
        // runs only after this.
        this.Port.Parity = this.parity;
        // DataBits accepts only 5 to 8 and throws otherwise, so the value of 7 in dataBits stays
        // valid here.
        this.Port.DataBits = this.dataBits;
        this.Port.StopBits = this.stopBits;
        this.LoadLanguageSetting();
        // A write that cannot finish within 2500 milliseconds throws TimeoutException. No read
        // timeout is set here, so reads keep the port's default.
        this.Port.WriteTimeout = 2500;
        // Setting DataSource fills each box with the items of its array. Every box given a
        // SelectedIndex below must be bound first.
        this.PrefixFormatComboBox.DataSource = this.prefixFormatOptions;
        this.CategoryComboBox.DataSource = this.frameOptions;
        this.FontComboBox.DataSource = this.modeOptions;
        this.ToolbarPositionComboBox.DataSource = this.commandOptions;
        this.ThemeComboBox.DataSource = this.channelOptions;
        this.CursorStyleComboBox.DataSource = this.dataBitOptions;
        this.ModeComboBox.DataSource = this.delayOptions;
        this.LayoutComboBox.DataSource = this.layoutOptions;
        this.WidthComboBox.DataSource = this.widthOptions;
        this.LogLevelComboBox.DataSource = this.dataFormatOptions;
        this.TimestampComboBox.DataSource = this.sessionOptions;
        this.LetterComboBox.DataSource = this.hostOptions;
        this.PatternComboBox.DataSource = this.hostPortOptions;
        // nameStepOptions and filterStepOptions hold the same keys but are separate arrays, so these
        // two combo boxes select independently.
        this.NameStepComboBox.DataSource = this.nameStepOptions;
        this.FilterStepComboBox.DataSource = this.filterStepOptions;
        this.CountStepComboBox.DataSource = this.countStepOptions;
        this.SessionStepComboBox.DataSource = this.sessionStepOptions;
        this.EntrySourceComboBox.DataSource = this.entrySourceOptions;
        this.EndingComboBox.DataSource = this.unitOptions;
        this.ReceiveModeComboBox.DataSource = this.timeoutOptions;
        this.sessionComboBox.DataSource = this.initOptions;
        // AsciiPanelComboBox and HexPanelComboBox get inline arrays that are kept in no field. The
        // ASCII array repeats the first three hostPortItems keys, and the hex one has a single
        // entry.
        this.AsciiPanelComboBox.DataSource = new string[] {
            StringTable.Get(829665479),
            StringTable.Get(829668002),
            StringTable.Get(829668777)
        };
        this.HexPanelComboBox.DataSource = new string[] {
            StringTable.Get(829653866)
        };
        // NameComboBox, FilterComboBox and ChoiceComboBox get no DataSource here. With Suggest and
        // ListItems, typing shows a drop-down of the box's own list entries that match the typed
        // text.
        this.NameComboBox.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.NameComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.FilterComboBox.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.FilterComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.IntervalComboBox.DataSource = this.intervalOptions;
        this.KeyMapComboBox.DataSource = this.keyMapOptions;
        this.ChoiceComboBox.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.ChoiceComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        // SelectedIndex must be set after DataSource, because an index past the item count throws
        // ArgumentOutOfRangeException. Index 2 picks the third of the seven intervalOptions.
        this.IntervalComboBox.SelectedIndex = 2;
        this.PrefixFormatComboBox.SelectedIndex = 0;
        this.FontComboBox.SelectedIndex = 0;
        // Index 1 is the second of the two layoutOptions.
        this.LayoutComboBox.SelectedIndex = 1;
        // Index 0 selects a width of 16 rather than 24.
        this.WidthComboBox.SelectedIndex = 0;
        // Because the sources are integer arrays, index 0 of ThemeComboBox is the value 1 and
        // index 1 of CursorStyleComboBox is the value 2.
        this.ThemeComboBox.SelectedIndex = 0;
        this.CursorStyleComboBox.SelectedIndex = 1;
        this.LogLevelComboBox.SelectedIndex = 1;
        this.CategoryComboBox.SelectedIndex = 0;
        // NumericUpDown throws ArgumentOutOfRangeException for a value outside its Minimum and
        // Maximum, so those limits must include 24.
        this.DelayUpDown.Value = new decimal(24);
        this.ReceiveModeComboBox.SelectedIndex = 0;
        this.EndingComboBox.SelectedIndex = 0;
        this.Options.copyrightLabel.Text = StringTable.Get(829653876);

        // A new string array holds nulls, and this replaces them with empty strings in all 16
        // cells.
        for (int i = 0; i < 8; i++) {
            for (int j = 0; j < 2; j++) {
                this.commandTable[i, j] = string.Empty;
            }
        }

        // portDeviceList ends up holding only the names whose port opened, in the order the system
        // returned them.
        List<string> portDeviceList = new List<string>();
        string[] portnames = SerialPort.GetPortNames();

        // Each name is tried in turn with the one Port object. With names A and B: A opens and is
        // added. On B, the open port is closed first, because PortName cannot be changed while the
        // port is open, and then B is tried. If B fails, it is removed and Port ends closed under
        // the name B, so only the last name tried can be left open.
        for (int i = 0; i < portnames.Length; i++) {
            string portname = portnames[i];
            if (Port.IsOpen) {
                Port.Close();
            }
            try {
                // The name is added before the attempt, so the catch can remove it whether the
                // PortName assignment or Open threw.
                portDeviceList.Add(portname);
                Port.PortName = portname;
                Port.Open();
            } catch (System.Exception) {
                // Any exception marks the name as unusable, whatever the cause.
                portDeviceList.Remove(portname);
            }
        }

        // With no usable port the form stays visible but disabled, PortComboBox is left unbound,
        // and none of the three loaders runs. Resources must already be set for the two message
        // strings.
        if (portDeviceList.Count == 0) {
            System.Windows.Forms.MessageBox.Show(this.Resources.GetString(StringTable.Get(829664632)), this.Resources.GetString(StringTable.Get(829665966)), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            this.canSaveSettings = false;
            this.canSaveLists = false;
            this.Enabled = false;
        } else {
            // The port list is bound only when at least one port opened, and the three loaders run
            // only in this branch, after that binding.
            this.PortComboBox.DataSource = portDeviceList;
            this.LoadSettingsFromResources();
            this.LoadSettingsFromXml();
            this.LoadItemsFromXml();
            // All three texts must contain their table strings: the form's own title and the
            // version and title labels on Options. If any string is missing, the form is disabled
            // exactly as when no port opens.
            if (this.Text.Contains(StringTable.Get(829653837)) && Options.versionLabel.Text.Contains(StringTable.Get(829653849)) && Options.titleLabel.Text.Contains(StringTable.Get(829653160))) {
                // This is the only place OnSerialDataReceived is attached, so incoming data is
                // handled only after a port was found and the check passed. SerialPort raises
                // DataReceived on a thread-pool thread, not the UI thread.
                this.Port.DataReceived += this.OnSerialDataReceived;
            } else {
                this.canSaveSettings = false;
                this.canSaveLists = false;
                this.Enabled = false;
            }
        }
    }
    /// <summary>
    /// Disposes the component container only when disposing is true and a container exists, then
    /// always lets Form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// This is the container for non-control components; Dispose checks it for null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button openButton;
    private System.Windows.Forms.CheckBox ShowToolbarCheck;
    private System.Windows.Forms.TrackBar OpacityTrackBar;
    private System.Windows.Forms.CheckBox EnableAltCheck;
    private System.Windows.Forms.CheckBox AutoSaveCheck;
    private System.Windows.Forms.CheckBox LineNumbersCheck;
    private System.Windows.Forms.ComboBox FontComboBox;
    private System.Windows.Forms.Label modeLabel;
    private System.Windows.Forms.Label speedLabel;
    private System.Windows.Forms.Label portLabel;
    private System.Windows.Forms.ComboBox ThemeComboBox;
    private System.Windows.Forms.Timer pollTimer;
    private System.Windows.Forms.CheckBox ShowStatusBarCheck;
    private System.Windows.Forms.CheckBox AltMenuCheck;
    private System.Windows.Forms.Label retryLabel;
    private System.Windows.Forms.ComboBox IntervalComboBox;
    private System.Windows.Forms.ComboBox PortComboBox;
    private System.Windows.Forms.Label portNameLabel;
    private System.Windows.Forms.Label timeoutLabel;
    private System.Windows.Forms.NumericUpDown FirstNumeric;
    private System.Windows.Forms.CheckBox BackupCheck;
    private System.Windows.Forms.NumericUpDown CountNumeric;
    private System.Windows.Forms.CheckBox OptionCheck;
    private System.Windows.Forms.CheckBox SyntaxHighlightCheck;
    private System.Windows.Forms.CheckBox CompactModeCheck;
    private System.Windows.Forms.CheckBox CurrentTimeCheck;
    private System.Windows.Forms.TextBox PrimaryTextBox;
    private System.Windows.Forms.TextBox PathTextBox;
    private System.Windows.Forms.ComboBox ChoiceComboBox;
    private System.Windows.Forms.CheckBox TrayIconCheck;
    private System.Windows.Forms.CheckBox MinimizeToTrayCheck;
    private System.Windows.Forms.Label terminatorLabel;
    private System.Windows.Forms.ComboBox KeyMapComboBox;
    private System.Windows.Forms.Label dataBitsLabel;
    private System.Windows.Forms.ComboBox CursorStyleComboBox;
    private System.Windows.Forms.Label addressLabel;
    private System.Windows.Forms.Label functionLabel;
    private System.Windows.Forms.ComboBox LogLevelComboBox;
    private System.Windows.Forms.ComboBox FilterComboBox;
    private System.Windows.Forms.RadioButton asciiRadioButton;
    private System.Windows.Forms.RadioButton binaryRadioButton;
    private System.Windows.Forms.CheckBox ToolTipsCheck;
    private System.Windows.Forms.CheckBox ShowGridCheck;
    private System.Windows.Forms.ComboBox LayoutComboBox;
    private System.Windows.Forms.Label frameLabel;
    private System.Windows.Forms.Panel LeftPanel;
    private System.Windows.Forms.CheckBox AnimateCheck;
    private System.Windows.Forms.TrackBar delayTrackBar;
    private System.Windows.Forms.Label delayLabel;
    private System.Windows.Forms.ComboBox ToolbarPositionComboBox;
    private System.Windows.Forms.Label unitLabel;
    private System.Windows.Forms.ContextMenuStrip mainContextMenu;
    private System.Windows.Forms.ToolStripMenuItem mainContextMenuItem;
    private System.Windows.Forms.Label valueLabel;
    private System.Windows.Forms.Label statusLabel;
    private System.Windows.Forms.ToolStripMenuItem clearContextMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copyContextMenuItem;
    private System.Windows.Forms.CheckBox autoConnectCheckBox;
    private System.Windows.Forms.ContextMenuStrip logContextMenu;
    private System.Windows.Forms.ToolStripMenuItem logSaveMenuItem;
    private System.Windows.Forms.ToolStripMenuItem logClearMenuItem;
    private System.Windows.Forms.ToolStripMenuItem logCopyMenuItem;
    private System.Windows.Forms.ToolStripMenuItem logFilterMenuItem;
    private System.Windows.Forms.ToolStripMenuItem logExportMenuItem;
    private System.Windows.Forms.ToolStripMenuItem logPauseMenuItem;
    private System.Windows.Forms.ToolStripMenuItem logResumeMenuItem;
    private System.Windows.Forms.ToolStripMenuItem logSearchMenuItem;
    private System.Windows.Forms.ToolStripMenuItem logOptionsMenuItem;
    private System.Windows.Forms.ToolStripMenuItem logCloseMenuItem;
    private System.Windows.Forms.MenuStrip mainMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
    private System.Windows.Forms.ToolStripMenuItem fileOpenMenuItem;
    private System.Windows.Forms.ToolStripMenuItem fileSaveMenuItem;
    private System.Windows.Forms.ToolStripMenuItem itemPickerMenuItem;
    private System.Windows.Forms.ToolStripMenuItem resetAllFieldsMenuItem;
    private System.Windows.Forms.ToolStripMenuItem editUndoMenuItem;
    private System.Windows.Forms.ToolStripMenuItem openOptionsMenuItem;
    private System.Windows.Forms.Panel TopPanel;
    private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
    private System.Windows.Forms.ToolStripMenuItem togglePreviewMenuItem;
    private System.Windows.Forms.ComboBox NameComboBox;
    private System.Windows.Forms.HScrollBar PrimaryScrollBar;
    private System.Windows.Forms.Panel hostPanel;
    private System.Windows.Forms.Label hostLabel;
    private System.Windows.Forms.ToolStripMenuItem modelFileMenuItem;
    private System.Windows.Forms.CheckBox DebugModeCheck;
    private System.Windows.Forms.ComboBox LetterComboBox;
    private System.Windows.Forms.ToolStripMenuItem hostPortMenuItem;
    private System.Windows.Forms.HScrollBar SecondaryScrollBar;
    private System.Windows.Forms.Label SecondaryValueLabel;
    private System.Windows.Forms.Label PrimaryValueLabel;
    private System.Windows.Forms.CheckBox ConsoleCheck;
    private System.Windows.Forms.Label hostModeLabel;
    private System.Windows.Forms.ComboBox PatternComboBox;
    private System.Windows.Forms.Label hostNameLabel;
    private System.Windows.Forms.TextBox hostNameTextBox;
    private System.Windows.Forms.NumericUpDown DelayUpDown;
    private System.Windows.Forms.HScrollBar ItemScrollBar;
    private System.Windows.Forms.CheckBox ClearOnSendCheck;
    private System.Windows.Forms.Label ItemIndexLabel;
    private System.Windows.Forms.ContextMenuStrip hostContextMenu;
    private System.Windows.Forms.ToolStripMenuItem hostConnectMenuItem;
    private System.Windows.Forms.ComboBox NameStepComboBox;
    private System.Windows.Forms.ToolStripMenuItem hostDisconnectMenuItem;
    private System.Windows.Forms.ToolStripSeparator hostMenuSeparatorA;
    private System.Windows.Forms.ToolStripSeparator hostMenuSeparatorB;
    private System.Windows.Forms.ToolStripMenuItem hostRefreshMenuItem;
    private System.Windows.Forms.ToolStripMenuItem hostResetMenuItem;
    private System.Windows.Forms.ToolStripSeparator hostMenuSeparatorC;
    private System.Windows.Forms.ComboBox CategoryComboBox;
    private System.Windows.Forms.ToolStripMenuItem stopBitsMenuItem;
    private System.Windows.Forms.ToolStripMenuItem stopBitsResetMenuItem;
    private System.Windows.Forms.ComboBox FilterStepComboBox;
    private System.Windows.Forms.Label limitLabel;
    private System.Windows.Forms.Label flowModeLabel;
    private System.Windows.Forms.Label flowStatusLabel;
    private System.Windows.Forms.Panel RightPanel;
    private System.Windows.Forms.ComboBox WidthComboBox;
    private System.Windows.Forms.Label packetSizeLabel;
    private System.Windows.Forms.Label packetCountLabel;
    private System.Windows.Forms.ComboBox EntrySourceComboBox;
    private System.Windows.Forms.ToolStripMenuItem optionsMenuItem;
    private System.Windows.Forms.ToolStripMenuItem checksumResetMenuItem;
    private System.Windows.Forms.ToolStripMenuItem FirstMenuItem;
    private System.Windows.Forms.ToolStripMenuItem RulerMenuItem;
    private System.Windows.Forms.ToolStripSeparator checksumMenuSeparatorA;
    private System.Windows.Forms.ToolStripSeparator checksumMenuSeparatorB;
    private System.Windows.Forms.ToolStripMenuItem StatusMenuItem;
    private System.Windows.Forms.ToolStripMenuItem loadEntriesMenuItem;
    private System.Windows.Forms.ToolStripMenuItem saveEntriesMenuItem;
    private System.Windows.Forms.ContextMenuStrip toolContextMenu;
    private System.Windows.Forms.ToolStripMenuItem toolRunMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStopMenuItem;
    private System.Windows.Forms.ComboBox PrefixFormatComboBox;
    private System.Windows.Forms.Label ProfileHintLabel;
    private System.Windows.Forms.Label dataLengthLabel;
    private System.Windows.Forms.ComboBox PrefixComboBox;
    private System.Windows.Forms.ComboBox SuffixComboBox;
    private System.Windows.Forms.TextBox FirstFormatTextBox;
    private System.Windows.Forms.Button loginButton;
    private System.Windows.Forms.Panel loginPanel;
    private System.Windows.Forms.Label passwordLabel;
    private System.Windows.Forms.Button resetButton;
    private System.Windows.Forms.TextBox SecondFormatTextBox;
    private System.Windows.Forms.Label serverLabel;
    private System.Windows.Forms.Label serverNameLabel;
    private System.Windows.Forms.ToolStripMenuItem serverMenuItem;
    private System.Windows.Forms.CheckBox RtsCheck;
    private System.Windows.Forms.Label serverStatusLabel;
    private System.Windows.Forms.CheckBox DtrCheck;
    private System.Windows.Forms.ToolStripMenuItem WrapMenuItem;
    private System.Windows.Forms.ToolStripSeparator serverMenuSeparator;
    private System.Windows.Forms.ToolStripMenuItem settingsMenuItem;
    private System.Windows.Forms.ToolStripMenuItem serialFormatMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sevenEvenTwoMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sevenOddTwoMenuItem;
    private System.Windows.Forms.ToolStripMenuItem eightNoneOneMenuItem;
    private System.Windows.Forms.ComboBox EndingComboBox;
    private System.Windows.Forms.CheckBox LoopCheck;
    private System.Windows.Forms.TextBox noteTextBoxA;
    private System.Windows.Forms.TextBox noteTextBoxB;
    private System.Windows.Forms.TextBox NoteTextBox;
    private System.Windows.Forms.TextBox TitleTextBox;
    private System.Windows.Forms.TextBox CommentTextBox;
    private System.Windows.Forms.TextBox AuthorTextBox;
    private System.Windows.Forms.TextBox ItemTextBox;
    private System.Windows.Forms.ToolStripMenuItem AltMenuItem;
    private System.Windows.Forms.ComboBox ReceiveModeComboBox;
    private System.Windows.Forms.CheckBox timeoutCheckBox;
    private System.Windows.Forms.HScrollBar VolumeScrollBar;
    private System.Windows.Forms.Label timeoutLabelA;
    private System.Windows.Forms.CheckBox EchoCheck;
    private System.Windows.Forms.TextBox timeoutTextBox;
    private System.Windows.Forms.ComboBox CountStepComboBox;
    private System.Windows.Forms.ComboBox HexPanelComboBox;
    private System.Windows.Forms.ComboBox AsciiPanelComboBox;
    private System.Windows.Forms.ToolStripMenuItem ToolbarMenuItem;
    private System.Windows.Forms.CheckBox initCheckBox;
    private System.Windows.Forms.Panel initPanel;
    private System.Windows.Forms.HScrollBar initScrollBarA;
    private System.Windows.Forms.HScrollBar initScrollBarB;
    private System.Windows.Forms.Label initLabelA;
    private System.Windows.Forms.Label initLabelB;
    private System.Windows.Forms.Label initLabelC;
    private System.Windows.Forms.Label initLabelD;
    private System.Windows.Forms.HScrollBar initScrollBarC;
    private System.Windows.Forms.HScrollBar initScrollBarD;
    private System.Windows.Forms.ComboBox sessionComboBox;
    private System.Windows.Forms.Label sessionLabel;
    private System.Windows.Forms.ComboBox TimestampComboBox;
    private System.Windows.Forms.CheckBox TimestampCheck;
    private System.Windows.Forms.TextBox lookupText;
    private System.Windows.Forms.Label sessionStatusLabel;
    private System.Windows.Forms.ComboBox ModeComboBox;
    private System.Windows.Forms.Label sessionCountLabel;
    private System.Windows.Forms.NumericUpDown sessionCountNumeric;
    private System.Windows.Forms.CheckBox sessionEnabledCheckBox;
    private System.Windows.Forms.Label sessionInfoLabel;
    private System.Windows.Forms.TextBox sessionTextBoxA;
    private System.Windows.Forms.Panel pageAPanel;
    private System.Windows.Forms.Panel pageBPanel;
    private System.Windows.Forms.NumericUpDown sessionNumeric;
    private System.Windows.Forms.Label sessionLabelA;
    private System.Windows.Forms.Label sessionLabelB;
    private System.Windows.Forms.ComboBox SessionStepComboBox;
    private System.Windows.Forms.ToolStripSeparator settingsMenuSeparator;
    private System.Windows.Forms.ToolStripMenuItem languageMenuItem;
    private System.Windows.Forms.ToolStripMenuItem firstLanguageMenuItem;
    private System.Windows.Forms.ToolStripMenuItem secondLanguageMenuItem;
    private System.Windows.Forms.ToolStripMenuItem thirdLanguageMenuItem;
    /// <summary>
    /// Resources is read for the no-port message, so it must be assigned before the constructor
    /// reaches the port probe.
    /// </summary>
    public System.Resources.ResourceManager Resources;
    /// <summary>
    /// The parity, data bits and stop bits held here are applied to Port in the constructor.
    /// </summary>
    private System.IO.Ports.Parity parity;
    /// <summary>
    /// dataBits is copied to Port.DataBits after InitializeComponent.
    /// </summary>
    private int dataBits;
    private System.IO.Ports.StopBits stopBits;
    /// <summary>
    /// This is the one SerialPort for the probe and for everything after it. After construction it
    /// is open only if the last name probed opened.
    /// </summary>
    private System.IO.Ports.SerialPort Port;
    private FileListForm ItemPicker;
    private LogWindow Preview;
    /// <summary>
    /// Options is an AboutForm whose version and title labels take part in the constructor's final
    /// check.
    /// </summary>
    private AboutForm Options;
    private FilterForm format;
    private int languageIndex;
    private string[] prefixFormatOptions;
    private string[] modeOptions;
    private string[] commandOptions;
    private int[] channelOptions;
    private int[] dataBitOptions;
    private int[] delayOptions;
    private string[] frameOptions;
    private string[] dataFormatOptions;
    private string[] sessionOptions;
    private string[] layoutOptions;
    private int[] widthOptions;
    private string[] hostOptions;
    private string[] hostPortOptions;
    private string[] nameStepOptions;
    private string[] filterStepOptions;
    private string[] sessionStepOptions;
    private string[] countStepOptions;
    private string[] entrySourceOptions;
    private string[] unitOptions;
    private string[] timeoutOptions;
    private string[] initOptions;
    private List<string> Entries;
    private int ProcessedCount;
    private List<string> receivedLines;
    private List<string> pendingLines;
    private string appDirectory;
    /// <summary>
    /// canSaveSettings is cleared together with canSaveLists whenever the constructor disables the
    /// form.
    /// </summary>
    private bool canSaveSettings;
    private bool canSaveLists;
    private int retryCount;
    private string[] intervalOptions;
    private string[] keyMapOptions;
    private int sendIndex;
    private int historyIndex;
    /// <summary>
    /// After construction every cell holds an empty string.
    /// </summary>
    private string[,] commandTable;
    private string[] ItemSlots;
    /// <summary>
    /// The constructor never sets firstLineSkipped, verboseMode or loggingEnabled, so they start
    /// false.
    /// </summary>
    private bool firstLineSkipped;
    private string partialLine;
    private char carriageReturn;
    private char lineFeed;
    private char PrimaryFirstChar;
    private char PrimarySecondChar;
    private char SecondaryFirstChar;
    private char SecondarySecondChar;
    private char LetterCode;
    private string PatternText;
    private string PatternSuffix;
    private bool verboseMode;
    private bool loggingEnabled;
    /// <summary>
    /// frames holds raw byte arrays and starts empty.
    /// </summary>
    private System.Collections.Generic.List<byte[]> frames;
}
#pragma warning restore

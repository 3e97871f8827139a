/*
 * Loads translated captions for the main form and its Options, ItemPicker, format and Preview
 * parts from a chosen resource set, and handles menu and control events that keep settings in form
 * fields. At startup LoadLanguageSetting reads a number from a text file in appDirectory, picks
 * one of three resource sets and passes its name to LoadLanguage. LoadLanguage replaces the form's
 * ResourceManager, and ShowRestartNotice reads its strings through that same manager, so
 * LoadLanguage has to run before it. The remaining handlers keep groups of menu items mutually
 * exclusive, copy scroll bar values into labels, switch text casing, and turn combo box choices
 * into flags or serial line settings (data bits, parity and stop bits).
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Builds a new ResourceManager for baseName over the running assembly, stores it in Resources,
    /// then copies strings into captions, array slots and ItemPicker values. GetString returns null
    /// for a key that the set lacks. If baseName matches no embedded resources, the first GetString
    /// throws MissingManifestResourceException, and by then Resources has already been replaced.
    /// Where one lookup is chained into several targets, those targets get the identical string.
    /// </summary>
    private void LoadLanguage(string baseName)
    {
        // Resources is assigned before any lookup, so every GetString below reads from this set,
        // and so do later callers such as ShowRestartNotice.
        this.Resources = new ResourceManager(baseName, System.Reflection.Assembly.GetExecutingAssembly());
        this.fileMenuItem.Text = this.Resources.GetString("aen_Text");
        this.fileOpenMenuItem.Text = this.Resources.GetString("aeo_Text");
        this.modelFileMenuItem.Text = this.Resources.GetString("afb_Text");
        this.fileSaveMenuItem.Text = this.Resources.GetString("aep_Text");
        this.itemPickerMenuItem.Text = this.Resources.GetString("aeq_Text");
        this.hostDisconnectMenuItem.Text = this.Resources.GetString("afu_Text");
        this.stopBitsMenuItem.Text = this.Resources.GetString("agb_Text");
        this.stopBitsResetMenuItem.Text = this.Resources.GetString("agc_Text");
        this.hostRefreshMenuItem.Text = this.Resources.GetString("afx_Text");
        this.hostResetMenuItem.Text = this.Resources.GetString("afy_Text");
        this.loadEntriesMenuItem.Text = this.Resources.GetString("agt_Text");
        this.saveEntriesMenuItem.Text = this.Resources.GetString("agu_Text");
        this.resetAllFieldsMenuItem.Text = this.Resources.GetString("aer_Text");
        this.helpMenuItem.Text = this.Resources.GetString("aev_Text");
        this.togglePreviewMenuItem.Text = this.Resources.GetString("aew_Text");
        this.hostPortMenuItem.Text = this.Resources.GetString("afe_Text");
        this.optionsMenuItem.Text = this.Resources.GetString("agm_Text");
        this.checksumResetMenuItem.Text = this.Resources.GetString("agn_Text");
        this.FirstMenuItem.Text = this.Resources.GetString("ago_Text");
        this.RulerMenuItem.Text = this.Resources.GetString("agp_Text");
        this.ToolbarMenuItem.Text = this.Resources.GetString("aip_Text");
        this.WrapMenuItem.Text = this.Resources.GetString("ahp_Text");
        this.AltMenuItem.Text = this.Resources.GetString("aif_Text");
        this.StatusMenuItem.Text = this.Resources.GetString("ags_Text");
        this.editUndoMenuItem.Text = this.Resources.GetString("aes_Text");
        this.openOptionsMenuItem.Text = this.Resources.GetString("aet_Text");
        // One lookup captions both mainContextMenuItem and hostConnectMenuItem, so the two entries
        // read the same.
        this.mainContextMenuItem.Text = this.hostConnectMenuItem.Text = this.Resources.GetString("afs_Text");
        this.clearContextMenuItem.Text = this.Resources.GetString("ady_Text");
        this.copyContextMenuItem.Text = this.Resources.GetString("adz_Text");
        this.toolRunMenuItem.Text = this.Resources.GetString("agw_Text");
        this.toolStopMenuItem.Text = this.Resources.GetString("agx_Text");
        this.AutoSaveCheck.Text = this.Resources.GetString("aby_Text");
        this.ProfileHintLabel.Text = this.Resources.GetString("agz_Text");
        this.ShowToolbarCheck.Text = this.Resources.GetString("abv_Text");
        this.dataLengthLabel.Text = this.Resources.GetString("aha_Text");
        this.EnableAltCheck.Text = this.Resources.GetString("abx_Text");
        this.BackupCheck.Text = this.Resources.GetString("aco_Text");
        this.OptionCheck.Text = this.Resources.GetString("acq_Text");
        this.LineNumbersCheck.Text = this.Resources.GetString("abz_Text");
        this.timeoutLabel.Text = this.Resources.GetString("acm_Text");
        this.portNameLabel.Text = this.Resources.GetString("acl_Text");
        this.DebugModeCheck.Text = this.Resources.GetString("afc_Text");
        this.timeoutLabelA.Text = this.Resources.GetString("aij_Text");
        this.timeoutCheckBox.Text = this.Resources.GetString("aih_Text");
        this.EchoCheck.Text = this.Resources.GetString("aik_Text");
        this.asciiRadioButton.Text = this.Resources.GetString("adi_Text");
        this.binaryRadioButton.Text = this.Resources.GetString("adj_Text");
        // The first five entries of nameStepOptions and filterStepOptions come from the same keys, so the two arrays hold
        // the same strings in the same order.
        this.nameStepOptions[0] = this.filterStepOptions[0] = this.Resources.GetString("akv_Text_0");
        this.nameStepOptions[1] = this.filterStepOptions[1] = this.Resources.GetString("akv_Text_1");
        this.nameStepOptions[2] = this.filterStepOptions[2] = this.Resources.GetString("akv_Text_2");
        this.nameStepOptions[3] = this.filterStepOptions[3] = this.Resources.GetString("akv_Text_3");
        this.nameStepOptions[4] = this.filterStepOptions[4] = this.Resources.GetString("akv_Text_4");
        // countStepOptions takes only entries 0, 3 and 4 of that list, so its index 1 matches index 3 in nameStepOptions
        // and filterStepOptions, and its index 2 matches index 4.
        this.countStepOptions[0] = this.Resources.GetString("akv_Text_0");
        this.countStepOptions[1] = this.Resources.GetString("akv_Text_3");
        this.countStepOptions[2] = this.Resources.GetString("akv_Text_4");
        // These arrays are written by index, so each must already exist with enough slots for the
        // writes in this method: five for nameStepOptions, filterStepOptions and unitOptions,
        // three for countStepOptions, and two for layoutOptions and entrySourceOptions. A missing
        // or shorter array throws partway through and leaves the remaining captions unset.
        this.unitOptions[0] = this.Resources.GetString("akz_Text_0");
        this.unitOptions[1] = this.Resources.GetString("akz_Text_1");
        this.unitOptions[2] = this.Resources.GetString("akz_Text_2");
        this.unitOptions[3] = this.Resources.GetString("akz_Text_3");
        this.unitOptions[4] = this.Resources.GetString("akz_Text_4");
        this.frameLabel.Text = this.Resources.GetString("adn_Text");
        this.layoutOptions[0] = this.Resources.GetString("akq_Text_0");
        this.layoutOptions[1] = this.Resources.GetString("akq_Text_1");
        this.packetSizeLabel.Text = this.Resources.GetString("agj_Text");
        this.ShowGridCheck.Text = this.Resources.GetString("adl_Text");
        this.ConsoleCheck.Text = this.Resources.GetString("afi_Text");
        this.AltMenuCheck.Text = this.Resources.GetString("ach_Text");
        // CurrentTimeCheck reuses the afc_Text key, so it shows the same caption as DebugModeCheck.
        this.CurrentTimeCheck.Text = this.Resources.GetString("afc_Text");
        // ClearOnSendCheck and unitLabel share the adt_Text caption through one chained
        // assignment.
        this.ClearOnSendCheck.Text = this.unitLabel.Text = this.Resources.GetString("adt_Text");
        this.limitLabel.Text = this.Resources.GetString("age_Text");
        this.CompactModeCheck.Text = this.Resources.GetString("acs_Text");
        this.MinimizeToTrayCheck.Text = this.Resources.GetString("acy_Text");
        this.TrayIconCheck.Text = this.Resources.GetString("acx_Text");
        this.valueLabel.Text = this.Resources.GetString("adw_Text");
        this.DtrCheck.Text = this.Resources.GetString("aho_Text");
        this.AnimateCheck.Text = this.Resources.GetString("adp_Text");
        this.packetCountLabel.Text = this.Resources.GetString("agk_Text");
        this.entrySourceOptions[0] = this.Resources.GetString("aky_Text_0");
        this.entrySourceOptions[1] = this.Resources.GetString("aky_Text_1");
        this.terminatorLabel.Text = this.Resources.GetString("acz_Text");
        this.ShowStatusBarCheck.Text = this.Resources.GetString("acg_Text");
        this.openButton.Text = this.Resources.GetString("abu_Text");
        this.SyntaxHighlightCheck.Text = this.Resources.GetString("acr_Text");
        this.RtsCheck.Text = this.Resources.GetString("ahm_Text");
        this.ToolTipsCheck.Text = this.Resources.GetString("adk_Text");
        this.sessionLabel.Text = this.Resources.GetString("ajb_Text");
        this.sessionLabelA.Text = this.Resources.GetString("ajp_Text");
        this.sessionEnabledCheckBox.Text = this.Resources.GetString("ajj_Text");
        // Only the captions of the language and serial format items are set here. Which item is
        // checked is decided by LoadLanguageSetting and by the click handlers further down.
        this.settingsMenuItem.Text = this.Resources.GetString("ahr_Text");
        this.languageMenuItem.Text = this.Resources.GetString("ahs_Text");
        this.firstLanguageMenuItem.Text = this.Resources.GetString("aht_Text");
        this.secondLanguageMenuItem.Text = this.Resources.GetString("ahu_Text");
        this.thirdLanguageMenuItem.Text = this.Resources.GetString("ahv_Text");
        this.serialFormatMenuItem.Text = this.Resources.GetString("ajt_Text");
        this.sevenEvenTwoMenuItem.Text = this.Resources.GetString("aju_Text");
        this.sevenOddTwoMenuItem.Text = this.Resources.GetString("ajv_Text");
        this.eightNoneOneMenuItem.Text = this.Resources.GetString("ajw_Text");
        // Options, ItemPicker, format and Preview are written through directly, so each must
        // already be created before this method runs.
        this.Options.websiteLabel.Text = this.Resources.GetString("ake_bp_Text");
        this.Options.companyLabel.Text = this.Resources.GetString("ake_bo_Text");
        this.Options.licenseLabel.Text = this.Resources.GetString("ake_br_Text");
        this.ItemPicker.Text = this.Resources.GetString("akcText");
        // Each call binds a fresh two-item array, so a second call replaces the earlier items
        // instead of adding to them.
        this.ItemPicker.FilterComboBox.DataSource = new string[] { this.Resources.GetString("akc_20"), this.Resources.GetString("akc_21") };
        // These ItemPicker values are plain resource strings and several keys repeat. Prefix reads
        // sui like ConfigPath. OutputName and Comment read ama and amb, which also caption
        // HelpMenuItem and OptionsMenuItem further down.
        this.ItemPicker.ConfigPath = this.Resources.GetString("sui");
        this.ItemPicker.BackupPath = this.Resources.GetString("sy2");
        this.ItemPicker.LogPath = this.Resources.GetString("aks");
        this.ItemPicker.TempPath = this.Resources.GetString("akt");
        this.ItemPicker.CachePath = this.Resources.GetString("sy1");
        this.ItemPicker.ProfileName = this.Resources.GetString("akv");
        this.ItemPicker.UserName = this.Resources.GetString("sy3");
        this.ItemPicker.HostName = this.Resources.GetString("akw");
        this.ItemPicker.PortText = this.Resources.GetString("akx");
        this.ItemPicker.ProxyHost = this.Resources.GetString("aky");
        this.ItemPicker.ProxyPort = this.Resources.GetString("akz");
        this.ItemPicker.Timeout = this.Resources.GetString("ala");
        this.ItemPicker.Encoding = this.Resources.GetString("alb");
        this.ItemPicker.Separator = this.Resources.GetString("alc");
        this.ItemPicker.Prefix = this.Resources.GetString("sui");
        this.ItemPicker.Suffix = this.Resources.GetString("ale");
        this.ItemPicker.Template = this.Resources.GetString("alf");
        this.ItemPicker.OutputName = this.Resources.GetString("ama");
        this.ItemPicker.InputName = this.Resources.GetString("als");
        this.ItemPicker.Comment = this.Resources.GetString("amb");
        this.ItemPicker.StatusLabel.Text = this.Resources.GetString("alv");
        this.ItemPicker.FileMenuItem.Text = this.Resources.GetString("alw");
        this.ItemPicker.EditMenuItem.Text = this.Resources.GetString("alx");
        this.ItemPicker.ViewMenuItem.Text = this.Resources.GetString("aly");
        this.ItemPicker.ToolsMenuItem.Text = this.Resources.GetString("alz");
        this.ItemPicker.HelpMenuItem.Text = this.Resources.GetString("ama");
        this.ItemPicker.OptionsMenuItem.Text = this.Resources.GetString("amb");
        this.ItemPicker.ExportMenuItem.Text = this.Resources.GetString("amc");
        this.ItemPicker.ImportMenuItem.Text = this.Resources.GetString("amd");
        // Headers are set from index 1 upward, so ItemList needs at least eight columns and
        // DetailList at least two, or the indexer throws. Column 0 of each list keeps whatever
        // header it already had.
        this.ItemPicker.ItemList.Columns[1].Text = this.Resources.GetString("aks");
        this.ItemPicker.ItemList.Columns[2].Text = this.Resources.GetString("akt");
        this.ItemPicker.ItemList.Columns[3].Text = this.ItemPicker.ItemList.Columns[4].Text = this.Resources.GetString("sy1");
        this.ItemPicker.ItemList.Columns[5].Text = this.ItemPicker.ItemList.Columns[6].Text = this.Resources.GetString("akv");
        this.ItemPicker.ItemList.Columns[7].Text = this.Resources.GetString("sy3");
        this.ItemPicker.DetailList.Columns[1].Text = this.Resources.GetString("akx");
        this.ItemPicker.BrowseButton.Text = this.Resources.GetString("alh");
        this.ItemPicker.RefreshButton.Text = this.Resources.GetString("alb");
        this.format.Text = this.Resources.GetString("alm");
        // Each combo box is bound to its own copy of the three-item array, so each keeps its own
        // selection.
        this.format.sourceComboBox.DataSource = new string[] { this.Resources.GetString("aln"), this.Resources.GetString("alp"), this.Resources.GetString("alq") };
        this.format.targetComboBox.DataSource = ((string[])this.format.sourceComboBox.DataSource).Clone();
        // Both boxes start on index 1, the second of the three entries (the alp string). Valid
        // indexes run from 0 to 2.
        this.format.sourceComboBox.SelectedIndex = this.format.targetComboBox.SelectedIndex = 1;
        this.format.targetLabel.Text = this.Resources.GetString("alr");
        this.format.sourceLabel.Text = this.Resources.GetString("alo");
        this.format.okButton.Text = this.Resources.GetString("als");
        // formatLabel and encodingLabel reuse acm_Text and acl_Text, the same strings given to
        // timeoutLabel and portNameLabel above.
        this.format.formatLabel.Text = this.Resources.GetString("acm_Text");
        this.format.encodingLabel.Text = this.Resources.GetString("acl_Text");
        // A single aih_Text lookup captions three check boxes at once, and timeoutCheckBox above
        // uses the same key.
        this.autoConnectCheckBox.Text = this.format.includeHeaderCheckBox.Text = this.format.recursiveCheckBox.Text = this.Resources.GetString("aih_Text");
        this.Preview.Text = this.Preview.NormalTitle = this.Resources.GetString("amg");
        this.Preview.AlertTitle = this.Resources.GetString("amh");
        this.Preview.AlertModeMenuItem.Text = this.Resources.GetString("amj");
        this.Preview.ClearMenuItem.Text = this.Resources.GetString("amk");
    }

    /// <summary>
    /// Applies the stored language choice: languageIndex 0, 1 and 2 each name a resource set, and
    /// any other value gets the same set as 0. For example, a file holding "1" loads the German set
    /// and checks secondLanguageMenuItem, while "7" or "-1" loads English and checks
    /// firstLanguageMenuItem. The checks are set here so that the language click handlers can tell
    /// which item is current.
    /// </summary>
    private void LoadLanguageSetting()
    {
        try
        {
            // Convert.ToInt32 accepts leading and trailing whitespace, so a trailing newline in
            // the file still parses. A missing file, unreadable text or an out-of-range number is
            // swallowed, and languageIndex keeps its current value.
            this.languageIndex = System.Convert.ToInt32(File.ReadAllText(Path.Combine(this.appDirectory, "AppLanguage.txt"), Encoding.ASCII));

        }
        catch
        { }

        // If the read failed, the switch uses whatever languageIndex held beforehand, so the
        // field's initial value decides which set loads.
        switch (this.languageIndex)
        {
            case 0:
                this.LoadLanguage("melneRelGUI.English");
                this.firstLanguageMenuItem.Checked = true;
                this.secondLanguageMenuItem.Checked = false;
                this.thirdLanguageMenuItem.Checked = false;
                break;

            case 1:
                this.LoadLanguage("melneRelGUI.German");
                this.firstLanguageMenuItem.Checked = false;
                this.secondLanguageMenuItem.Checked = true;
                this.thirdLanguageMenuItem.Checked = false;
                break;

            case 2:
                this.LoadLanguage("melneRelGUI.Japanese");
                this.firstLanguageMenuItem.Checked = false;
                this.secondLanguageMenuItem.Checked = false;
                this.thirdLanguageMenuItem.Checked = true;
                break;

            // The default branch repeats case 0, so every unknown number still leaves exactly one
            // language item checked.
            default:
                this.LoadLanguage("melneRelGUI.English");
                this.firstLanguageMenuItem.Checked = true;
                this.secondLanguageMenuItem.Checked = false;
                this.thirdLanguageMenuItem.Checked = false;
                break;
        }
    }

    /// <summary>
    /// The message and title come from the Resources loaded at startup, so the notice appears in
    /// the current language and not the one just picked. The title uses aes_Text, the same string
    /// as editUndoMenuItem's caption.
    /// </summary>
    private void ShowRestartNotice()
    {
        MessageBox.Show(this.Resources.GetString("alg"), this.Resources.GetString("aes_Text"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    /// <summary>
    /// The three language handlers only record the choice in languageIndex and do not call LoadLanguage, so
    /// the visible text stays unchanged. Clicking the item that is already checked does nothing and
    /// shows no second notice.
    /// </summary>
    private void OnFirstLanguageClick(object sender, EventArgs e)
    {
        if (!this.firstLanguageMenuItem.Checked)
        {
            this.firstLanguageMenuItem.Checked = true;
            this.secondLanguageMenuItem.Checked = false;
            this.thirdLanguageMenuItem.Checked = false;
            this.languageIndex = 0;
            this.ShowRestartNotice();
        }
    }

    private void OnSecondLanguageClick(object sender, EventArgs e)
    {
        if (!this.secondLanguageMenuItem.Checked)
        {
            this.firstLanguageMenuItem.Checked = false;
            this.secondLanguageMenuItem.Checked = true;
            this.thirdLanguageMenuItem.Checked = false;
            this.languageIndex = 1;
            this.ShowRestartNotice();
        }
    }

    private void OnThirdLanguageClick(object sender, EventArgs e)
    {
        if (!this.thirdLanguageMenuItem.Checked)
        {
            this.firstLanguageMenuItem.Checked = false;
            this.secondLanguageMenuItem.Checked = false;
            this.thirdLanguageMenuItem.Checked = true;
            this.languageIndex = 2;
            this.ShowRestartNotice();
        }
    }

    /// <summary>
    /// Ties EndingComboBox and the two panel combo boxes to LoopCheck. Unchecking disables
    /// EndingComboBox and hides both panels whatever its index.
    /// </summary>
    private void OnModeEnabledChanged(object sender, EventArgs e)
    {
        // When enabled, AsciiPanelComboBox and HexPanelComboBox are shown only for index 2. For other indexes their visibility
        // stays as OnModeSelectionChanged last set it.
        if (this.LoopCheck.Checked)
        {
            this.EndingComboBox.Enabled = true;
            if (this.EndingComboBox.SelectedIndex == 2)
            {
                this.AsciiPanelComboBox.Visible = true;
                this.HexPanelComboBox.Visible = true;
            }
        }

        else
        {
            // EndingComboBox keeps its SelectedIndex while disabled. If index 2 is still selected
            // when LoopCheck is checked again, the panels reappear.
            this.EndingComboBox.Enabled = false;
            this.AsciiPanelComboBox.Visible = false;
            this.HexPanelComboBox.Visible = false;
        }
    }

    /// <summary>
    /// ConsoleCheck sets one casing value for all five text boxes through a chained assignment, so
    /// after this runs they always agree: forced upper case when checked, normal when unchecked.
    /// </summary>
    private void OnUpperCaseChanged(object sender, EventArgs e)
    {
        if (this.ConsoleCheck.Checked)
        {
            this.NoteTextBox.CharacterCasing = this.TitleTextBox.CharacterCasing = this.CommentTextBox.CharacterCasing = this.AuthorTextBox.CharacterCasing = this.ItemTextBox.CharacterCasing = CharacterCasing.Upper;
        }

        else
        {
            this.NoteTextBox.CharacterCasing = this.TitleTextBox.CharacterCasing = this.CommentTextBox.CharacterCasing = this.AuthorTextBox.CharacterCasing = this.ItemTextBox.CharacterCasing = CharacterCasing.Normal;
        }
    }

    private void OnRestrictedModeChanged(object sender, EventArgs e)
    {
        // While AltMenuItem is checked, CurrentTimeCheck is forced unchecked and EntrySourceComboBox is reset to index 0 and locked.
        // Unchecking AltMenuItem re-enables both but does not restore their earlier values.
        if (this.AltMenuItem.Checked)
        {
            // Changing CheckState while the control is disabled still raises its change events if
            // the state actually changes.
            this.CurrentTimeCheck.Enabled = false;
            this.CurrentTimeCheck.CheckState = CheckState.Unchecked;
            // If the index was not already 0, setting it raises EntrySourceComboBox's
            // SelectedIndexChanged before the box is disabled. On an empty list, index 0 throws
            // ArgumentOutOfRangeException.
            this.EntrySourceComboBox.SelectedIndex = 0;
            this.EntrySourceComboBox.Enabled = false;
        }

        else
        {
            this.CurrentTimeCheck.Enabled = true;
            this.EntrySourceComboBox.Enabled = true;
        }
    }

    /// <summary>
    /// Shows the two panel combo boxes for index 2 and hides them for any other index, including
    /// -1. It does not read LoopCheck, so each time this runs the visibility follows the index
    /// alone.
    /// </summary>
    private void OnModeSelectionChanged(object sender, EventArgs e)
    {
        if (this.EndingComboBox.SelectedIndex == 2)
        {
            this.AsciiPanelComboBox.Visible = true;
            this.HexPanelComboBox.Visible = true;
        }

        else
        {
            this.AsciiPanelComboBox.Visible = false;
            this.HexPanelComboBox.Visible = false;
        }
    }

    /// <summary>
    /// Each of the four scroll handlers writes one scroll bar's Value as a decimal string into a
    /// label; a Value of 42, for example, shows as "42". The pairing crosses: initScrollBarA feeds
    /// initLabelB and initScrollBarB feeds initLabelA, while C and D match by letter.
    /// </summary>
    private void UpdateFirstScrollLabel(object sender, EventArgs e)
    {
        this.initLabelB.Text = this.initScrollBarA.Value.ToString();
    }

    private void UpdateSecondScrollLabel(object sender, EventArgs e)
    {
        this.initLabelA.Text = this.initScrollBarB.Value.ToString();
    }

    private void UpdateThirdScrollLabel(object sender, EventArgs e)
    {
        this.initLabelC.Text = this.initScrollBarC.Value.ToString();
    }

    private void UpdateFourthScrollLabel(object sender, EventArgs e)
    {
        this.initLabelD.Text = this.initScrollBarD.Value.ToString();
    }

    /// <summary>
    /// The index works as two bits: verboseMode is its low bit and loggingEnabled its high bit. For example, index 2
    /// gives verboseMode false and loggingEnabled true. Any other index, including -1 when nothing is selected, leaves
    /// both flags unchanged.
    /// </summary>
    private void OnFlagsSelectionChanged(object sender, EventArgs e)
    {
        if (this.sessionComboBox.SelectedIndex == 0)
        {
            this.verboseMode = false;
            this.loggingEnabled = false;
        }

        else if (this.sessionComboBox.SelectedIndex == 1)
        {
            this.verboseMode = true;
            this.loggingEnabled = false;
        }

        else if (this.sessionComboBox.SelectedIndex == 2)
        {
            this.verboseMode = false;
            this.loggingEnabled = true;
        }

        else if (this.sessionComboBox.SelectedIndex == 3)
        {
            this.verboseMode = true;
            this.loggingEnabled = true;
        }
    }

    /// <summary>
    /// Modifiers must equal exactly Shift or exactly Control, so Shift+S and Ctrl+S trigger the
    /// shortcut but Ctrl+Shift+S and Alt+S do not. PerformClick raises Click only when openButton
    /// can be selected, so a disabled or hidden button ignores the key. The event is not marked
    /// handled, so the keystroke still reaches the focused control as usual.
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.S && (e.Modifiers == Keys.Shift || e.Modifiers == Keys.Control))
        {
            this.openButton.PerformClick();
        }
    }

    /// <summary>
    /// The three format handlers act as a radio group. Each one checks its own item, clears the
    /// other two and stores the matching line settings: 7 data bits, even parity and two stop bits
    /// here; 7, odd and two next; 8, none and one last. Clicking the item that is already checked
    /// changes nothing, and these handlers set only the fields.
    /// </summary>
    private void OnSevenEvenTwoClick(object sender, EventArgs e)
    {
        if (!this.sevenEvenTwoMenuItem.Checked)
        {
            this.sevenEvenTwoMenuItem.Checked = true;
            this.sevenOddTwoMenuItem.Checked = false;
            this.eightNoneOneMenuItem.Checked = false;
            this.dataBits = 7;
            this.parity = Parity.Even;
            this.stopBits = StopBits.Two;
        }
    }

    private void OnSevenOddTwoClick(object sender, EventArgs e)
    {
        if (!this.sevenOddTwoMenuItem.Checked)
        {
            this.sevenOddTwoMenuItem.Checked = true;
            this.sevenEvenTwoMenuItem.Checked = false;
            this.eightNoneOneMenuItem.Checked = false;
            this.dataBits = 7;
            this.parity = Parity.Odd;
            this.stopBits = StopBits.Two;
        }
    }

    private void OnEightNoneOneClick(object sender, EventArgs e)
    {
        if (!this.eightNoneOneMenuItem.Checked)
        {
            this.eightNoneOneMenuItem.Checked = true;
            this.sevenEvenTwoMenuItem.Checked = false;
            this.sevenOddTwoMenuItem.Checked = false;
            this.dataBits = 8;
            this.parity = Parity.None;
            this.stopBits = StopBits.One;
        }
    }

    /// <summary>
    /// Passes straight through to SendFrames, so callers get its behaviour and any exception it
    /// throws.
    /// </summary>
    private void RequestFlush()
    {
        this.SendFrames();
    }

    private delegate void UiInvokeHandler(string text);
}

using System;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    private void LoadLanguage(string baseName)
    {
        // A new ResourceManager replaces the previous one on every call, so later GetString calls,
        // including the restart notice, read from whichever base name was loaded last. The base
        // name must match an embedded resource, or the first lookup throws
        // MissingManifestResourceException.
        this.Resources = new ResourceManager(baseName, System.Reflection.Assembly.GetExecutingAssembly());
        this.aen.Text = this.Resources.GetString("aen_Text");
        this.aeo.Text = this.Resources.GetString("aeo_Text");
        this.afb.Text = this.Resources.GetString("afb_Text");
        this.aep.Text = this.Resources.GetString("aep_Text");
        this.aeq.Text = this.Resources.GetString("aeq_Text");
        this.afu.Text = this.Resources.GetString("afu_Text");
        this.agb.Text = this.Resources.GetString("agb_Text");
        this.agc.Text = this.Resources.GetString("agc_Text");
        this.afx.Text = this.Resources.GetString("afx_Text");
        this.afy.Text = this.Resources.GetString("afy_Text");
        this.agt.Text = this.Resources.GetString("agt_Text");
        this.agu.Text = this.Resources.GetString("agu_Text");
        this.aer.Text = this.Resources.GetString("aer_Text");
        this.aev.Text = this.Resources.GetString("aev_Text");
        this.aew.Text = this.Resources.GetString("aew_Text");
        this.afe.Text = this.Resources.GetString("afe_Text");
        this.agm.Text = this.Resources.GetString("agm_Text");
        this.agn.Text = this.Resources.GetString("agn_Text");
        this.ago.Text = this.Resources.GetString("ago_Text");
        this.agp.Text = this.Resources.GetString("agp_Text");
        this.aip.Text = this.Resources.GetString("aip_Text");
        this.ahp.Text = this.Resources.GetString("ahp_Text");
        this.aif.Text = this.Resources.GetString("aif_Text");
        this.ags.Text = this.Resources.GetString("ags_Text");
        this.aes.Text = this.Resources.GetString("aes_Text");
        this.aet.Text = this.Resources.GetString("aet_Text");
        // Chained assignment gives both controls the same translated string, so the two always
        // show identical text.
        this.adv.Text = this.afs.Text = this.Resources.GetString("afs_Text");
        this.ady.Text = this.Resources.GetString("ady_Text");
        this.adz.Text = this.Resources.GetString("adz_Text");
        this.agw.Text = this.Resources.GetString("agw_Text");
        this.agx.Text = this.Resources.GetString("agx_Text");
        this.aby.Text = this.Resources.GetString("aby_Text");
        this.agz.Text = this.Resources.GetString("agz_Text");
        this.abv.Text = this.Resources.GetString("abv_Text");
        this.aha.Text = this.Resources.GetString("aha_Text");
        this.abx.Text = this.Resources.GetString("abx_Text");
        this.aco.Text = this.Resources.GetString("aco_Text");
        this.acq.Text = this.Resources.GetString("acq_Text");
        this.abz.Text = this.Resources.GetString("abz_Text");
        this.acm.Text = this.Resources.GetString("acm_Text");
        this.acl.Text = this.Resources.GetString("acl_Text");
        this.afc.Text = this.Resources.GetString("afc_Text");
        this.aij.Text = this.Resources.GetString("aij_Text");
        this.aih.Text = this.Resources.GetString("aih_Text");
        this.aik.Text = this.Resources.GetString("aik_Text");
        this.adi.Text = this.Resources.GetString("adi_Text");
        this.adj.Text = this.Resources.GetString("adj_Text");
        // The first five entries of aku and akv come from the same keys, so the two arrays hold
        // the same strings in the same order.
        this.aku[0] = this.akv[0] = this.Resources.GetString("akv_Text_0");
        this.aku[1] = this.akv[1] = this.Resources.GetString("akv_Text_1");
        this.aku[2] = this.akv[2] = this.Resources.GetString("akv_Text_2");
        this.aku[3] = this.akv[3] = this.Resources.GetString("akv_Text_3");
        this.aku[4] = this.akv[4] = this.Resources.GetString("akv_Text_4");
        // akx takes only entries 0, 3 and 4 of that list, so its index 1 matches index 3 in aku
        // and akv, and its index 2 matches index 4.
        this.akx[0] = this.Resources.GetString("akv_Text_0");
        this.akx[1] = this.Resources.GetString("akv_Text_3");
        this.akx[2] = this.Resources.GetString("akv_Text_4");
        this.akz[0] = this.Resources.GetString("akz_Text_0");
        this.akz[1] = this.Resources.GetString("akz_Text_1");
        this.akz[2] = this.Resources.GetString("akz_Text_2");
        this.akz[3] = this.Resources.GetString("akz_Text_3");
        this.akz[4] = this.Resources.GetString("akz_Text_4");
        this.adn.Text = this.Resources.GetString("adn_Text");
        this.akq[0] = this.Resources.GetString("akq_Text_0");
        this.akq[1] = this.Resources.GetString("akq_Text_1");
        this.agj.Text = this.Resources.GetString("agj_Text");
        this.adl.Text = this.Resources.GetString("adl_Text");
        this.afi.Text = this.Resources.GetString("afi_Text");
        this.ach.Text = this.Resources.GetString("ach_Text");
        // act reuses the afc_Text key, so it shows the same caption as afc.
        this.act.Text = this.Resources.GetString("afc_Text");
        this.afp.Text = this.adt.Text = this.Resources.GetString("adt_Text");
        this.age.Text = this.Resources.GetString("age_Text");
        this.acs.Text = this.Resources.GetString("acs_Text");
        this.acy.Text = this.Resources.GetString("acy_Text");
        this.acx.Text = this.Resources.GetString("acx_Text");
        this.adw.Text = this.Resources.GetString("adw_Text");
        this.aho.Text = this.Resources.GetString("aho_Text");
        this.adp.Text = this.Resources.GetString("adp_Text");
        this.agk.Text = this.Resources.GetString("agk_Text");
        this.aky[0] = this.Resources.GetString("aky_Text_0");
        this.aky[1] = this.Resources.GetString("aky_Text_1");
        this.acz.Text = this.Resources.GetString("acz_Text");
        this.acg.Text = this.Resources.GetString("acg_Text");
        this.abu.Text = this.Resources.GetString("abu_Text");
        this.acr.Text = this.Resources.GetString("acr_Text");
        this.ahm.Text = this.Resources.GetString("ahm_Text");
        this.adk.Text = this.Resources.GetString("adk_Text");
        this.ajb.Text = this.Resources.GetString("ajb_Text");
        this.ajp.Text = this.Resources.GetString("ajp_Text");
        this.ajj.Text = this.Resources.GetString("ajj_Text");
        this.ahr.Text = this.Resources.GetString("ahr_Text");
        this.ahs.Text = this.Resources.GetString("ahs_Text");
        this.aht.Text = this.Resources.GetString("aht_Text");
        this.ahu.Text = this.Resources.GetString("ahu_Text");
        this.ahv.Text = this.Resources.GetString("ahv_Text");
        this.ajt.Text = this.Resources.GetString("ajt_Text");
        this.aju.Text = this.Resources.GetString("aju_Text");
        this.ajv.Text = this.Resources.GetString("ajv_Text");
        this.ajw.Text = this.Resources.GetString("ajw_Text");
        this.ake.websiteLabel.Text = this.Resources.GetString("ake_bp_Text");
        this.ake.companyLabel.Text = this.Resources.GetString("ake_bo_Text");
        this.ake.licenseLabel.Text = this.Resources.GetString("ake_br_Text");
        this.akc.Text = this.Resources.GetString("akcText");
        // A fresh two-item array is bound on each call, replacing whatever list the combo box had
        // before.
        this.akc.FilterComboBox.DataSource = new string[] { this.Resources.GetString("akc_20"), this.Resources.GetString("akc_21") };
        // Several keys below (sui, ama, amb, aks, akt, sy1, akv, sy3, akx, alb) are each read more
        // than once, so editing one resource entry changes every place that uses it.
        this.akc.ConfigPath = this.Resources.GetString("sui");
        this.akc.BackupPath = this.Resources.GetString("sy2");
        this.akc.LogPath = this.Resources.GetString("aks");
        this.akc.TempPath = this.Resources.GetString("akt");
        this.akc.CachePath = this.Resources.GetString("sy1");
        this.akc.ProfileName = this.Resources.GetString("akv");
        this.akc.UserName = this.Resources.GetString("sy3");
        this.akc.HostName = this.Resources.GetString("akw");
        this.akc.PortText = this.Resources.GetString("akx");
        this.akc.ProxyHost = this.Resources.GetString("aky");
        this.akc.ProxyPort = this.Resources.GetString("akz");
        this.akc.Timeout = this.Resources.GetString("ala");
        this.akc.Encoding = this.Resources.GetString("alb");
        this.akc.Separator = this.Resources.GetString("alc");
        this.akc.Prefix = this.Resources.GetString("sui");
        this.akc.Suffix = this.Resources.GetString("ale");
        this.akc.Template = this.Resources.GetString("alf");
        this.akc.OutputName = this.Resources.GetString("ama");
        this.akc.InputName = this.Resources.GetString("als");
        this.akc.Comment = this.Resources.GetString("amb");
        this.akc.StatusLabel.Text = this.Resources.GetString("alv");
        this.akc.FileMenuItem.Text = this.Resources.GetString("alw");
        this.akc.EditMenuItem.Text = this.Resources.GetString("alx");
        this.akc.ViewMenuItem.Text = this.Resources.GetString("aly");
        this.akc.ToolsMenuItem.Text = this.Resources.GetString("alz");
        this.akc.HelpMenuItem.Text = this.Resources.GetString("ama");
        this.akc.OptionsMenuItem.Text = this.Resources.GetString("amb");
        this.akc.ExportMenuItem.Text = this.Resources.GetString("amc");
        this.akc.ImportMenuItem.Text = this.Resources.GetString("amd");
        this.akc.ItemList.Columns[1].Text = this.Resources.GetString("aks");
        this.akc.ItemList.Columns[2].Text = this.Resources.GetString("akt");
        this.akc.ItemList.Columns[3].Text = this.akc.ItemList.Columns[4].Text = this.Resources.GetString("sy1");
        this.akc.ItemList.Columns[5].Text = this.akc.ItemList.Columns[6].Text = this.Resources.GetString("akv");
        this.akc.ItemList.Columns[7].Text = this.Resources.GetString("sy3");
        this.akc.DetailList.Columns[1].Text = this.Resources.GetString("akx");
        this.akc.BrowseButton.Text = this.Resources.GetString("alh");
        this.akc.RefreshButton.Text = this.Resources.GetString("alb");
        this.akf.Text = this.Resources.GetString("alm");
        // Both combo boxes are bound to the same three-item array.
        this.akf.targetComboBox.DataSource = this.akf.sourceComboBox.DataSource = new string[] { this.Resources.GetString("aln"), this.Resources.GetString("alp"), this.Resources.GetString("alq") };
        // This must come after the DataSource assignment, because setting an index past the end of
        // an empty list throws ArgumentOutOfRangeException.
        this.akf.sourceComboBox.SelectedIndex = this.akf.targetComboBox.SelectedIndex = 1;
        this.akf.targetLabel.Text = this.Resources.GetString("alr");
        this.akf.sourceLabel.Text = this.Resources.GetString("alo");
        this.akf.okButton.Text = this.Resources.GetString("als");
        this.akf.formatLabel.Text = this.Resources.GetString("acm_Text");
        this.akf.encodingLabel.Text = this.Resources.GetString("acl_Text");
        // One string labels three check boxes across two forms.
        this.aea.Text = this.akf.includeHeaderCheckBox.Text = this.akf.recursiveCheckBox.Text = this.Resources.GetString("aih_Text");
        // The window title starts out equal to NormalTitle. AlertTitle is stored separately.
        this.akd.Text = this.akd.NormalTitle = this.Resources.GetString("amg");
        this.akd.AlertTitle = this.Resources.GetString("amh");
        this.akd.AlertModeMenuItem.Text = this.Resources.GetString("amj");
        this.akd.ClearMenuItem.Text = this.Resources.GetString("amk");
    }

    private void LoadLanguageSetting()
    {
        try
        {
            // Convert.ToInt32 accepts leading and trailing whitespace, so a trailing newline in
            // the file still parses. A missing file, unreadable text or an out-of-range number is
            // swallowed, and akg keeps its current value.
            this.akg = System.Convert.ToInt32(File.ReadAllText(Path.Combine(this.alg, "AppLanguage.txt"), Encoding.ASCII));

        }
        catch
        { }

        // Each branch loads one resource set and checks exactly one of the three language items,
        // keeping them mutually exclusive.
        switch (this.akg)
        {
            case 0:
                this.LoadLanguage("melneRelGUI.aU");
                this.aht.Checked = true;
                this.ahu.Checked = false;
                this.ahv.Checked = false;
                break;

            case 1:
                this.LoadLanguage("melneRelGUI.aD");
                this.aht.Checked = false;
                this.ahu.Checked = true;
                this.ahv.Checked = false;
                break;

            case 2:
                this.LoadLanguage("melneRelGUI.aN");
                this.aht.Checked = false;
                this.ahu.Checked = false;
                this.ahv.Checked = true;
                break;

            // Any value other than 0, 1 or 2, such as -1 or 3, falls back to the same resources as
            // case 0.
            default:
                this.LoadLanguage("melneRelGUI.aU");
                this.aht.Checked = true;
                this.ahu.Checked = false;
                this.ahv.Checked = false;
                break;
        }
    }

    private void ShowRestartNotice()
    {
        // The notice is shown in the language loaded at startup, not the one just picked, because
        // Resources is not reloaded here.
        MessageBox.Show(this.Resources.GetString("alg"), this.Resources.GetString("aes_Text"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    /// <summary>
    /// The three language handlers only record the choice in akg and do not call LoadLanguage, so
    /// the visible text stays unchanged. Clicking the item that is already checked does nothing and
    /// shows no second notice.
    /// </summary>
    private void OnFirstLanguageClick(object sender, EventArgs e)
    {
        if (!this.aht.Checked)
        {
            this.aht.Checked = true;
            this.ahu.Checked = false;
            this.ahv.Checked = false;
            this.akg = 0;
            this.ShowRestartNotice();
        }
    }

    private void OnSecondLanguageClick(object sender, EventArgs e)
    {
        if (!this.ahu.Checked)
        {
            this.aht.Checked = false;
            this.ahu.Checked = true;
            this.ahv.Checked = false;
            this.akg = 1;
            this.ShowRestartNotice();
        }
    }

    private void OnThirdLanguageClick(object sender, EventArgs e)
    {
        if (!this.ahv.Checked)
        {
            this.aht.Checked = false;
            this.ahu.Checked = false;
            this.ahv.Checked = true;
            this.akg = 2;
            this.ShowRestartNotice();
        }
    }

    private void OnModeEnabledChanged(object sender, EventArgs e)
    {
        // When enabled, aio and ain are shown only for index 2. For other indexes their visibility
        // stays as OnModeSelectionChanged last set it.
        if (this.ahx.Checked)
        {
            this.ahw.Enabled = true;
            if (this.ahw.SelectedIndex == 2)
            {
                this.aio.Visible = true;
                this.ain.Visible = true;
            }
        }

        else
        {
            this.ahw.Enabled = false;
            this.aio.Visible = false;
            this.ain.Visible = false;
        }
    }

    private void OnUpperCaseChanged(object sender, EventArgs e)
    {
        if (this.afi.Checked)
        {
            this.aia.CharacterCasing = this.aib.CharacterCasing = this.aic.CharacterCasing = this.aid.CharacterCasing = this.aie.CharacterCasing = CharacterCasing.Upper;
        }

        else
        {
            this.aia.CharacterCasing = this.aib.CharacterCasing = this.aic.CharacterCasing = this.aid.CharacterCasing = this.aie.CharacterCasing = CharacterCasing.Normal;
        }
    }

    private void OnRestrictedModeChanged(object sender, EventArgs e)
    {
        // While aif is checked, act is forced unchecked and agl is reset to index 0 and locked.
        // Unchecking aif re-enables both but does not restore their earlier values.
        if (this.aif.Checked)
        {
            this.act.Enabled = false;
            this.act.CheckState = CheckState.Unchecked;
            this.agl.SelectedIndex = 0;
            this.agl.Enabled = false;
        }

        else
        {
            this.act.Enabled = true;
            this.agl.Enabled = true;
        }
    }

    private void OnModeSelectionChanged(object sender, EventArgs e)
    {
        if (this.ahw.SelectedIndex == 2)
        {
            this.aio.Visible = true;
            this.ain.Visible = true;
        }

        else
        {
            this.aio.Visible = false;
            this.ain.Visible = false;
        }
    }

    private void UpdateFirstScrollLabel(object sender, EventArgs e)
    {
        this.aiv.Text = this.ais.Value.ToString();
    }

    private void UpdateSecondScrollLabel(object sender, EventArgs e)
    {
        this.aiu.Text = this.ait.Value.ToString();
    }

    private void UpdateThirdScrollLabel(object sender, EventArgs e)
    {
        this.aix.Text = this.aiz.Value.ToString();
    }

    private void UpdateFourthScrollLabel(object sender, EventArgs e)
    {
        this.aiw.Text = this.aiy.Value.ToString();
    }

    /// <summary>
    /// The index works as two bits: amb is its low bit and amc its high bit. For example, index 2
    /// gives amb false and amc true. Any other index, including -1 when nothing is selected, leaves
    /// both flags unchanged.
    /// </summary>
    private void OnFlagsSelectionChanged(object sender, EventArgs e)
    {
        if (this.aja.SelectedIndex == 0)
        {
            this.amb = false;
            this.amc = false;
        }

        else if (this.aja.SelectedIndex == 1)
        {
            this.amb = true;
            this.amc = false;
        }

        else if (this.aja.SelectedIndex == 2)
        {
            this.amb = false;
            this.amc = true;
        }

        else if (this.aja.SelectedIndex == 3)
        {
            this.amb = true;
            this.amc = true;
        }
    }

    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        // Modifiers must equal exactly Shift or exactly Control, so Ctrl+Shift+S does not trigger
        // the click.
        if (e.KeyCode == Keys.S && (e.Modifiers == Keys.Shift || e.Modifiers == Keys.Control))
        {
            this.abu.PerformClick();
        }
    }

    /// <summary>
    /// The three data-format items are mutually exclusive, and clicking the checked one does
    /// nothing, so one always stays selected. With a start bit, 7E2 and 7O2 send 11 bits per
    /// character and 8N1 sends 10. At 9600 baud that is about 872 versus 960 characters per second.
    /// </summary>
    private void OnSevenEvenTwoClick(object sender, EventArgs e)
    {
        if (!this.aju.Checked)
        {
            this.aju.Checked = true;
            this.ajv.Checked = false;
            this.ajw.Checked = false;
            this.ajz = 7;
            this.ajy = Parity.Even;
            this.aka = StopBits.Two;
        }
    }

    private void OnSevenOddTwoClick(object sender, EventArgs e)
    {
        if (!this.ajv.Checked)
        {
            this.ajv.Checked = true;
            this.aju.Checked = false;
            this.ajw.Checked = false;
            this.ajz = 7;
            this.ajy = Parity.Odd;
            this.aka = StopBits.Two;
        }
    }

    private void OnEightNoneOneClick(object sender, EventArgs e)
    {
        if (!this.ajw.Checked)
        {
            this.ajw.Checked = true;
            this.aju.Checked = false;
            this.ajv.Checked = false;
            this.ajz = 8;
            this.ajy = Parity.None;
            this.aka = StopBits.One;
        }
    }

    private void RequestFlush()
    {
        this.FlushPendingPackets();
    }

    private delegate void UiInvokeHandler(string text);
}

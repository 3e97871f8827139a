using System;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Xunit;

public class IBISutilityTests
{
    private static string AppDirectory => Path.GetDirectoryName(Application.ExecutablePath);

    [Fact]
    public void StartListsTheLineRestoresSettingsLoadsTheListsAndTexts_ThenTheCheckDisablesTheForm()
    {
        string settings = Path.Combine(AppDirectory, "settings");
        using (var writer = new ResourceWriter(settings))
        {
            writer.AddResource("SDA_settings", true);
        }
        try
        {
            using (var form = new MainForm())
            {
                Assert.Equal(new[] { "/dev/ttyS0" }, Ui.Field<ComboBox>(form, "PortComboBox").Items.Cast<string>());
                Assert.True(Ui.Field<System.IO.Ports.SerialPort>(form, "Port").IsOpen);
                Assert.True(Ui.Field<CheckBox>(form, "LoopCheck").Checked);
                Assert.Equal(new[] { "0001", "0002", "C001", "C002" }, Ui.Field<ComboBox>(form, "NameComboBox").Items.Cast<string>());
                Assert.Equal(new[] { "0001", "0002", "0003" }, Ui.Field<ComboBox>(form, "FilterComboBox").Items.Cast<string>());
                Assert.Equal(new[] { "l026", "z104" }, Ui.Field<ComboBox>(form, "ChoiceComboBox").Items.Cast<string>());
                var picker = Ui.Field<FileListForm>(form, "ItemPicker");
                Assert.Equal(4, picker.ItemList.Items.Count);
                Assert.Equal("Marktplatz", picker.DetailList.Items[1].SubItems[1].Text);
                Assert.Equal("Start", Ui.Field<Button>(form, "openButton").Text);
                Assert.False(form.Enabled);
                Ui.Field<System.IO.Ports.SerialPort>(form, "Port").Close();
            }
        }
        finally
        {
            File.Delete(settings);
        }
    }

    [Fact]
    public void AStoredLanguageIndexPicksItsResourceSet()
    {
        string choice = Path.Combine(AppDirectory, "AppLanguage.txt");
        File.WriteAllText(choice, "2\n");
        try
        {
            using (var form = new MainForm())
            {
                Ui.Field<System.IO.Ports.SerialPort>(form, "Port").Close();
                Assert.Equal("開始", Ui.Field<Button>(form, "openButton").Text);
                Assert.True(Ui.Field<ToolStripMenuItem>(form, "thirdLanguageMenuItem").Checked);
            }
        }
        finally
        {
            File.Delete(choice);
        }
    }

    [Fact]
    public void StartAndShiftSSendTheEnabledFramesAndLogThem()
    {
        using (var panel = new Panel())
        {
            panel.Get<CheckBox>("AutoSaveCheck").Checked = true;
            panel.Get<ComboBox>("PrefixComboBox").Text = "26";
            long mark = SerialLine.Mark();
            panel.Get<Button>("openButton").PerformClick();
            panel.Call("OnFormKeyDown", panel.Form, new KeyEventArgs(Keys.S | Keys.Shift));
            byte[] frame = MessageEncoderTests.Frame("BG026");
            Assert.Equal(frame.Concat(frame), SerialLine.ReceivedSince(mark, 2 * frame.Length));
            Assert.Equal("BG026<0D><" + frame.Last().ToString("X2") + ">", panel.Preview.LogTextBox.Lines[0]);
        }
    }

    [Fact]
    public void AFrameThatTimesOutIsLoggedAsTheErrorAndThePortIsOpenAgain()
    {
        using (var panel = new Panel())
        using (var stalled = new SerialLine.Stalled())
        {
            panel.Port.Close();
            panel.Set("Port", stalled.Port);
            panel.Get<CheckBox>("AutoSaveCheck").Checked = true;
            panel.Get<ComboBox>("PrefixComboBox").Text = "26";
            panel.Get<Button>("openButton").PerformClick();
            Assert.StartsWith("The operation has timed", panel.Preview.LogTextBox.Lines[0]);
            Assert.True(stalled.Port.IsOpen);
        }
    }

    [Fact]
    public void TheCountAndSessionStepChoicesAreIndependent()
    {
        using (var panel = new Panel())
        {
            panel.Get<ComboBox>("SessionStepComboBox").SelectedIndex = 1;
            Assert.Equal(0, panel.Get<ComboBox>("CountStepComboBox").SelectedIndex);
            decimal count = panel.Get<NumericUpDown>("CountNumeric").Value, session = panel.Get<NumericUpDown>("sessionNumeric").Value;
            panel.Get<Button>("openButton").PerformClick();
            Assert.Equal(new[] { count, session + 1 }, new[] { panel.Get<NumericUpDown>("CountNumeric").Value, panel.Get<NumericUpDown>("sessionNumeric").Value });
        }
    }

    [Fact]
    public void CyclicSendingSendsOnEachTickAtTheChosenIntervalUntilUnchecked()
    {
        using (var panel = new Panel())
        {
            panel.Get<CheckBox>("AutoSaveCheck").Checked = true;
            var timer = panel.Get<Timer>("pollTimer");
            var cyclic = panel.Get<CheckBox>("ShowStatusBarCheck");
            panel.Get<ComboBox>("IntervalComboBox").SelectedIndex = 0;
            Assert.Equal(1000, timer.Interval);
            long mark = SerialLine.Mark();
            cyclic.Checked = true;
            Ui.Pump(2500);
            cyclic.Checked = false;
            Assert.False(timer.Enabled);
            int frames = SerialLine.ReceivedSince(mark).Length / MessageEncoderTests.Frame("BG000").Length;
            Assert.InRange(frames, 2, 3);
            mark = SerialLine.Mark();
            Ui.Pump(1500);
            Assert.Empty(SerialLine.ReceivedSince(mark, 0));
        }
    }

    [Fact]
    public void ReceivedLinesAreLoggedJoinedAcrossChunksAndFilteredInAlertMode()
    {
        using (var panel = new Panel())
        {
            panel.Get<CheckBox>("ToolTipsCheck").Checked = true;
            panel.Receive(System.Text.Encoding.ASCII.GetBytes("noise\rAB"));
            panel.Receive(System.Text.Encoding.ASCII.GetBytes("C\rDE\r"));
            Assert.Equal(new[] { "< ABC", "< DE", "" }, panel.Preview.LogTextBox.Lines);
            panel.Preview.AlertModeMenuItem.Checked = true;
            panel.Receive(System.Text.Encoding.ASCII.GetBytes("bad\rNUM4\rOK\r"));
            Assert.Equal(new[] { "< ABC", "< DE", "< OK", "" }, panel.Preview.LogTextBox.Lines);
        }
    }

    [Fact]
    public void APortChoiceReopensTheLineOrReportsThePortThatWontOpen_AndFramingAppliesOnTheNextSend()
    {
        using (var panel = new Panel())
        {
            var ports = panel.Get<ComboBox>("PortComboBox");
            ports.DataSource = new[] { "/dev/ttyS0", "/dev/ttyS9" };
            Assert.Contains("/dev/ttyS9", Ui.AnswerMessageBox(() => ports.SelectedIndex = 1));
            Assert.False(panel.Port.IsOpen);
            ports.SelectedIndex = 0;
            Assert.True(panel.Port.IsOpen);
            panel.Click("sevenOddTwoMenuItem");
            Assert.Equal(System.IO.Ports.Parity.Even, panel.Port.Parity);
            panel.Get<Button>("openButton").PerformClick();
            Assert.Equal(System.IO.Ports.Parity.Odd, panel.Port.Parity);
            Assert.Equal(System.IO.Ports.StopBits.Two, panel.Port.StopBits);
            panel.Click("eightNoneOneMenuItem");
            panel.Get<Button>("openButton").PerformClick();
            Assert.Equal(new object[] { System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One }, new object[] { panel.Port.Parity, panel.Port.DataBits, panel.Port.StopBits });
            Assert.Equal(new[] { false, false, true }, new[] { "sevenEvenTwoMenuItem", "sevenOddTwoMenuItem", "eightNoneOneMenuItem" }.Select(item => panel.Get<ToolStripMenuItem>(item).Checked));
        }
    }

    [Fact]
    public void ARunIdFillsItsFieldsAStationIdItsTextAndANonDigitTurnsTheBoxRed()
    {
        using (var panel = new Panel())
        {
            panel.Get<ToolStripMenuItem>("StatusMenuItem").Checked = true;
            var name = panel.Get<ComboBox>("NameComboBox");
            name.Text = "0001";
            Assert.Equal(new[] { "026", "12", "Depot", "Hauptbahnhof", "über Marktplatz", "Ringlinie", "Bus" },
                new[] { "PrefixComboBox", "SuffixComboBox" }.Select(box => panel.Get<ComboBox>(box).Text)
                .Concat(new[] { "hostNameTextBox", "NoteTextBox", "AuthorTextBox", "CommentTextBox", "TitleTextBox" }.Select(box => panel.Get<TextBox>(box).Text)));
            Assert.Equal(7m, panel.Get<NumericUpDown>("CountNumeric").Value);
            Assert.Equal(System.Drawing.SystemColors.WindowText, name.ForeColor);
            panel.Get<ComboBox>("FilterComboBox").Text = "0002";
            Assert.Equal("Marktplatz", panel.Get<TextBox>("ItemTextBox").Text);
            name.Text = "0002x";
            Assert.Equal(System.Drawing.Color.Red, name.ForeColor);
            Assert.Equal("Flughafen", panel.Get<TextBox>("NoteTextBox").Text);
        }
    }

    private static string TempFile(string name) => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + name);

    private static void TickAndConfirm(Form form, int row)
    {
        var dialog = (CheckListDialog)form;
        dialog.ItemList.Items[row].Checked = true;
        Ui.Field<Button>(dialog, "okButton").PerformClick();
    }

    [Fact]
    public void TheItemPickerOpensWithBothListsFilled()
    {
        using (var panel = new Panel())
        {
            int runs = -1, stations = -1;
            Ui.Answer(() => panel.Click("itemPickerMenuItem"), "FileListForm", form =>
            {
                var picker = (FileListForm)form;
                runs = picker.ItemList.Items.Count;
                stations = picker.DetailList.Items.Count;
                picker.Close();
            });
            Assert.Equal(new[] { 4, 3 }, new[] { runs, stations });
        }
    }

    [Fact]
    public void TickedRunsAndStationsBecomeEntries()
    {
        using (var panel = new Panel())
        {
            Ui.Answer(() => panel.Click("stopBitsMenuItem"), "CheckListDialog", form => TickAndConfirm(form, 1));
            Ui.Answer(() => panel.Click("stopBitsResetMenuItem"), "CheckListDialog", form => TickAndConfirm(form, 2));
            Assert.Equal(new[] { "mdlElementNameDelfer0002", "IBISModelPinModelNameDelf0003" }, panel.Get<System.Collections.Generic.List<string>>("Entries"));
        }
    }

    [Fact]
    public void EntriesAreEditedClearedSavedLoadedAndAppliedOneAStart()
    {
        using (var panel = new Panel())
        {
            var entries = panel.Get<System.Collections.Generic.List<string>>("Entries");
            Ui.Answer(() => panel.Click("hostRefreshMenuItem"), "TextInputDialog", form =>
            {
                var dialog = (TextInputDialog)form;
                dialog.InputText.Text = "mdlElementNameDelferfirst\n\nsecond ";
                Ui.Field<Button>(dialog, "okButton").PerformClick();
            });
            Assert.Equal(new[] { "first", "second" }, entries);
            string file = TempFile(".xml");
            try
            {
                Ui.AnswerFileDialog(() => panel.Click("saveEntriesMenuItem"), file);
                Assert.Equal(new[] { "first", "second" }, System.Xml.Linq.XElement.Load(file).Elements("entryInfo").Select(e => e.Value));
                panel.Click("hostResetMenuItem");
                Assert.Empty(entries);
                Ui.AnswerFileDialog(() => panel.Click("loadEntriesMenuItem"), file);
                Assert.Equal(new[] { "first", "second" }, entries);
            }
            finally
            {
                File.Delete(file);
            }
            panel.Get<ComboBox>("EntrySourceComboBox").SelectedIndex = 1;
            var start = panel.Get<Button>("openButton");
            start.PerformClick();
            Assert.Equal(1, Ui.Field<int>(panel.Form, "ProcessedCount"));
            start.PerformClick();
            Assert.Equal(0, Ui.Field<int>(panel.Form, "ProcessedCount"));
        }
    }

    [Fact]
    public void AModelFileListsItsMarkedLinesAndTickedSelectorsBecomeRows_ATooLargeFileIsRefused()
    {
        string file = TempFile(".all");
        try
        {
            File.WriteAllBytes(file, System.Text.Encoding.ASCII.GetBytes("\u0001\u0002aA~<ModelSelector Name=\"m1\">\r..zAplain line\r\u0007zA~<ComponentProperty Name=\"p\">\r\n"));
            using (var panel = new Panel())
            {
                string[] listed = null;
                Ui.Answer(() => Ui.AnswerFileDialog(() => panel.Click("modelFileMenuItem"), file), "CheckListDialog", form =>
                {
                    var dialog = (CheckListDialog)form;
                    listed = dialog.ItemList.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
                    dialog.SelectAllCheckBox.Checked = true;
                    Ui.Field<Button>(dialog, "okButton").PerformClick();
                });
                Assert.Equal(new[] { "~<ModelSelector Name=\"m1\">", "plain line", "~<ComponentProperty Name=\"p\">" }, listed);
                var rows = panel.Get<FileListForm>("ItemPicker").ItemList.Items.Cast<ListViewItem>().Skip(4).ToArray();
                Assert.Equal(new[] { "0003", "0004" }, rows.Select(row => row.Text));
                Assert.Equal(new[] { listed[0], listed[2] }, rows.Select(row => row.SubItems[3].Text));
                File.WriteAllBytes(file, new byte[0x80001]);
                Assert.Contains("larger than 512 KiB", Ui.AnswerMessageBox(() => Ui.AnswerFileDialog(() => panel.Click("modelFileMenuItem"), file)));
            }
        }
        finally
        {
            File.Delete(file);
        }
    }

    private static void Leave(Control box) =>
        typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });

    [Fact]
    public void SlotPagesKeepWhatLeftTheBoxesAndAreCleared()
    {
        using (var panel = new Panel())
        {
            var note = panel.Get<TextBox>("NoteTextBox");
            var title = panel.Get<TextBox>("TitleTextBox");
            var page = panel.Get<TrackBar>("delayTrackBar");
            note.Text = "first page";
            Leave(note);
            page.Value = 2;
            title.Text = "second page";
            Leave(title);
            page.Value = 1;
            Assert.Equal(new[] { "first page", "" }, new[] { note.Text, title.Text });
            page.Value = 2;
            Assert.Equal(new[] { "", "second page" }, new[] { note.Text, title.Text });
            panel.Click("mainContextMenuItem");
            Assert.Equal(new[] { "", "", "1" }, new[] { note.Text, title.Text, page.Value.ToString() });
            page.Value = 2;
            Assert.Equal("", title.Text);
        }
    }

    [Fact]
    public void TheFormatButtonsPutTheComposedTextOnOkAndKeepTheirTextOnCancel()
    {
        using (var panel = new Panel())
        {
            var format = panel.Get<FilterForm>("format");
            panel.Get<ComboBox>("FontComboBox").SelectedIndex = 6;
            Ui.Answer(() => panel.Get<Button>("loginButton").PerformClick(), "FilterForm", form =>
            {
                format.sourceComboBox.SelectedIndex = 2;
                format.targetComboBox.SelectedIndex = 1;
                Assert.Equal(2, format.sourceComboBox.SelectedIndex);
                format.sourceComboBox.SelectedIndex = 1;
                format.includeHeaderCheckBox.Checked = true;
                format.okButton.PerformClick();
            });
            Assert.Equal("triser" + format.encodingComboBox.SelectedItem + "TriseR" + format.formatComboBox.SelectedItem, panel.Get<TextBox>("FirstFormatTextBox").Text);
            Ui.Answer(() => panel.Get<Button>("resetButton").PerformClick(), "FilterForm", form => Ui.Field<Button>(format, "Button_CANCEL").PerformClick());
            Assert.Equal("Off", panel.Get<TextBox>("SecondFormatTextBox").Text);
        }
    }

    [Fact]
    public void TheLogWindowShowsHidesDocksClearsAndTurnsToAlertMode()
    {
        using (var panel = new Panel())
        {
            var log = panel.Preview;
            panel.Click("togglePreviewMenuItem");
            Assert.True(log.Visible);
            panel.Click("hostPortMenuItem");
            Assert.Equal(new System.Drawing.Point(panel.Form.Location.X + panel.Form.Width, panel.Form.Location.Y), log.Location);
            log.LogTextBox.AppendText("line");
            log.ClearMenuItem.PerformClick();
            Assert.Equal("", log.LogTextBox.Text);
            log.AlertModeMenuItem.PerformClick();
            Assert.Equal(new object[] { "Log - alert mode", System.Drawing.Color.Red }, new object[] { log.Text, log.ForeColor });
            log.AlertModeMenuItem.PerformClick();
            Assert.Equal("Log", log.Text);
            panel.Click("togglePreviewMenuItem");
            Assert.False(log.Visible);
            log.Show();
            log.Close();
            Assert.False(log.Visible || log.IsDisposed);
            var exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
            typeof(Form).GetMethod("OnFormClosing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(log, new object[] { exit });
            Assert.False(exit.Cancel);
        }
    }

    [Fact]
    public void TheAboutItemOpensTheAboutDialog()
    {
        using (var panel = new Panel())
        {
            Ui.Answer(() => panel.Click("openOptionsMenuItem"), "AboutForm", form => form.Close());
        }
    }

    [Fact]
    public void ChoosingAnotherLanguageShowsTheRestartNoticeAndChecksOnlyThatItem()
    {
        using (var panel = new Panel())
        {
            Assert.Contains("Restart the program", Ui.AnswerMessageBox(() => panel.Click("secondLanguageMenuItem")));
            Assert.Equal(new[] { false, true, false }, new[] { "firstLanguageMenuItem", "secondLanguageMenuItem", "thirdLanguageMenuItem" }.Select(item => panel.Get<ToolStripMenuItem>(item).Checked));
            Assert.Equal(1, Ui.Field<int>(panel.Form, "languageIndex"));
        }
    }

    [Fact]
    public void ResetClearsTheFields_TheSlotsEmpty_AndTheActiveBoxIsLookedUpOrCleared()
    {
        using (var panel = new Panel())
        {
            panel.Get<CheckBox>("AutoSaveCheck").Checked = true;
            panel.Get<TextBox>("NoteTextBox").Text = "text";
            panel.Click("resetAllFieldsMenuItem");
            Assert.False(panel.Get<CheckBox>("AutoSaveCheck").Checked);
            Assert.Equal(new[] { "", "Normal" }, new[] { panel.Get<TextBox>("NoteTextBox").Text, panel.Get<ComboBox>("PrefixComboBox").Text });
            var item = panel.Get<TextBox>("ItemTextBox");
            item.Text = "slot";
            Leave(item);
            panel.Click("hostConnectMenuItem");
            Assert.Equal(new[] { "", "", "", "" }, panel.Get<string[]>("ItemSlots"));
            var name = panel.Get<ComboBox>("NameComboBox");
            name.Text = "0002";
            panel.Get<TextBox>("NoteTextBox").Text = "changed";
            panel.Form.ActiveControl = name;
            panel.Click("toolRunMenuItem");
            Assert.Equal("Flughafen", panel.Get<TextBox>("NoteTextBox").Text);
            var filter = panel.Get<ComboBox>("FilterComboBox");
            foreach (var box in new[] { name, filter })
            {
                box.Text = "0002";
                box.Select(4, 0);
                panel.Form.ActiveControl = box;
                panel.Click("toolStopMenuItem");
                Assert.Equal("0.0", box.Text);
            }
            var path = panel.Get<TextBox>("PathTextBox");
            path.Text = "123";
            panel.Form.ActiveControl = path;
            panel.Click("toolStopMenuItem");
            Assert.Equal("50", path.Text);
        }
    }

    [Fact]
    public void ClosingTheWindowWritesTheSettingsAndListFiles()
    {
        string[] files = new[] { 829660297, 829677934, 829661153, 829661001, 829661169, 829660320 }
            .Select(id => Path.Combine(AppDirectory, (string)typeof(MainForm).Assembly.GetType("StringTable").GetMethod("aup").Invoke(null, new object[] { id }))).ToArray();
        try
        {
            Directory.SetCurrentDirectory(Path.GetTempPath());
            for (int i = 0; i < 2; i++)
            {
                var panel = new Panel();
                panel.Form.Close();
                panel.Port.Close();
            }
            Assert.All(files, file => Assert.True(File.Exists(file), file));
            using (var reader = new ResourceReader(files[0]))
            {
                Assert.Equal(60, reader.Cast<System.Collections.DictionaryEntry>().Count());
            }
            Assert.Equal(4, System.Xml.Linq.XElement.Load(files[2]).Elements().Count());
        }
        finally
        {
            Directory.SetCurrentDirectory(AppDirectory);
            foreach (string file in files) File.Delete(file);
        }
    }
}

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
                Assert.Equal(new[] { "/dev/ttyS0" }, Ui.Field<ComboBox>(form, "EncodingComboBox").Items.Cast<string>());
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
    public void CyclicSendingSendsOnEachTickAtTheChosenIntervalUntilUnchecked()
    {
        using (var panel = new Panel())
        {
            panel.Get<CheckBox>("AutoSaveCheck").Checked = true;
            var timer = panel.Get<Timer>("pollTimer");
            var cyclic = panel.Get<CheckBox>("ShowStatusBarCheck");
            panel.Get<ComboBox>("LanguageComboBox").SelectedIndex = 0;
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
            var ports = panel.Get<ComboBox>("EncodingComboBox");
            ports.DataSource = new[] { "/dev/ttyS0", "/dev/ttyS9" };
            Assert.Contains("/dev/ttyS9", Ui.AnswerMessageBox(() => ports.SelectedIndex = 1));
            Assert.False(panel.Port.IsOpen);
            ports.SelectedIndex = 0;
            Assert.True(panel.Port.IsOpen);
            panel.Click("serverLogMenuItem");
            Assert.Equal(System.IO.Ports.Parity.Even, panel.Port.Parity);
            panel.Get<Button>("openButton").PerformClick();
            Assert.Equal(System.IO.Ports.Parity.Odd, panel.Port.Parity);
            Assert.Equal(System.IO.Ports.StopBits.Two, panel.Port.StopBits);
            panel.Click("serverOptionsMenuItem");
            panel.Get<Button>("openButton").PerformClick();
            Assert.Equal(new object[] { System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One }, new object[] { panel.Port.Parity, panel.Port.DataBits, panel.Port.StopBits });
            Assert.Equal(new[] { false, false, true }, new[] { "serverRestartMenuItem", "serverLogMenuItem", "serverOptionsMenuItem" }.Select(item => panel.Get<ToolStripMenuItem>(item).Checked));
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
}

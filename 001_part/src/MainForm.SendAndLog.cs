using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// The thread body of GenerateAndSend: writes every frame to Port in order, then empties
    /// frames. Each frame also becomes one readable line in both line lists, printable characters
    /// as they are and every other byte, the check byte always, as &lt;XX&gt; in hex. A frame that
    /// could not be written gives the error's message there instead.
    /// </summary>
    private void SendFrames()
    {
        foreach (byte[] frame in this.frames)
        {
            try
            {
                MessageEncoder.SendToPort(this.Port, frame);
            }
            catch (Exception err)
            {
                this.receivedLines.Add(err.Message);
                this.pendingLines.Add(err.Message);
                continue;
            }
            StringBuilder line = new StringBuilder();
            for (int i = 0; i < frame.Length; i++)
            {
                if (i < frame.Length - 1 && frame[i] >= 0x20 && frame[i] < 0x7F)
                {
                    line.Append((char)frame[i]);
                }
                else
                {
                    line.Append('<').Append(frame[i].ToString("X2")).Append('>');
                }
            }
            this.receivedLines.Add(line.ToString());
            this.pendingLines.Add(line.ToString());
        }
        this.frames.Clear();
    }

    /// <summary>
    /// Appends one line to the log window in the given colour. Call on the UI thread only.
    /// </summary>
    private void LogColored(string text, Color colour)
    {
        RichTextBox box = this.Preview.LogTextBox;
        box.SelectionStart = box.TextLength;
        box.SelectionLength = 0;
        box.SelectionColor = colour;
        box.AppendText(text + Environment.NewLine);
        box.SelectionColor = box.ForeColor;
        box.ScrollToCaret();
    }

    private void LogInfo(string text)
    {
        this.LogColored(text, this.Preview.LogTextBox.ForeColor);
    }

    /// <summary>
    /// A received line is shown with a leading "&lt; ", a sent one as it is.
    /// </summary>
    private void LogEntry(string text, Color colour, bool received)
    {
        this.LogColored(received ? "< " + text : text, colour);
    }

    /// <summary>
    /// Writes the current hour and minute into the two boxes that the summary frame carries as its
    /// code, so a frame built right after this carries the time of sending.
    /// </summary>
    private void UpdateTimestamp()
    {
        DateTime now = DateTime.Now;
        this.noteTextBoxB.Text = now.ToString("HH");
        this.noteTextBoxA.Text = now.ToString("mm");
    }

    private string PadOrTruncate(string text, int width)
    {
        return MessageEncoder.FitToWidth(text, width);
    }

    private string PadOrTruncatePair(string first, string second, int width)
    {
        return MessageEncoder.FitToWidth(first, width) + MessageEncoder.FitToWidth(second, width);
    }

    /// <summary>
    /// The non-empty slot texts, one line each.
    /// </summary>
    private string JoinNonEmptyLines()
    {
        return string.Join(this.lineFeed.ToString(), this.ItemSlots.Where(slot => slot.Length > 0));
    }

    private string ReadClipboardText(int maxLength)
    {
        if (!Clipboard.ContainsText())
        {
            return string.Empty;
        }
        string text = Clipboard.GetText();
        return text.Length > maxLength ? text.Substring(0, maxLength) : text;
    }

    /// <summary>
    /// The first part goes to the name box and the second to the station box, the two fields
    /// that the list branches of the same choice fill. Missing parts leave their box as it is.
    /// </summary>
    private void SplitIntoFields(string text, char[] separators)
    {
        string[] parts = text.Split(separators);
        this.NameComboBox.Text = parts[0];
        if (parts.Length > 1)
        {
            this.FilterComboBox.Text = parts[1];
        }
    }

    private void OnTimerToggled(object sender, EventArgs e)
    {
        // The interval choice is only open while cyclic sending is on.
        this.IntervalComboBox.Enabled = this.ShowStatusBarCheck.Checked;
        this.pollTimer.Enabled = this.ShowStatusBarCheck.Checked;
    }

    private void OnTimerTick(object sender, EventArgs e)
    {
        this.GenerateAndSend();
    }

    private void OnIntervalChanged(object sender, EventArgs e)
    {
        // The choices' texts are hidden, so the interval follows the position: one second for
        // the first choice, one more for each further one.
        this.pollTimer.Interval = (this.IntervalComboBox.SelectedIndex + 1) * 1000;
    }

    private void OnDelayChanged(object sender, EventArgs e)
    {
        // The same rule as UpdateOptionColor: index 0 keeps the window colour.
        this.KeyMapComboBox.BackColor = this.KeyMapComboBox.SelectedIndex == 0 ? SystemColors.Window : SystemColors.Info;
    }

    private void OnLogTimestamp(object sender, EventArgs e)
    {
        if (this.SyntaxHighlightCheck.Checked)
        {
            this.LogInfo(DateTime.Now.ToString());
        }
    }

    private void SyncEnabledToChecked(object sender, EventArgs e)
    {
        // The level of the random prefix only counts while the random prefix is on.
        this.OpacityTrackBar.Enabled = this.ShowToolbarCheck.Checked;
    }

    /// <summary>
    /// Shows the controls the chosen text mode reads in GenerateAndSend and hides the others
    /// that share their place.
    /// </summary>
    private void OnModeChanged(object sender, EventArgs e)
    {
        int mode = this.FontComboBox.SelectedIndex;
        this.LeftPanel.Visible = mode == 0 || mode == 4;
        this.ReceiveModeComboBox.Visible = this.initCheckBox.Visible = this.RightPanel.Visible = mode == 1;
        this.initPanel.Visible = mode == 2;
        this.timeoutTextBox.Visible = mode == 3;
        this.ToolbarPositionComboBox.Visible = mode == 5;
        this.loginPanel.Visible = mode == 6;
        this.hostPanel.Visible = mode == 7 || mode == 8;
        this.LetterComboBox.Visible = mode == 7;
    }

    private void UpdateEnabledForItem(object sender, EventArgs e)
    {
        // Only the third summary form carries the hour and minute code from this panel.
        this.RightPanel.Enabled = this.ReceiveModeComboBox.SelectedIndex == 2;
    }

    private void OnAnyInputChanged(object sender, EventArgs e)
    {
        this.noteTextBoxB.Visible = this.timeoutCheckBox.Checked;
    }

    private void OnSelectionChanged(object sender, EventArgs e)
    {
        this.noteTextBoxA.Visible = this.EchoCheck.Checked;
    }

    private void OnOptionChanged(object sender, EventArgs e)
    {
        this.timeoutLabelA.Text = this.VolumeScrollBar.Value.ToString();
    }

    // Each text box shows its length in the label beside it.
    private void OnFirstTextChanged(object sender, EventArgs e)
    {
        this.portLabel.Text = this.NoteTextBox.Text.Length.ToString();
    }

    private void OnSecondTextChanged(object sender, EventArgs e)
    {
        this.speedLabel.Text = this.AuthorTextBox.Text.Length.ToString();
    }

    private void OnThirdTextChanged(object sender, EventArgs e)
    {
        this.functionLabel.Text = this.CommentTextBox.Text.Length.ToString();
    }

    private void OnFourthTextChanged(object sender, EventArgs e)
    {
        this.addressLabel.Text = this.TitleTextBox.Text.Length.ToString();
    }

    private void UpdateItemLength(object sender, EventArgs e)
    {
        this.retryLabel.Text = this.ItemTextBox.Text.Length.ToString();
    }

    private void UpdateLookupLength(object sender, EventArgs e)
    {
        this.sessionStatusLabel.Text = this.lookupText.Text.Length.ToString();
    }

    private void UpdateChoiceLength(object sender, EventArgs e)
    {
        this.hostModeLabel.Text = this.ChoiceComboBox.Text.Length.ToString();
    }
}

using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Builds every enabled frame from the current form state, appends them to frames in the fixed
    /// order of the blocks below, then sends them on a worker thread and logs the replies. Several
    /// steps also move form values forward, such as the next entry, counters and picked names, so
    /// each call changes what the following call sends.
    /// </summary>
    private void GenerateAndSend()
    {
        // Serial settings are copied to the port on every call, before any frame is built, so the
        // send below always uses the current selection.
        this.Port.Parity = this.parity;
        this.Port.DataBits = this.dataBits;
        this.Port.StopBits = this.stopBits;
        System.DateTime now = System.DateTime.Now;
        // The (int) cast keeps only the low 32 bits of the tick count, so the seed can be
        // negative. A new generator is made on every call.
        System.Random random = new System.Random((int)now.Ticks);
        // retryCount counts calls. Its parity later decides between writing the time and clicking
        // toolRunMenuItem.
        this.retryCount++;
        int index;
        // Index 1 takes the settings from the next prepared entry before anything is built, so the
        // frames of this call already carry that entry's values.
        if (this.EntrySourceComboBox.SelectedIndex == 1)
        {
            // With an empty list, only a red message is logged. No entry is applied, and the rest
            // of the method still builds and sends frames from the form.
            if (this.Entries.Count<string>() > 0)
            {
                // ProcessedCount must be below Entries.Count here. It is wrapped to 0 after the
                // last entry further down, and nothing else bounds it.
                string[] fields = this.Entries[this.ProcessedCount].Split(new char[]
                {
                    ','
                });
                if (fields.Length > 0)
                {
                    string[] array = fields;
                    for (int i = 0; i < array.Length; i++)
                    {
                        // Each comma-separated field starts with a tag that selects the control it
                        // fills. Unknown fields are ignored.
                        string text = array[i];
                        if (text == StringTable.Get(829677810))
                        {
                            this.FilterComboBox.Text = StringTable.Get(829677823);
                            now = System.DateTime.Now;
                            this.ItemTextBox.Text = now.ToString(StringTable.Get(829677768));
                        }
                        else if (text == StringTable.Get(829677791))
                        {
                            this.UpdateTimestamp();
                        }
                        else if (text.StartsWith(StringTable.Get(829667469)) && text.Length > 1)
                        {
                            // TrimStart removes every leading 'e', not just the tag, so a value
                            // that itself begins with 'e' loses those letters too. The same holds
                            // for 'l', 's' and 'z' below.
                            this.PathTextBox.Text = text.TrimStart(new char[]
                            {
                                'e'
                            });
                        }
                        else if (text.StartsWith(StringTable.Get(829677612)) && text.Length > 1)
                        {
                            // A field of 9 characters holds the tag, then 4 characters for the
                            // filter, 1 for the ASCII panel and 3 for the hex panel. These are the
                            // same 4+1+3 parts that EndingComboBox index 2 joins into its
                            // 8-character block.
                            if (text.Length == 9)
                            {
                                this.FilterComboBox.Text = text.Substring(1, 4);
                                this.AsciiPanelComboBox.Text = text.Substring(5, 1);
                                this.HexPanelComboBox.Text = text.Substring(6, 3);
                            }
                            else if (text.Length == 4)
                            {
                                // Any other length sets both panels to their fixed strings, and
                                // everything after the tag goes to the filter.
                                this.AsciiPanelComboBox.Text = StringTable.Get(829665479);
                                this.HexPanelComboBox.Text = StringTable.Get(829653866);
                                this.FilterComboBox.Text = text.Substring(1, text.Length - 1);
                            }
                            else
                            {
                                this.AsciiPanelComboBox.Text = StringTable.Get(829665479);
                                this.HexPanelComboBox.Text = StringTable.Get(829653866);
                                this.FilterComboBox.Text = text.Substring(1, text.Length - 1);
                            }
                        }
                        else if (text.StartsWith(StringTable.Get(829667367)) && text.Length > 1)
                        {
                            this.PrefixComboBox.Text = text.TrimStart(new char[]
                            {
                                'l'
                            });
                        }
                        else if (text.StartsWith(StringTable.Get(829677620)) && text.Length > 1)
                        {
                            this.SuffixComboBox.Text = text.TrimStart(new char[]
                            {
                                's'
                            });
                        }
                        else if (text.StartsWith(StringTable.Get(829667443)) && text.Length > 1)
                        {
                            this.NameComboBox.Text = text.TrimStart(new char[]
                            {
                                'z'
                            });
                        }
                    }
                    // Advances to the next entry, wrapping to 0 after the last one. With 3 entries
                    // the order is 0, 1, 2, 0.
                    if (this.ProcessedCount < this.Entries.Count<string>() - 1)
                    {
                        this.ProcessedCount++;
                    }
                    else
                    {
                        this.ProcessedCount = 0;
                    }
                }
            }
            else
            {
                this.LogColored(this.Resources.GetString(StringTable.Get(829664763)), System.Drawing.Color.Red);
            }
        }
        // Theme and cursor style texts are later parsed as the numbers for the first and the
        // second record of each pair. Equal values only log a warning, and the frames are still
        // built.
        if (this.ThemeComboBox.Text == this.CursorStyleComboBox.Text)
        {
            this.LogColored(this.Resources.GetString(StringTable.Get(829666204)), System.Drawing.Color.Red);
        }
        // Steps the counter within its Minimum and Maximum before the line record below reads it,
        // so the frame carries the stepped value.
        if (this.CountStepComboBox.SelectedIndex == 1)
        {
            if (this.CountNumeric.Value < this.CountNumeric.Maximum)
            {
                this.CountNumeric.Value = this.CountNumeric.Value + 1m;
            }
        }
        else if (this.CountStepComboBox.SelectedIndex == 2 && this.CountNumeric.Value > this.CountNumeric.Minimum)
        {
            this.CountNumeric.Value = this.CountNumeric.Value - 1m;
        }
        if (this.NameStepComboBox.SelectedIndex == 1)
        {
            // Random.Next(0, 0) returns 0 without throwing. The index is only used after the count
            // check.
            index = random.Next(0, this.ItemPicker.ItemList.Items.Count);
            if (this.ItemPicker.ItemList.Items.Count > 0)
            {
                this.NameComboBox.Text = this.ItemPicker.ItemList.Items[index].Text;
            }
        }
        else if (this.NameStepComboBox.SelectedIndex == 2)
        {
            string @string = this.ReadClipboardText(64);
            this.SplitIntoFields(@string, new char[]
            {
                '-',
                '@'
            });
        }
        else if (this.NameStepComboBox.SelectedIndex == 3)
        {
            // Non-numeric name text makes Convert throw. The exception is swallowed and the name
            // stays as it was. Stepping up stops at GetItemCount - 1.
            try
            {
                index = System.Convert.ToInt32(this.NameComboBox.Text);
                if (index < System.Convert.ToInt32(this.ItemPicker.GetItemCount(this.ItemPicker.ItemList)) - 1)
                {
                    index++;
                    this.NameComboBox.Text = index.ToString(StringTable.Get(829666684));
                }
            }
            catch (System.Exception)
            {
            }
        }
        else if (this.NameStepComboBox.SelectedIndex == 4)
        {
            try
            {
                index = System.Convert.ToInt32(this.NameComboBox.Text);
                // Stepping down stops at 0.
                if (index >= 1)
                {
                    index--;
                    this.NameComboBox.Text = index.ToString(StringTable.Get(829666684));
                }
            }
            catch (System.Exception)
            {
            }
        }
        if (this.AutoSaveCheck.Checked)
        {
            // The random prefix is drawn before the prefix frame is built, so that frame carries
            // the new value.
            if (this.ShowToolbarCheck.Checked)
            {
                int num = 0;
                int num2 = 9;
                // Random.Next excludes its upper bound. Level 1 draws 0 to 8, level 2 draws 10 to
                // 98, level 3 draws 100 to 998 and level 4 draws 1000 to 9998. Any other trackbar
                // value keeps the 0 to 8 range.
                switch (this.OpacityTrackBar.Value)
                {
                    case 1:
                        {
                            num = 0;
                            num2 = 9;
                            break;
                        }
                    case 2:
                        {
                            num = 10;
                            num2 = 99;
                            break;
                        }
                    case 3:
                        {
                            num = 100;
                            num2 = 999;
                            break;
                        }
                    case 4:
                        {
                            num = 1000;
                            num2 = 9999;
                            break;
                        }
                }
                index = random.Next(num, num2);
                // The format string depends on the prefix format, matching the text or numeric
                // record built from this value just below.
                if (this.PrefixFormatComboBox.SelectedIndex == 0)
                {
                    this.PrefixComboBox.Text = index.ToString(StringTable.Get(829653866));
                }
                else if (this.PrefixFormatComboBox.SelectedIndex == 1)
                {
                    this.PrefixComboBox.Text = index.ToString(StringTable.Get(829666684));
                }
            }
            if (this.PrefixFormatComboBox.SelectedIndex == 0)
            {
                MessageEncoder.TextRecord x = new MessageEncoder.TextRecord(this.PrefixComboBox.Text);
                this.frames.Add(x.GetFrameBytes());
            }
            else if (this.PrefixFormatComboBox.SelectedIndex == 1)
            {
                MessageEncoder.NumericRecord y = new MessageEncoder.NumericRecord(this.PrefixComboBox.Text, StringTable.Get(829677628), 4, 4);
                this.frames.Add(y.GetFrameBytes());
            }
        }
        if (this.EnableAltCheck.Checked && this.PrefixFormatComboBox.SelectedIndex == 0)
        {
            MessageEncoder.TextRecord x2 = new MessageEncoder.TextRecord(this.SuffixComboBox.Text, true);
            this.frames.Add(x2.GetFrameBytes());
        }
        else if (this.EnableAltCheck.Checked && this.PrefixFormatComboBox.SelectedIndex == 1)
        {
            MessageEncoder.TextRecord x4 = new MessageEncoder.TextRecord(this.SuffixComboBox.Text, StringTable.Get(829677572), 2, 2);
            this.frames.Add(x4.GetFrameBytes());
        }
        if (this.BackupCheck.Checked)
        {
            MessageEncoder.TextRecord x3 = new MessageEncoder.TextRecord(true, this.FirstNumeric.Value.ToString());
            this.frames.Add(x3.GetFrameBytes());
        }
        if (this.OptionCheck.Checked)
        {
            if (this.CategoryComboBox.SelectedIndex == 0)
            {
                MessageEncoder.LineRecord ab = new MessageEncoder.LineRecord(this.CountNumeric.Value.ToString());
                this.frames.Add(ab.GetFrameBytes());
            }
            else if (this.CategoryComboBox.SelectedIndex == 1)
            {
                MessageEncoder.LineRecord ab2 = new MessageEncoder.LineRecord(true, this.CountNumeric.Value.ToString(), MessageEncoder.LineRecord.LengthMode.slow);
                this.frames.Add(ab2.GetFrameBytes());
            }
            else if (this.CategoryComboBox.SelectedIndex == 2)
            {
                MessageEncoder.LineRecord ab3 = new MessageEncoder.LineRecord(this.CountNumeric.Value.ToString(), true);
                this.frames.Add(ab3.GetFrameBytes());
            }
        }
        if (this.LineNumbersCheck.Checked)
        {
            // SelectedItem must not be null here. ToString on a missing selection throws, and
            // nothing in this method catches it.
            if (this.FontComboBox.SelectedItem.ToString() == StringTable.Get(829668544))
            {
                // The radio button picks which pair of text boxes is sent: Note and Author, or
                // Comment and Title.
                if (this.asciiRadioButton.Checked)
                {
                    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                    if (this.DebugModeCheck.Checked)
                    {
                        // UpdateTimestamp runs before the text boxes are read, so anything it
                        // writes there ends up in this frame.
                        this.UpdateTimestamp();
                    }
                    if (this.LayoutComboBox.SelectedIndex == 0)
                    {
                        // The two texts are joined by a newline only when the second is not empty,
                        // then two newlines close the block. "A" and "B" give "A\nB\n\n", while
                        // "A" and "" give "A\n\n". Without ShowGrid they are simply concatenated,
                        // giving "AB".
                        if (this.ShowGridCheck.Checked)
                        {
                            stringBuilder.Append(this.NoteTextBox.Text);
                            if (this.AuthorTextBox.Text.Length > 0)
                            {
                                stringBuilder.Append('\n');
                            }
                            stringBuilder.Append(this.AuthorTextBox.Text);
                            stringBuilder.Append('\n', 2);
                        }
                        else
                        {
                            stringBuilder.Append(this.NoteTextBox.Text);
                            stringBuilder.Append(this.AuthorTextBox.Text);
                        }
                    }
                    else if (this.LayoutComboBox.SelectedIndex == 1)
                    {
                        // WidthComboBox must hold an integer, because Convert.ToInt32 throws on
                        // other text and nothing here catches it. Any other scheme index sends an
                        // empty text.
                        stringBuilder.Append(this.PadOrTruncatePair(this.NoteTextBox.Text, this.AuthorTextBox.Text, System.Convert.ToInt32(this.WidthComboBox.Text)));
                    }
                    MessageEncoder.PaymentRecord ac = new MessageEncoder.PaymentRecord(stringBuilder.ToString());
                    this.frames.Add(ac.GetFrameBytes());
                }
                else
                {
                    System.Text.StringBuilder stringBuilder2 = new System.Text.StringBuilder();
                    if (this.DebugModeCheck.Checked)
                    {
                        this.UpdateTimestamp();
                    }
                    if (this.LayoutComboBox.SelectedIndex == 0)
                    {
                        if (this.ShowGridCheck.Checked)
                        {
                            stringBuilder2.Append(this.CommentTextBox.Text);
                            if (this.TitleTextBox.Text.Length > 0)
                            {
                                stringBuilder2.Append('\n');
                            }
                            stringBuilder2.Append(this.TitleTextBox.Text);
                            stringBuilder2.Append('\n', 2);
                        }
                        else
                        {
                            stringBuilder2.Append(this.CommentTextBox.Text);
                            stringBuilder2.Append(this.TitleTextBox.Text);
                        }
                    }
                    else if (this.LayoutComboBox.SelectedIndex == 1)
                    {
                        stringBuilder2.Append(this.PadOrTruncatePair(this.CommentTextBox.Text, this.TitleTextBox.Text, System.Convert.ToInt32(this.WidthComboBox.Text)));
                    }
                    MessageEncoder.PaymentRecord ac2 = new MessageEncoder.PaymentRecord(stringBuilder2.ToString());
                    this.frames.Add(ac2.GetFrameBytes());
                }
            }
            else if (this.FontComboBox.SelectedItem.ToString() == StringTable.Get(829668571))
            {
                if (this.DebugModeCheck.Checked)
                {
                    this.UpdateTimestamp();
                }
                // The first record (true) takes the Note/Author pair and the second (false) takes
                // the Comment/Title pair.
                MessageEncoder.ItemRecord ag = new MessageEncoder.ItemRecord(true, this.NoteTextBox.Text, this.initScrollBarA.Value, this.AuthorTextBox.Text, this.initScrollBarB.Value, this.verboseMode);
                MessageEncoder.ItemRecord ag2 = new MessageEncoder.ItemRecord(false, this.CommentTextBox.Text, this.initScrollBarD.Value, this.TitleTextBox.Text, this.initScrollBarC.Value, this.loggingEnabled);
                this.frames.Add(ag.FrameBytes);
                this.frames.Add(ag2.FrameBytes);
            }
            else if (this.FontComboBox.SelectedItem.ToString() == StringTable.Get(829668557))
            {
                if (this.DebugModeCheck.Checked)
                {
                    this.UpdateTimestamp();
                }
                // ReceiveModeComboBox must have a selected item. If none of the three strings
                // match, no frame is added.
                if (this.ReceiveModeComboBox.SelectedItem.ToString() == StringTable.Get(829653930))
                {
                    MessageEncoder.SummaryRecord ak = new MessageEncoder.SummaryRecord(this.NoteTextBox.Text, this.AuthorTextBox.Text, this.CommentTextBox.Text, this.TitleTextBox.Text, this.initCheckBox.Checked, false, true, this.noteTextBoxB.Text + this.noteTextBoxA.Text);
                    this.frames.Add(ak.FrameBytes);
                }
                else if (this.ReceiveModeComboBox.SelectedItem.ToString() == StringTable.Get(829653584))
                {
                    MessageEncoder.SummaryRecord ak2 = new MessageEncoder.SummaryRecord(this.NoteTextBox.Text, this.AuthorTextBox.Text, this.CommentTextBox.Text, this.TitleTextBox.Text, this.initCheckBox.Checked, false, false, string.Empty);
                    this.frames.Add(ak2.FrameBytes);
                }
                else if (this.ReceiveModeComboBox.SelectedItem.ToString() == StringTable.Get(829653597))
                {
                    MessageEncoder.SummaryRecord ak3 = new MessageEncoder.SummaryRecord(this.NoteTextBox.Text, this.AuthorTextBox.Text, this.CommentTextBox.Text, this.TitleTextBox.Text, this.initCheckBox.Checked, true, false, string.Empty);
                    this.frames.Add(ak3.FrameBytes);
                }
            }
            else if (this.FontComboBox.SelectedItem.ToString() == StringTable.Get(829668394))
            {
                if (this.DebugModeCheck.Checked)
                {
                    this.UpdateTimestamp();
                }
                MessageEncoder.TrailerRecord aj = new MessageEncoder.TrailerRecord(this.NoteTextBox.Text, this.AuthorTextBox.Text, this.CommentTextBox.Text, this.TitleTextBox.Text, this.timeoutTextBox.Text);
                this.frames.Add(aj.FrameBytes);
            }
            else if (this.FontComboBox.SelectedItem.ToString() == StringTable.Get(829668407))
            {
                System.Text.StringBuilder stringBuilder3 = new System.Text.StringBuilder();
                System.Text.StringBuilder stringBuilder4 = new System.Text.StringBuilder();
                if (this.DebugModeCheck.Checked)
                {
                    this.UpdateTimestamp();
                }
                if (this.LayoutComboBox.SelectedIndex == 0)
                {
                    if (this.ShowGridCheck.Checked)
                    {
                        stringBuilder3.Append(this.NoteTextBox.Text);
                        if (this.AuthorTextBox.Text.Length > 0)
                        {
                            stringBuilder3.Append('\n');
                        }
                        stringBuilder3.Append(this.AuthorTextBox.Text);
                        stringBuilder3.Append('\n', 2);
                        stringBuilder4.Append(this.CommentTextBox.Text);
                        if (this.TitleTextBox.Text.Length > 0)
                        {
                            stringBuilder4.Append('\n');
                        }
                        stringBuilder4.Append(this.TitleTextBox.Text);
                        stringBuilder4.Append('\n', 2);
                    }
                    else
                    {
                        stringBuilder3.Append(this.NoteTextBox.Text);
                        stringBuilder3.Append(this.AuthorTextBox.Text);
                        stringBuilder4.Append(this.CommentTextBox.Text);
                        stringBuilder4.Append(this.TitleTextBox.Text);
                    }
                }
                else if (this.LayoutComboBox.SelectedIndex == 1)
                {
                    stringBuilder3.Append(this.PadOrTruncatePair(this.NoteTextBox.Text, this.AuthorTextBox.Text, System.Convert.ToInt32(this.WidthComboBox.Text)));
                    stringBuilder4.Append(this.PadOrTruncatePair(this.CommentTextBox.Text, this.TitleTextBox.Text, System.Convert.ToInt32(this.WidthComboBox.Text)));
                }
                // In paired records, the first uses Note/Author with the theme number and the
                // second uses Comment/Title with the cursor style number. The same split is kept
                // in the branches below.
                MessageEncoder.PaymentRecord ac3 = new MessageEncoder.PaymentRecord(stringBuilder3.ToString(), System.Convert.ToInt32(this.ThemeComboBox.Text));
                this.frames.Add(ac3.GetFrameBytes());
                MessageEncoder.PaymentRecord ac4 = new MessageEncoder.PaymentRecord(stringBuilder4.ToString(), System.Convert.ToInt32(this.CursorStyleComboBox.Text));
                this.frames.Add(ac4.GetFrameBytes());
            }
            else if (this.FontComboBox.SelectedItem.ToString() == StringTable.Get(829668355))
            {
                System.Text.StringBuilder stringBuilder5 = new System.Text.StringBuilder();
                System.Text.StringBuilder stringBuilder6 = new System.Text.StringBuilder();
                if (this.DebugModeCheck.Checked)
                {
                    this.UpdateTimestamp();
                }
                // commandTable is read as rows in pairs (0,1), (2,3), (4,5), (6,7), with column 0
                // for the first record and column 1 for the second. Each pair becomes "line" +
                // lineFeed + "line" + two lineFeeds. In this branch the first pair is always
                // written, and later pairs only when either line of the pair has text.
                stringBuilder5.Append(this.commandTable[0, 0]);
                stringBuilder5.Append(this.lineFeed);
                stringBuilder5.Append(this.commandTable[1, 0]);
                stringBuilder5.Append(this.lineFeed, 2);
                if (this.commandTable[2, 0].Length > 0 || this.commandTable[3, 0].Length > 0)
                {
                    stringBuilder5.Append(this.commandTable[2, 0]);
                    stringBuilder5.Append(this.lineFeed);
                    stringBuilder5.Append(this.commandTable[3, 0]);
                    stringBuilder5.Append(this.lineFeed, 2);
                }
                if (this.commandTable[4, 0].Length > 0 || this.commandTable[5, 0].Length > 0)
                {
                    stringBuilder5.Append(this.commandTable[4, 0]);
                    stringBuilder5.Append(this.lineFeed);
                    stringBuilder5.Append(this.commandTable[5, 0]);
                    stringBuilder5.Append(this.lineFeed, 2);
                }
                if (this.commandTable[6, 0].Length > 0 || this.commandTable[7, 0].Length > 0)
                {
                    stringBuilder5.Append(this.commandTable[6, 0]);
                    stringBuilder5.Append(this.lineFeed);
                    stringBuilder5.Append(this.commandTable[7, 0]);
                    stringBuilder5.Append(this.lineFeed, 2);
                }
                stringBuilder6.Append(this.commandTable[0, 1]);
                stringBuilder6.Append(this.lineFeed);
                stringBuilder6.Append(this.commandTable[1, 1]);
                stringBuilder6.Append(this.lineFeed, 2);
                if (this.commandTable[2, 1].Length > 0 || this.commandTable[3, 1].Length > 0)
                {
                    stringBuilder6.Append(this.commandTable[2, 1]);
                    stringBuilder6.Append(this.lineFeed);
                    stringBuilder6.Append(this.commandTable[3, 1]);
                    stringBuilder6.Append(this.lineFeed, 2);
                }
                if (this.commandTable[4, 1].Length > 0 || this.commandTable[5, 1].Length > 0)
                {
                    stringBuilder6.Append(this.commandTable[4, 1]);
                    stringBuilder6.Append(this.lineFeed);
                    stringBuilder6.Append(this.commandTable[5, 1]);
                    stringBuilder6.Append(this.lineFeed, 2);
                }
                if (this.commandTable[6, 1].Length > 0 || this.commandTable[7, 1].Length > 0)
                {
                    stringBuilder6.Append(this.commandTable[6, 1]);
                    stringBuilder6.Append(this.lineFeed);
                    stringBuilder6.Append(this.commandTable[7, 1]);
                    stringBuilder6.Append(this.lineFeed, 2);
                }
                // SelectedIndex is -1 when no toolbar position is chosen, and that value is passed
                // on as is.
                MessageEncoder.PaymentRecord ac5 = new MessageEncoder.PaymentRecord(stringBuilder5.ToString(), System.Convert.ToInt32(this.ThemeComboBox.Text), true, this.ToolbarPositionComboBox.SelectedIndex);
                this.frames.Add(ac5.GetFrameBytes());
                MessageEncoder.PaymentRecord ac6 = new MessageEncoder.PaymentRecord(stringBuilder6.ToString(), System.Convert.ToInt32(this.CursorStyleComboBox.Text), true, this.ToolbarPositionComboBox.SelectedIndex);
                this.frames.Add(ac6.GetFrameBytes());
            }
            else if (this.FontComboBox.SelectedItem.ToString() == StringTable.Get(829668383))
            {
                if (this.DebugModeCheck.Checked)
                {
                    this.UpdateTimestamp();
                }
                // The fifth argument follows the auto-connect box. The prefix and suffix texts are
                // only sent when the prefix frame is enabled; otherwise fixed strings from
                // StringTable take their place.
                if (this.autoConnectCheckBox.Checked)
                {
                    if (this.AutoSaveCheck.Checked)
                    {
                        MessageEncoder.DetailRecord ai = new MessageEncoder.DetailRecord(this.NoteTextBox.Text, this.AuthorTextBox.Text, System.Convert.ToInt32(this.ThemeComboBox.Text), false, true, this.PrimaryFirstChar, this.PrimarySecondChar, this.LetterCode, this.PatternText, this.PrefixComboBox.Text, this.SuffixComboBox.Text, this.hostNameTextBox.Text);
                        this.frames.Add(ai.GetFrameBytes());
                        MessageEncoder.DetailRecord ai2 = new MessageEncoder.DetailRecord(this.CommentTextBox.Text, this.TitleTextBox.Text, System.Convert.ToInt32(this.CursorStyleComboBox.Text), true, true, this.SecondaryFirstChar, this.SecondarySecondChar, this.LetterCode, this.PatternText, this.PrefixComboBox.Text, this.SuffixComboBox.Text, this.hostNameTextBox.Text);
                        this.frames.Add(ai2.GetFrameBytes());
                    }
                    else
                    {
                        MessageEncoder.DetailRecord ai3 = new MessageEncoder.DetailRecord(this.NoteTextBox.Text, this.AuthorTextBox.Text, System.Convert.ToInt32(this.ThemeComboBox.Text), false, true, this.PrimaryFirstChar, this.PrimarySecondChar, this.LetterCode, this.PatternText, StringTable.Get(829666684), StringTable.Get(829667506), this.hostNameTextBox.Text);
                        this.frames.Add(ai3.GetFrameBytes());
                        MessageEncoder.DetailRecord ai4 = new MessageEncoder.DetailRecord(this.CommentTextBox.Text, this.TitleTextBox.Text, System.Convert.ToInt32(this.CursorStyleComboBox.Text), true, true, this.SecondaryFirstChar, this.SecondarySecondChar, this.LetterCode, this.PatternText, StringTable.Get(829666684), StringTable.Get(829667506), this.hostNameTextBox.Text);
                        this.frames.Add(ai4.GetFrameBytes());
                    }
                }
                else if (this.AutoSaveCheck.Checked)
                {
                    MessageEncoder.DetailRecord ai5 = new MessageEncoder.DetailRecord(this.NoteTextBox.Text, this.AuthorTextBox.Text, System.Convert.ToInt32(this.ThemeComboBox.Text), false, false, this.PrimaryFirstChar, this.PrimarySecondChar, this.LetterCode, this.PatternText, this.PrefixComboBox.Text, this.SuffixComboBox.Text, this.hostNameTextBox.Text);
                    this.frames.Add(ai5.GetFrameBytes());
                    MessageEncoder.DetailRecord ai6 = new MessageEncoder.DetailRecord(this.CommentTextBox.Text, this.TitleTextBox.Text, System.Convert.ToInt32(this.CursorStyleComboBox.Text), true, false, this.SecondaryFirstChar, this.SecondarySecondChar, this.LetterCode, this.PatternText, this.PrefixComboBox.Text, this.SuffixComboBox.Text, this.hostNameTextBox.Text);
                    this.frames.Add(ai6.GetFrameBytes());
                }
                else
                {
                    MessageEncoder.DetailRecord ai7 = new MessageEncoder.DetailRecord(this.NoteTextBox.Text, this.AuthorTextBox.Text, System.Convert.ToInt32(this.ThemeComboBox.Text), false, false, this.PrimaryFirstChar, this.PrimarySecondChar, this.LetterCode, this.PatternText, StringTable.Get(829666684), StringTable.Get(829667506), this.hostNameTextBox.Text);
                    this.frames.Add(ai7.GetFrameBytes());
                    MessageEncoder.DetailRecord ai8 = new MessageEncoder.DetailRecord(this.CommentTextBox.Text, this.TitleTextBox.Text, System.Convert.ToInt32(this.CursorStyleComboBox.Text), true, false, this.SecondaryFirstChar, this.SecondarySecondChar, this.LetterCode, this.PatternText, StringTable.Get(829666684), StringTable.Get(829667506), this.hostNameTextBox.Text);
                    this.frames.Add(ai8.GetFrameBytes());
                }
            }
            else if (this.FontComboBox.SelectedItem.ToString() == StringTable.Get(829668460))
            {
                if (this.DebugModeCheck.Checked)
                {
                    this.UpdateTimestamp();
                }
                if (this.asciiRadioButton.Checked)
                {
                    if (this.autoConnectCheckBox.Checked)
                    {
                        MessageEncoder.ReportRecord ae = new MessageEncoder.ReportRecord(this.PrefixComboBox.Text, this.SuffixComboBox.Text, this.hostNameTextBox.Text, this.NoteTextBox.Text, this.AuthorTextBox.Text, true, this.PrimaryFirstChar, this.PrimarySecondChar, this.PatternSuffix);
                        this.frames.Add(ae.GetFrameBytes());
                    }
                    else
                    {
                        MessageEncoder.ReportRecord ae2 = new MessageEncoder.ReportRecord(this.PrefixComboBox.Text, this.SuffixComboBox.Text, this.hostNameTextBox.Text, this.NoteTextBox.Text, this.AuthorTextBox.Text, false, this.PrimaryFirstChar, this.PrimarySecondChar, this.PatternSuffix);
                        this.frames.Add(ae2.GetFrameBytes());
                    }
                }
                else if (this.autoConnectCheckBox.Checked)
                {
                    MessageEncoder.ReportRecord ae3 = new MessageEncoder.ReportRecord(this.PrefixComboBox.Text, this.SuffixComboBox.Text, this.hostNameTextBox.Text, this.CommentTextBox.Text, this.TitleTextBox.Text, true, this.SecondaryFirstChar, this.SecondarySecondChar, this.PatternSuffix);
                    this.frames.Add(ae3.GetFrameBytes());
                }
                else
                {
                    MessageEncoder.ReportRecord ae4 = new MessageEncoder.ReportRecord(this.PrefixComboBox.Text, this.SuffixComboBox.Text, this.hostNameTextBox.Text, this.CommentTextBox.Text, this.TitleTextBox.Text, false, this.SecondaryFirstChar, this.SecondarySecondChar, this.PatternSuffix);
                    this.frames.Add(ae4.GetFrameBytes());
                }
            }
            else if (this.FontComboBox.SelectedItem.ToString() == StringTable.Get(829668368))
            {
                if (this.DebugModeCheck.Checked)
                {
                    this.UpdateTimestamp();
                }
                MessageEncoder.NoteRecord af = new MessageEncoder.NoteRecord(this.NoteTextBox.Text, this.AuthorTextBox.Text, System.Convert.ToInt32(this.ThemeComboBox.Text), this.FirstFormatTextBox.Text);
                this.frames.Add(af.GetFrameBytes());
                MessageEncoder.NoteRecord af2 = new MessageEncoder.NoteRecord(this.CommentTextBox.Text, this.TitleTextBox.Text, System.Convert.ToInt32(this.CursorStyleComboBox.Text), this.SecondFormatTextBox.Text);
                this.frames.Add(af2.GetFrameBytes());
            }
            else if (this.FontComboBox.SelectedItem.ToString() == StringTable.Get(829668476))
            {
                if (this.DebugModeCheck.Checked)
                {
                    this.UpdateTimestamp();
                }
                MessageEncoder.HeaderRecord ah = new MessageEncoder.HeaderRecord(this.NoteTextBox.Text, this.AuthorTextBox.Text, System.Convert.ToInt32(this.ThemeComboBox.Text));
                this.frames.Add(ah.GetFrameBytes());
                MessageEncoder.HeaderRecord ah2 = new MessageEncoder.HeaderRecord(this.CommentTextBox.Text, this.TitleTextBox.Text, System.Convert.ToInt32(this.CursorStyleComboBox.Text));
                this.frames.Add(ah2.GetFrameBytes());
            }
            else if (this.FontComboBox.SelectedItem.ToString() == StringTable.Get(829668422))
            {
                System.Text.StringBuilder stringBuilder7 = new System.Text.StringBuilder();
                System.Text.StringBuilder stringBuilder8 = new System.Text.StringBuilder();
                if (this.DebugModeCheck.Checked)
                {
                    this.UpdateTimestamp();
                }
                // Unlike the branch above, every pair here is optional, including the first. If
                // all rows are empty, the document text is empty.
                if (this.commandTable[0, 0].Length > 0 || this.commandTable[1, 0].Length > 0)
                {
                    stringBuilder7.Append(this.commandTable[0, 0]);
                    stringBuilder7.Append(this.lineFeed);
                    stringBuilder7.Append(this.commandTable[1, 0]);
                    stringBuilder7.Append(this.lineFeed, 2);
                }
                if (this.commandTable[2, 0].Length > 0 || this.commandTable[3, 0].Length > 0)
                {
                    stringBuilder7.Append(this.commandTable[2, 0]);
                    stringBuilder7.Append(this.lineFeed);
                    stringBuilder7.Append(this.commandTable[3, 0]);
                    stringBuilder7.Append(this.lineFeed, 2);
                }
                if (this.commandTable[4, 0].Length > 0 || this.commandTable[5, 0].Length > 0)
                {
                    stringBuilder7.Append(this.commandTable[4, 0]);
                    stringBuilder7.Append(this.lineFeed);
                    stringBuilder7.Append(this.commandTable[5, 0]);
                    stringBuilder7.Append(this.lineFeed, 2);
                }
                if (this.commandTable[6, 0].Length > 0 || this.commandTable[7, 0].Length > 0)
                {
                    stringBuilder7.Append(this.commandTable[6, 0]);
                    stringBuilder7.Append(this.lineFeed);
                    stringBuilder7.Append(this.commandTable[7, 0]);
                    stringBuilder7.Append(this.lineFeed, 2);
                }
                if (this.commandTable[0, 1].Length > 0 || this.commandTable[1, 1].Length > 0)
                {
                    stringBuilder8.Append(this.commandTable[0, 1]);
                    stringBuilder8.Append(this.lineFeed);
                    stringBuilder8.Append(this.commandTable[1, 1]);
                    stringBuilder8.Append(this.lineFeed, 2);
                }
                if (this.commandTable[2, 1].Length > 0 || this.commandTable[3, 1].Length > 0)
                {
                    stringBuilder8.Append(this.commandTable[2, 1]);
                    stringBuilder8.Append(this.lineFeed);
                    stringBuilder8.Append(this.commandTable[3, 1]);
                    stringBuilder8.Append(this.lineFeed, 2);
                }
                if (this.commandTable[4, 1].Length > 0 || this.commandTable[5, 1].Length > 0)
                {
                    stringBuilder8.Append(this.commandTable[4, 1]);
                    stringBuilder8.Append(this.lineFeed);
                    stringBuilder8.Append(this.commandTable[5, 1]);
                    stringBuilder8.Append(this.lineFeed, 2);
                }
                if (this.commandTable[6, 1].Length > 0 || this.commandTable[7, 1].Length > 0)
                {
                    stringBuilder8.Append(this.commandTable[6, 1]);
                    stringBuilder8.Append(this.lineFeed);
                    stringBuilder8.Append(this.commandTable[7, 1]);
                    stringBuilder8.Append(this.lineFeed, 2);
                }
                // Both records share the same prefix text and differ only in the number text and
                // the column of commandTable used.
                MessageEncoder.DocumentRecord aa = new MessageEncoder.DocumentRecord(this.ThemeComboBox.Text, this.PrefixComboBox.Text, stringBuilder7.ToString());
                this.frames.Add(aa.GetFrameBytes());
                MessageEncoder.DocumentRecord aa2 = new MessageEncoder.DocumentRecord(this.CursorStyleComboBox.Text, this.PrefixComboBox.Text, stringBuilder8.ToString());
                this.frames.Add(aa2.GetFrameBytes());
            }
            else if (this.FontComboBox.SelectedItem.ToString() == StringTable.Get(829668437))
            {
                if (this.asciiRadioButton.Checked)
                {
                    MessageEncoder.CommandRecord r = new MessageEncoder.CommandRecord(this.NoteTextBox.Text);
                    this.frames.Add(r.GetFrameBytes());
                }
                else
                {
                    MessageEncoder.CommandRecord r2 = new MessageEncoder.CommandRecord(this.CommentTextBox.Text);
                    this.frames.Add(r2.GetFrameBytes());
                }
            }
        }
        // This runs after the text frames but before any frame that reads FilterComboBox or
        // ItemTextBox. The block, receipt and status frames below therefore carry the value chosen
        // in this same call.
        if (this.FilterStepComboBox.SelectedIndex == 1)
        {
            if (this.ItemPicker.DetailList.Items.Count > 0)
            {
                index = random.Next(0, this.ItemPicker.DetailList.Items.Count);
                this.FilterComboBox.Text = this.ItemPicker.DetailList.Items[index].Text;
                // Each DetailList row needs at least two sub-items, because index 1 is read.
                this.ItemTextBox.Text = this.ItemPicker.DetailList.Items[index].SubItems[1].Text;
            }
        }
        else if (this.FilterStepComboBox.SelectedIndex == 2)
        {
            this.ItemTextBox.Text = this.ReadClipboardText(64);
        }
        else if (this.FilterStepComboBox.SelectedIndex == 3)
        {
            try
            {
                index = System.Convert.ToInt32(this.FilterComboBox.Text);
                // As with the name above, invalid text is ignored, stepping up stops at
                // GetItemCount - 1, and stepping down stops at 0.
                if (index < System.Convert.ToInt32(this.ItemPicker.GetItemCount(this.ItemPicker.DetailList)) - 1)
                {
                    index++;
                    this.FilterComboBox.Text = index.ToString(StringTable.Get(829666684));
                }
            }
            catch (System.Exception)
            {
            }
        }
        else if (this.FilterStepComboBox.SelectedIndex == 4)
        {
            try
            {
                index = System.Convert.ToInt32(this.FilterComboBox.Text);
                if (index >= 1)
                {
                    index--;
                    this.FilterComboBox.Text = index.ToString(StringTable.Get(829666684));
                }
            }
            catch (System.Exception)
            {
            }
        }
        if (this.AltMenuCheck.Checked)
        {
            if (this.AltMenuItem.Checked)
            {
                // Alternates between calls: even counts write the current time, and odd counts
                // click toolRunMenuItem instead.
                if (this.retryCount % 2 == 0)
                {
                    now = System.DateTime.Now;
                    this.ItemTextBox.Text = now.ToString(StringTable.Get(829677768));
                }
                else
                {
                    this.toolRunMenuItem.PerformClick();
                }
            }
            // Runs after the item selection above, so the current time overrides whatever that
            // selection wrote.
            if (this.CurrentTimeCheck.Checked)
            {
                now = System.DateTime.Now;
                this.ItemTextBox.Text = now.ToString(StringTable.Get(829677768));
            }
            if (this.LogLevelComboBox.SelectedIndex == 0)
            {
                if (this.ClearOnSendCheck.Checked)
                {
                    MessageEncoder.ReceiptRecord w = new MessageEncoder.ReceiptRecord(this.JoinNonEmptyLines());
                    this.frames.Add(w.GetFrameBytes());
                }
                else
                {
                    // Each '@' becomes a line break before the text is padded or cut to the width
                    // set in DelayUpDown. "A@B" is sent as "A\nB" fitted to that width.
                    MessageEncoder.ReceiptRecord w2 = new MessageEncoder.ReceiptRecord(this.PadOrTruncate(this.ItemTextBox.Text.Replace('@', '\n'), System.Convert.ToInt32(this.DelayUpDown.Value)));
                    this.frames.Add(w2.GetFrameBytes());
                }
            }
            else if (this.LogLevelComboBox.SelectedIndex == 1)
            {
                if (this.ClearOnSendCheck.Checked)
                {
                    MessageEncoder.EmptyRecord u = new MessageEncoder.EmptyRecord(this.JoinNonEmptyLines());
                    this.frames.Add(u.GetFrameBytes());
                }
                else
                {
                    MessageEncoder.EmptyRecord u2 = new MessageEncoder.EmptyRecord(this.PadOrTruncate(this.ItemTextBox.Text.Replace('@', '\n'), System.Convert.ToInt32(this.DelayUpDown.Value)));
                    this.frames.Add(u2.GetFrameBytes());
                }
            }
            else if (this.LogLevelComboBox.SelectedIndex == 2)
            {
                if (this.ClearOnSendCheck.Checked)
                {
                    MessageEncoder.ReceiptRecord w3 = new MessageEncoder.ReceiptRecord(true, this.JoinNonEmptyLines(), false);
                    this.frames.Add(w3.GetFrameBytes());
                }
                else
                {
                    // Index 2 sends the item text without the '@' replacement and without fitting
                    // it to a width. Index 3 ignores ClearOnSend.
                    MessageEncoder.ReceiptRecord w4 = new MessageEncoder.ReceiptRecord(true, this.ItemTextBox.Text, false);
                    this.frames.Add(w4.GetFrameBytes());
                }
            }
            else if (this.LogLevelComboBox.SelectedIndex == 3)
            {
                MessageEncoder.ReceiptRecord w5 = new MessageEncoder.ReceiptRecord(true, this.ItemTextBox.Text, true);
                this.frames.Add(w5.GetFrameBytes());
            }
        }
        if (this.LoopCheck.Checked)
        {
            if (this.EndingComboBox.SelectedIndex == 0)
            {
                MessageEncoder.BlockRecord t = new MessageEncoder.BlockRecord(this.FilterComboBox.Text, 4, 4, false);
                this.frames.Add(t.GetFrameBytes());
            }
            else if (this.EndingComboBox.SelectedIndex == 1)
            {
                MessageEncoder.BlockRecord t2 = new MessageEncoder.BlockRecord(this.FilterComboBox.Text, 3, 3, false);
                this.frames.Add(t2.GetFrameBytes());
            }
            else if (this.EndingComboBox.SelectedIndex == 2)
            {
                // The widths 4, 1 and 3 add up to the block width of 8.
                MessageEncoder.BlockRecord t3 = new MessageEncoder.BlockRecord(this.FilterComboBox.Text + MessageEncoder.StripDigitsAndPad(1, 1, this.AsciiPanelComboBox.Text) + MessageEncoder.StripDigitsAndPad(3, 3, this.HexPanelComboBox.Text), 8, 8, false);
                this.frames.Add(t3.GetFrameBytes());
            }
            else if (this.EndingComboBox.SelectedIndex == 3)
            {
                MessageEncoder.CommandRecord r3 = new MessageEncoder.CommandRecord(StringTable.Get(829677581));
                this.frames.Add(r3.GetFrameBytes());
            }
            else if (this.EndingComboBox.SelectedIndex == 4)
            {
                MessageEncoder.CommandRecord r4 = new MessageEncoder.CommandRecord(StringTable.Get(829677590));
                this.frames.Add(r4.GetFrameBytes());
            }
        }
        if (this.checksumResetMenuItem.Checked)
        {
            MessageEncoder.BlockRecord t4 = new MessageEncoder.BlockRecord(this.FilterComboBox.Text, 4, 4, true);
            this.frames.Add(t4.GetFrameBytes());
        }
        if (this.MinimizeToTrayCheck.Checked)
        {
            MessageEncoder.TimestampedRecord z = new MessageEncoder.TimestampedRecord(false);
            this.frames.Add(z.GetFrameBytes());
        }
        if (this.WrapMenuItem.Checked)
        {
            MessageEncoder.TimestampedRecord z2 = new MessageEncoder.TimestampedRecord(true);
            this.frames.Add(z2.GetFrameBytes());
        }
        if (this.TrayIconCheck.Checked)
        {
            MessageEncoder.TimestampRecord o2 = new MessageEncoder.TimestampRecord(false);
            this.frames.Add(o2.GetFrameBytes());
        }
        if (this.ToolbarMenuItem.Checked)
        {
            MessageEncoder.TimestampRecord o3 = new MessageEncoder.TimestampRecord(true);
            this.frames.Add(o3.GetFrameBytes());
        }
        if (this.TimestampCheck.Checked)
        {
            if (this.TimestampComboBox.SelectedItem.ToString() == StringTable.Get(829668715))
            {
                // ModeComboBox must hold an integer. The session count is read here before it is
                // stepped further down, so the frame carries the value from before this call's
                // increment.
                MessageEncoder.SessionRecord p = new MessageEncoder.SessionRecord(System.Convert.ToInt32(this.ModeComboBox.Text), (int)this.sessionCountNumeric.Value, this.lookupText.Text, this.sessionTextBoxA.Text);
                this.frames.Add(p.GetFrameBytes());
            }
            else if (this.TimestampComboBox.SelectedItem.ToString() == StringTable.Get(829668728))
            {
                // sessionNumeric is likewise read before it is stepped below.
                MessageEncoder.CommandRecord r5 = new MessageEncoder.CommandRecord(StringTable.Get(829677599) + this.sessionNumeric.Value.ToString(StringTable.Get(829667506)));
                this.frames.Add(r5.GetFrameBytes());
            }
        }
        if (this.CompactModeCheck.Checked)
        {
            MessageEncoder.ConfigRecord s = new MessageEncoder.ConfigRecord(this.PathTextBox.Text);
            this.frames.Add(s.GetFrameBytes());
            if (this.DtrCheck.Checked)
            {
                MessageEncoder.ConfigRecord s2 = new MessageEncoder.ConfigRecord(this.PrimaryTextBox.Text, true);
                this.frames.Add(s2.GetFrameBytes());
            }
            if (this.FirstMenuItem.Checked)
            {
                MessageEncoder.StatusRecord q = new MessageEncoder.StatusRecord(this.FilterComboBox.Text);
                this.frames.Add(q.GetFrameBytes());
            }
            if (this.RulerMenuItem.Checked)
            {
                MessageEncoder.ReceiptRecord w6 = new MessageEncoder.ReceiptRecord(this.ItemTextBox.Text, true);
                this.frames.Add(w6.GetFrameBytes());
            }
        }
        if (this.AnimateCheck.Checked)
        {
            // Three separators are first turned into the same replacement and then split on
            // commas. Empty parts are skipped, so "a,,b" yields two command frames.
            string[] parts = this.ChoiceComboBox.Text.Replace(StringTable.Get(829666753), StringTable.Get(829666763)).Replace(StringTable.Get(829654214), StringTable.Get(829666763)).Replace(StringTable.Get(829677672), StringTable.Get(829666763)).Split(new char[]
            {
                ','
            });
            string[] array2 = parts;
            for (int j = 0; j < array2.Length; j++)
            {
                string text2 = array2[j];
                if (text2.Length > 0)
                {
                    MessageEncoder.CommandRecord r = new MessageEncoder.CommandRecord(text2);
                    this.frames.Add(r.GetFrameBytes());
                }
            }
        }
        if (this.sessionEnabledCheckBox.Checked)
        {
            // Increments once per call and stops at 99. The else branch also pulls any larger
            // value back to 99.
            if (this.sessionCountNumeric.Value < new decimal(99))
            {
                this.sessionCountNumeric.Value = this.sessionCountNumeric.Value + 1m;
            }
            else
            {
                this.sessionCountNumeric.Value = new decimal(99);
            }
        }
        if (this.SessionStepComboBox.SelectedItem.ToString() == StringTable.Get(829653539))
        {
            if (this.sessionNumeric.Value < new decimal(99))
            {
                this.sessionNumeric.Value = this.sessionNumeric.Value + 1m;
            }
            else
            {
                this.sessionNumeric.Value = new decimal(99);
            }
        }
        else if (this.SessionStepComboBox.SelectedItem.ToString() == StringTable.Get(829653549))
        {
            // Decrements once per call and stops at 1. Values of 1 or below are set to 1.
            if (this.sessionNumeric.Value > new decimal(1))
            {
                this.sessionNumeric.Value = this.sessionNumeric.Value - 1m;
            }
            else
            {
                this.sessionNumeric.Value = new decimal(1);
            }
        }
        if (this.frames.Count > 0)
        {
            // Join blocks the UI thread until SendFrames returns, so both line lists are complete
            // before they are logged.
            System.Threading.Thread thread = new System.Threading.Thread(new ThreadStart(this.SendFrames));
            thread.Start();
            thread.Join();
            // Only one list is logged, chosen by RtsCheck. The other list's content is dropped by
            // the clears below.
            if (this.RtsCheck.Checked)
            {
                foreach (string current in this.pendingLines)
                {
                    this.LogColored(current, System.Drawing.Color.Crimson);
                }
            }
            else
            {
                foreach (string current2 in this.receivedLines)
                {
                    this.LogInfo(current2);
                }
            }
            // Both lists are emptied after logging so that the next call starts with none. When no
            // frame was built, this step is skipped and the lists keep their content.
            this.receivedLines.Clear();
            this.pendingLines.Clear();
        }
    }
}

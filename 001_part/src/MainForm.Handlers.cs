/*
 * Event handlers for the main form. They keep a shared Entries list of strings: rows picked from
 * the ItemPicker lists, lines edited in a text dialog, or elements loaded from an XML file.
 * Printable text runs can also be pulled out of a binary file into ItemPicker's list. The pick,
 * edit and clear handlers also set ProcessedCount to zero. Other handlers keep control state
 * consistent (colors, enabled flags, defaults), turn scroll-bar and combo-box selections into
 * character and string fields, and page through the ItemSlots array with ItemScrollBar.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Reads a chosen file of at most 0x80000 bytes and collects the text runs that follow a
    /// marker. It lets the user tick runs, then adds each ticked run that starts with one of two
    /// prefixes to ItemPicker as an "entryInfoDel" entry. Any exception while opening, reading or
    /// adding is shown in a message box and is not rethrown.
    /// </summary>
    private void ImportBinaryStrings(object sender, EventArgs e)
    {
        OpenFileDialog fileDialog = new OpenFileDialog();
        fileDialog.Title = this.Resources.GetString("str_selmodelfile");
        fileDialog.Filter = "(*.all)|*.all";

        if (fileDialog.ShowDialog() == DialogResult.OK)
        {
            try
            {
                // The file is opened read-only, and FileShare.ReadWrite lets it open while another
                // process still has it open for writing.
                using (BinaryReader reader = new BinaryReader(File.Open(fileDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Files larger than the cap go to the error message below instead. The cap
                    // keeps the Int32 cast of the length and the single ReadBytes buffer small.
                    if (reader.BaseStream.Length <= 0x80000)
                    {
                        // Collect printable segments that follow an 'aA' or 'zA' marker and end at a carriage return.
                        reader.BaseStream.Position = 0;
                        byte[] data = reader.ReadBytes((Int32)reader.BaseStream.Length);

                        Int32 startIndex = data.Length;
                        Int32 endIndex = 0;
                        // markerFound is the only state carried between iterations. A marker sets
                        // it and any CR seen after a marker clears it. So each marker yields at
                        // most one segment, and a second marker before the CR moves startIndex
                        // forward to the later one.
                        Boolean markerFound = false;

                        List<String> segments = new List<String>();

                        // The loop stops one byte short so data[index + 1] stays inside the array.
                        // As a result, the last byte is only read as the second byte of a marker
                        // and is never tested as a CR.
                        for (Int32 index = 0; index < ((Int32)data.Length - 1); index++)
                        {
                            if ((data[index] == 0x61 || data[index] == 0x7A) && (data[index + 1] == 0x41))
                            {
                                markerFound = true;
                                startIndex = (Int32)index + 2;
                            }

                            // The segment runs from after the marker up to but not including the
                            // carriage return. For a marker at 100 and a CR at 130, bytes 102..129
                            // are copied, 28 bytes.
                            if (markerFound == true && data[index] == 0x0D)
                            {
                                endIndex = index;

                                // This rejects empty segments: a marker at 100 followed at once by
                                // a CR at 102 gives start 102 and end 102, a length of 0.
                                if (endIndex > startIndex)
                                {
                                    // Runs longer than 256 bytes are dropped without notice, but
                                    // the marker is still cleared below.
                                    if ((endIndex - startIndex) <= 256)
                                    {
                                        Byte[] segment = new Byte[(endIndex - startIndex)];
                                        Array.Copy(data, startIndex, segment, 0, (endIndex - startIndex));

                                        // printable ends true only when every byte lies in
                                        // 0x0A..0x7E. The loop breaks at the first byte outside
                                        // that range, such as 0x00 or anything from 0x7F up, and
                                        // the segment is dropped. The segment is non-empty here,
                                        // so the loop body runs at least once.
                                        bool printable = false;

                                        foreach (Byte value in segment)
                                        {
                                            if (value > 0x09 && value < 0x7F)
                                            {
                                                printable = true;
                                            }
                                            else
                                            {
                                                printable = false;
                                                break;
                                            }
                                        }

                                        if (printable == true)
                                        {
                                            // Every byte is below 0x7F here, so each byte becomes
                                            // one character and the string length equals the
                                            // segment length shown in the second column.
                                            segments.Add(new ASCIIEncoding().GetString(segment));
                                            printable = false;
                                        }
                                    }
                                }

                                // The marker is cleared at every CR after it, whether or not the
                                // run was kept, so the next run needs a fresh marker.
                                markerFound = false;
                            }
                        }

                        // A new dialog is built on each import, so the rows come only from this
                        // file's runs.
                        CheckListDialog dialog = new CheckListDialog();
                        dialog.Text = this.Resources.GetString("str_viewmdlstartmdlfile");
                        dialog.SelectAllCheckBox.Text = this.Resources.GetString("str_selallcancelbtn");
                        dialog.ItemList.Columns.Add(this.Resources.GetString("viewselmodelfilelvhstrcol1"), 400);
                        dialog.ItemList.Columns.Add(this.Resources.GetString("viewselmodelfilelvhstrcol2"), 60);

                        foreach (String text in segments)
                        {
                            ListViewItem item = new ListViewItem(text);
                            item.SubItems.Add(text.Length.ToString());
                            dialog.ItemList.Items.Add(item);
                        }

                        dialog.ShowDialog();

                        // Closing the dialog any other way discards the ticks and adds nothing.
                        if (dialog.DialogResult == DialogResult.OK)
                        {
                            foreach (ListViewItem checkedItem in dialog.ItemList.Items)
                            {
                                if (checkedItem.Checked == true)
                                {
                                    if (checkedItem.Text.Length > 4)
                                    {
                                        // Ticked rows that start with neither prefix are ignored.
                                        // Both prefixes lead to the same AddEntry call, with the
                                        // row text as the fourth argument and the index taken from
                                        // NextIndex once per added row.
                                        if (checkedItem.Text.StartsWith("~<ModelSelector Name="))
                                        {
                                            this.ItemPicker.AddEntry(this.ItemPicker.NextIndex(this.ItemPicker.ItemList), "entryInfoDel", String.Empty, checkedItem.Text, String.Empty, String.Empty, String.Empty, String.Empty);
                                        }
                                        else
                                        {
                                            if (checkedItem.Text.StartsWith("~<ComponentProperty Name="))
                                            {
                                                this.ItemPicker.AddEntry(this.ItemPicker.NextIndex(this.ItemPicker.ItemList), "entryInfoDel", String.Empty, checkedItem.Text, String.Empty, String.Empty, String.Empty, String.Empty);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached only when the file is longer than 0x80000 bytes; nothing is
                        // read.
                        MessageBox.Show(this.Resources.GetString("str_fileisonbin"), this.Resources.GetString("buildUIformMsgheader"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Entries added to ItemPicker before an exception are not removed.
                MessageBox.Show(ex.Message, this.Resources.GetString("buildUIformMsgheader"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// ItemPicker is a form field shown modally and never recreated here. Its lists therefore
    /// persist between openings and feed both pick handlers and the import.
    /// </summary>
    private void OpenItemPicker(object sender, EventArgs e)
    {
        this.ItemPicker.ShowDialog();
    }

    /// <summary>
    /// Unchecks each CheckBox that is a direct child of the three panels; Controls lists only
    /// direct children, so check boxes inside nested containers keep their state. The text defaults
    /// below for the Name, Filter, Path and Primary boxes are the same ones ClearActiveControl
    /// writes.
    /// </summary>
    private void ResetAllFields(object sender, EventArgs e)
    {
        foreach (Control control in this.TopPanel.Controls)
        {
            CheckBox checkBox = control as CheckBox;
            if (checkBox != null)
            {
                checkBox.Checked = false;
            }
        }

        foreach (Control control in this.LeftPanel.Controls)
        {
            CheckBox checkBox = control as CheckBox;
            if (checkBox != null)
            {
                checkBox.Checked = false;
            }
        }

        foreach (Control control in this.RightPanel.Controls)
        {
            CheckBox checkBox = control as CheckBox;
            if (checkBox != null)
            {
                checkBox.Checked = false;
            }
        }

        this.PrefixComboBox.Text = "Normal";
        this.SuffixComboBox.Text = "Floating point";
        // NumericUpDown throws ArgumentOutOfRangeException when Value is outside Minimum..Maximum,
        // so both controls need a Minimum of 0 or less.
        this.FirstNumeric.Value = new decimal(0x00);
        this.CountNumeric.Value = new decimal(0x00);
        this.NoteTextBox.Text = string.Empty;
        this.AuthorTextBox.Text = string.Empty;
        this.CommentTextBox.Text = string.Empty;
        this.TitleTextBox.Text = string.Empty;
        this.ItemTextBox.Text = string.Empty;
        this.ChoiceComboBox.Text = string.Empty;
        this.PathTextBox.Text = "50";
        this.PrimaryTextBox.Text = "0.0";
        this.NameComboBox.Text = "0.0";
        this.FilterComboBox.Text = "0.0";
        // Index 0 needs at least one item in each box. It is also the choice the color handlers
        // show with the plain window background.
        this.NameStepComboBox.SelectedIndex = 0;
        this.FilterStepComboBox.SelectedIndex = 0;
    }

    /// <summary>
    /// Lists every row of ItemPicker.ItemList with two of its sub-items, and appends each ticked
    /// row's first-column text to Entries with a fixed prefix.
    /// </summary>
    private void PickItemsFromList(object sender, EventArgs e)
    {
        CheckListDialog dialog = new CheckListDialog();
        dialog.Text = this.Resources.GetString("str_viewCompDefStr");
        dialog.SelectAllCheckBox.Text = this.Resources.GetString("str_selallcancelbtn");
        dialog.ItemList.Columns.Add("Definition name", 0x3C);
        dialog.ItemList.Columns.Add(this.Resources.GetString("font_hstrcol1SelLV"), 0x78, HorizontalAlignment.Right);
        dialog.ItemList.Columns.Add(this.Resources.GetString("font_hstrcol1SelLV"), 0x78);

        foreach (ListViewItem sourceItem in this.ItemPicker.ItemList.Items)
        {
            ListViewItem item = new ListViewItem(sourceItem.Text);
            // Sub-items 3 and 4 are read from each source row. SubItems[0] is the row text, so
            // each row needs at least five sub-items or the indexer throws
            // ArgumentOutOfRangeException.
            item.SubItems.Add(sourceItem.SubItems[3].Text);
            item.SubItems.Add(sourceItem.SubItems[4].Text);
            dialog.ItemList.Items.Add(item);
        }

        dialog.ShowDialog();

        if (dialog.DialogResult == DialogResult.OK)
        {
            // On OK the count is zeroed even if nothing is ticked. Entries is appended to, not
            // cleared, so picking the same row twice stores it twice.
            this.ProcessedCount = 0;

            foreach (ListViewItem checkedItem in dialog.ItemList.Items)
            {
                if (checkedItem.Checked == true)
                {
                    // For a row "ABC" this stores "mdlElementNameDelferABC". EditEntriesText
                    // removes this prefix again when the list is edited.
                    this.Entries.Add("mdlElementNameDelfer" + checkedItem.Text);
                }
            }
        }
    }

    /// <summary>
    /// Same flow as PickItemsFromList, but it reads ItemPicker.DetailList, whose rows need at least
    /// two sub-items, and stores a different prefix.
    /// </summary>
    private void PickItemsFromSecondList(object sender, EventArgs e)
    {
        CheckListDialog dialog = new CheckListDialog();
        dialog.Text = this.Resources.GetString("str_viewCompDefStr");
        dialog.SelectAllCheckBox.Text = this.Resources.GetString("str_selallcancelbtn");
        dialog.ItemList.Columns.Add("Definition name", 60);
        dialog.ItemList.Columns.Add(this.Resources.GetString("font_hstrcol1ViewPin"), 150);

        foreach (ListViewItem sourceItem in this.ItemPicker.DetailList.Items)
        {
            ListViewItem item = new ListViewItem(sourceItem.Text);
            item.SubItems.Add(sourceItem.SubItems[1].Text);
            dialog.ItemList.Items.Add(item);
        }

        dialog.ShowDialog();

        if (dialog.DialogResult == DialogResult.OK)
        {
            this.ProcessedCount = 0;

            foreach (ListViewItem checkedItem in dialog.ItemList.Items)
            {
                if (checkedItem.Checked == true)
                {
                    // EditEntriesText's Replace targets only the other prefix, so this one
                    // survives an edit.
                    this.Entries.Add("IBISModelPinModelNameDelf" + checkedItem.Text);
                }
            }
        }
    }

    /// <summary>
    /// Shows Entries one per line for editing. On OK, Entries is rebuilt from the edited lines; on
    /// cancel, Entries is left untouched.
    /// </summary>
    private void EditEntriesText(object sender, EventArgs e)
    {
        TextInputDialog dialog = new TextInputDialog();
        dialog.Text = this.Resources.GetString("str_Dialog1SrchWindow");
        dialog.InputText.Clear();

        foreach (String entry in this.Entries)
        {
            dialog.InputText.AppendText(entry + Environment.NewLine);
        }

        dialog.ShowDialog();

        if (dialog.DialogResult == DialogResult.OK)
        {
            this.ProcessedCount = 0;
            // Entries is cleared before the lines are read, so the dialog text fully replaces the
            // list.
            this.Entries.Clear();

            string[] lines = dialog.InputText.Lines;

            foreach (String line in lines)
            {
                // Empty lines are skipped, including the empty last line that the trailing NewLine
                // produces. Trim removes only spaces, and Replace removes the prefix wherever it
                // occurs: "  mdlElementNameDelferABC " becomes "ABC".
                if (line.Length > 0)
                {
                    this.Entries.Add(line.Trim(new char[] { ' ' }).Replace("mdlElementNameDelfer", string.Empty));
                }
            }
        }
    }

    /// <summary>
    /// Empties Entries and zeroes the count together, as the pick and edit handlers do.
    /// </summary>
    private void ClearEntries(object sender, EventArgs e)
    {
        this.ProcessedCount = 0;
        this.Entries.Clear();
    }

    /// <summary>
    /// Replaces Entries with the text of each entryInfo element under the root of a chosen XML
    /// file.
    /// </summary>
    private void LoadEntriesFromXml(object sender, EventArgs e)
    {
        OpenFileDialog fileDialog = new OpenFileDialog();
        fileDialog.Filter = "(*.xml)|*.xml";

        if (fileDialog.ShowDialog() == DialogResult.OK)
        {
            // The list is cleared as soon as a file is chosen. XElement.Load parses the whole file
            // before any element is added, so a file that fails to parse leaves Entries empty.
            this.Entries.Clear();

            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are skipped and no resolver is set, so DOCTYPE declarations and external
                // references are neither processed nor fetched.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;

                using (XmlReader reader = XmlReader.Create(fileDialog.FileName, settings))
                {
                    XElement root = XElement.Load(reader);

                    // Only direct children of the root are read, and the root's own name is not
                    // checked. Value joins the text of all descendants of each element. This
                    // matches the layout SaveEntriesToXml writes.
                    foreach (XElement element in root.Elements())
                    {
                        if (element.Name == "entryInfo")
                        {
                            Entries.Add(element.Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }

    /// <summary>
    /// Writes Entries to a chosen XML file. An empty list shows a warning instead of the save
    /// dialog.
    /// </summary>
    private void SaveEntriesToXml(object sender, EventArgs e)
    {
        if (this.Entries.Count > 0)
        {
            // The time is taken before the dialog opens. It is written with the current culture's
            // default DateTime format.
            DateTime now = DateTime.Now;

            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "(*.xml)|*.xml";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // One entryInfo child is written per entry, in list order and including
                    // duplicates. XElement escapes markup characters, so LoadEntriesFromXml reads
                    // back the same strings.
                    XElement root = new XElement("data", new XAttribute("time", now.ToString()));

                    foreach (String entry in Entries)
                    {
                        root.Add(new XElement("entryInfo", entry));
                    }

                    // Save replaces an existing file with the same name.
                    root.Save(fileDialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        else
        {
            MessageBox.Show(this.Resources.GetString("str_FileLViewEmptyErrMsg"), this.Resources.GetString("buildUIformMsgheader"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Index 0 gets the window background. Any other index, including -1 when nothing is selected,
    /// gets the Info color. The four handlers below follow the same rule, each for its own box.
    /// </summary>
    private void UpdateOptionColor(object sender, EventArgs e)
    {
        if (this.CountStepComboBox.SelectedIndex == 0)
        {
            this.CountStepComboBox.BackColor = SystemColors.Window;
        }
        else
        {
            this.CountStepComboBox.BackColor = SystemColors.Info;
        }
    }

    private void UpdateStatusColor(object sender, EventArgs e)
    {
        if (this.NameStepComboBox.SelectedIndex == 0)
        {
            this.NameStepComboBox.BackColor = SystemColors.Window;
        }
        else
        {
            this.NameStepComboBox.BackColor = SystemColors.Info;
        }
    }

    private void UpdateSourceColor(object sender, EventArgs e)
    {
        if (this.FilterStepComboBox.SelectedIndex == 0)
        {
            this.FilterStepComboBox.BackColor = SystemColors.Window;
        }
        else
        {
            this.FilterStepComboBox.BackColor = SystemColors.Info;
        }
    }

    private void UpdateExtraColor(object sender, EventArgs e)
    {
        if (this.SessionStepComboBox.SelectedIndex == 0)
        {
            this.SessionStepComboBox.BackColor = SystemColors.Window;
        }
        else
        {
            this.SessionStepComboBox.BackColor = SystemColors.Info;
        }
    }

    private void UpdateTypeColor(object sender, EventArgs e)
    {
        if (this.EntrySourceComboBox.SelectedIndex == 0)
        {
            this.EntrySourceComboBox.BackColor = SystemColors.Window;
        }
        else
        {
            this.EntrySourceComboBox.BackColor = SystemColors.Info;
        }
    }

    /// <summary>
    /// Options is a field shown modally, so its settings persist between openings.
    /// </summary>
    private void OpenOptions(object sender, EventArgs e)
    {
        this.Options.ShowDialog();
    }

    /// <summary>
    /// Show opens Preview modeless, so the main form stays usable while it is visible.
    /// </summary>
    private void TogglePreview(object sender, EventArgs e)
    {
        if (this.Preview.Visible == true)
        {
            this.Preview.Hide();
        }
        else
        {
            this.Preview.Show();
        }
    }

    /// <summary>
    /// Docks Preview to the right edge of the form at a fixed size: a form at (100, 50) and 600
    /// wide puts Preview at (700, 50).
    /// </summary>
    private void PositionPreview(object sender, EventArgs e)
    {
        Preview.Size = new System.Drawing.Size(480, 487);
        Preview.Location = new System.Drawing.Point(Location.X + Size.Width, Location.Y);
    }

    /// <summary>
    /// Shows the bar value and maps it to a pair of characters. Values 0..0x13 each set both
    /// fields; any other value leaves the previous pair in place. For example, 5 gives '3' and '2',
    /// and 0x0C gives '8' and '0'.
    /// </summary>
    private void PrimaryScrollChanged(object sender, EventArgs e)
    {
        this.PrimaryValueLabel.Text = this.PrimaryScrollBar.Value.ToString();

        switch (this.PrimaryScrollBar.Value)
        {
            case 0x13: this.PrimaryFirstChar = '?'; this.PrimarySecondChar = '0'; break;
            case 0x12: this.PrimaryFirstChar = '>'; this.PrimarySecondChar = '0'; break;
            case 0x11: this.PrimaryFirstChar = '='; this.PrimarySecondChar = '0'; break;
            case 0x10: this.PrimaryFirstChar = '<'; this.PrimarySecondChar = '0'; break;
            case 0x0F: this.PrimaryFirstChar = ';'; this.PrimarySecondChar = '0'; break;
            case 0x0E: this.PrimaryFirstChar = ':'; this.PrimarySecondChar = '0'; break;
            case 0x0D: this.PrimaryFirstChar = '9'; this.PrimarySecondChar = '0'; break;
            case 0x0C: this.PrimaryFirstChar = '8'; this.PrimarySecondChar = '0'; break;
            case 0x0B: this.PrimaryFirstChar = '7'; this.PrimarySecondChar = '0'; break;
            case 0x0A: this.PrimaryFirstChar = '6'; this.PrimarySecondChar = '0'; break;
            case 0x09: this.PrimaryFirstChar = '5'; this.PrimarySecondChar = '0'; break;
            case 0x08: this.PrimaryFirstChar = '4'; this.PrimarySecondChar = '0'; break;
            case 0x07: this.PrimaryFirstChar = '3'; this.PrimarySecondChar = '0'; break;
            case 0x06: this.PrimaryFirstChar = '3'; this.PrimarySecondChar = '3'; break;
            case 0x05: this.PrimaryFirstChar = '3'; this.PrimarySecondChar = '2'; break;
            case 0x04: this.PrimaryFirstChar = '2'; this.PrimarySecondChar = '2'; break;
            case 0x03: this.PrimaryFirstChar = '1'; this.PrimarySecondChar = '2'; break;
            case 0x02: this.PrimaryFirstChar = '0'; this.PrimarySecondChar = '2'; break;
            case 0x01: this.PrimaryFirstChar = '0'; this.PrimarySecondChar = '1'; break;
            case 0x00: this.PrimaryFirstChar = '0'; this.PrimarySecondChar = '0'; break;
        }
    }

    /// <summary>
    /// Uses the same table as PrimaryScrollChanged for the secondary pair; a change to one table
    /// needs the matching change in the other to keep them equal.
    /// </summary>
    private void SecondaryScrollChanged(object sender, EventArgs e)
    {
        this.SecondaryValueLabel.Text = this.SecondaryScrollBar.Value.ToString();

        switch (this.SecondaryScrollBar.Value)
        {
            case 0x13: this.SecondaryFirstChar = '?'; this.SecondarySecondChar = '0'; break;
            case 0x12: this.SecondaryFirstChar = '>'; this.SecondarySecondChar = '0'; break;
            case 0x11: this.SecondaryFirstChar = '='; this.SecondarySecondChar = '0'; break;
            case 0x10: this.SecondaryFirstChar = '<'; this.SecondarySecondChar = '0'; break;
            case 0x0F: this.SecondaryFirstChar = ';'; this.SecondarySecondChar = '0'; break;
            case 0x0E: this.SecondaryFirstChar = ':'; this.SecondarySecondChar = '0'; break;
            case 0x0D: this.SecondaryFirstChar = '9'; this.SecondarySecondChar = '0'; break;
            case 0x0C: this.SecondaryFirstChar = '8'; this.SecondarySecondChar = '0'; break;
            case 0x0B: this.SecondaryFirstChar = '7'; this.SecondarySecondChar = '0'; break;
            case 0x0A: this.SecondaryFirstChar = '6'; this.SecondarySecondChar = '0'; break;
            case 0x09: this.SecondaryFirstChar = '5'; this.SecondarySecondChar = '0'; break;
            case 0x08: this.SecondaryFirstChar = '4'; this.SecondarySecondChar = '0'; break;
            case 0x07: this.SecondaryFirstChar = '3'; this.SecondarySecondChar = '0'; break;
            case 0x06: this.SecondaryFirstChar = '3'; this.SecondarySecondChar = '3'; break;
            case 0x05: this.SecondaryFirstChar = '3'; this.SecondarySecondChar = '2'; break;
            case 0x04: this.SecondaryFirstChar = '2'; this.SecondarySecondChar = '2'; break;
            case 0x03: this.SecondaryFirstChar = '1'; this.SecondarySecondChar = '2'; break;
            case 0x02: this.SecondaryFirstChar = '0'; this.SecondarySecondChar = '2'; break;
            case 0x01: this.SecondaryFirstChar = '0'; this.SecondarySecondChar = '1'; break;
            case 0x00: this.SecondaryFirstChar = '0'; this.SecondarySecondChar = '0'; break;
        }
    }

    /// <summary>
    /// Indexes 0..6 set LetterCode from '7' down to '1'. Each of them also writes "0 0" to
    /// PatternText, replacing what PatternSelectionChanged set; PatternSuffix is left alone. Index
    /// -1 changes nothing.
    /// </summary>
    private void LetterSelectionChanged(object sender, EventArgs e)
    {
        switch (this.LetterComboBox.SelectedIndex)
        {
            case 0: this.LetterCode = '7'; this.PatternText = "0 0"; break;
            case 1: this.LetterCode = '6'; this.PatternText = "0 0"; break;
            case 2: this.LetterCode = '5'; this.PatternText = "0 0"; break;
            case 3: this.LetterCode = '4'; this.PatternText = "0 0"; break;
            case 4: this.LetterCode = '3'; this.PatternText = "0 0"; break;
            case 5: this.LetterCode = '2'; this.PatternText = "0 0"; break;
            case 6: this.LetterCode = '1'; this.PatternText = "0 0"; break;
        }
    }

    /// <summary>
    /// Each index sets PatternText and PatternSuffix as a pair. PatternText is shared with
    /// LetterSelectionChanged, so its value depends on which handler ran last. Index 1 writes the
    /// same "0 0" that the letter handler writes.
    /// </summary>
    private void PatternSelectionChanged(object sender, EventArgs e)
    {
        switch (this.PatternComboBox.SelectedIndex)
        {
            case 0: this.PatternText = "0230203003"; this.PatternSuffix = "0005"; break;
            case 1: this.PatternText = "0 0"; this.PatternSuffix = "0005"; break;
            case 2: this.PatternText = "027725825024523922522 02716024"; this.PatternSuffix = "00226190"; break;
            case 3: this.PatternText = "0345306307806081060016012505015815205818102001"; this.PatternSuffix = "0122112014"; break;
            case 4: this.PatternText = "0243302505002141003001903501606101000600801518"; this.PatternSuffix = "0182112113"; break;
            case 5: this.PatternText = "0325212105221022401531080007002004001415051800"; this.PatternSuffix = "0093112410"; break;
            case 6: this.PatternText = "0197620318521016051617615005005201306702108101800"; this.PatternSuffix = "0103137600"; break;
        }
    }

    /// <summary>
    /// Needs a selected item, because ToString on a null SelectedItem throws
    /// NullReferenceException. The three values starting "Lump-C" or "Lump-RLC" enable the check
    /// box, "Lump-RC" and "W-Element" disable it, and any other text leaves it as it was. The
    /// comparisons are exact and case-sensitive.
    /// </summary>
    private void UpdateExtendedEnabled(object sender, EventArgs e)
    {
        if (this.LogLevelComboBox.SelectedItem.ToString() == "Lump-C")
        {
            this.ClearOnSendCheck.Enabled = true;
        }
        else
        {
            if (this.LogLevelComboBox.SelectedItem.ToString() == "Lump-CL")
            {
                this.ClearOnSendCheck.Enabled = true;
            }
            else
            {
                if (this.LogLevelComboBox.SelectedItem.ToString() == "Lump-RLC")
                {
                    this.ClearOnSendCheck.Enabled = true;
                }
                else
                {
                    if (this.LogLevelComboBox.SelectedItem.ToString() == "Lump-RC")
                    {
                        this.ClearOnSendCheck.Enabled = false;
                    }
                    else
                    {
                        if (this.LogLevelComboBox.SelectedItem.ToString() == "W-Element")
                        {
                            this.ClearOnSendCheck.Enabled = false;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Disabling ClearOnSendCheck elsewhere does not change Checked, so the controls keep whatever
    /// state this handler last set.
    /// </summary>
    private void ExtendedCheckChanged(object sender, EventArgs e)
    {
        if (this.ClearOnSendCheck.Checked == true)
        {
            this.ItemScrollBar.Enabled = true;
            this.DelayUpDown.Enabled = false;
            // The step is reset to its first choice before it is locked, so the disabled box never
            // keeps another selection.
            this.FilterStepComboBox.SelectedIndex = 0;
            this.FilterStepComboBox.Enabled = false;
        }
        else
        {
            this.ItemScrollBar.Enabled = false;
            this.DelayUpDown.Enabled = true;
            this.FilterStepComboBox.Enabled = true;
        }
    }

    /// <summary>
    /// The bar value is used directly as an array index, so ItemSlots needs more elements than
    /// ItemScrollBar.Maximum. A value of 3 shows "3" in the label and loads ItemSlots[3] into the
    /// box.
    /// </summary>
    private void ItemScrolled(object sender, EventArgs e)
    {
        this.ItemIndexLabel.Text = this.ItemScrollBar.Value.ToString();
        this.ItemTextBox.Text = this.ItemSlots[this.ItemScrollBar.Value];
    }

    /// <summary>
    /// Together with ItemScrolled, this reads and writes the one slot picked by the bar's current
    /// value.
    /// </summary>
    private void StoreItemText(object sender, EventArgs e)
    {
        this.ItemSlots[this.ItemScrollBar.Value] = this.ItemTextBox.Text;
    }

    /// <summary>
    /// ScrollEventArgs derives from EventArgs, so it is passed straight through. The box text is
    /// stored into the slot at the bar's value when the scroll ends.
    /// </summary>
    private void ItemScrollEnded(object sender, ScrollEventArgs e)
    {
        this.StoreItemText(sender, e);
    }

    /// <summary>
    /// PrimaryTextBox is editable only while DtrCheck is checked.
    /// </summary>
    private void TogglePrimaryText(object sender, EventArgs e)
    {
        if (this.DtrCheck.Checked == true)
        {
            this.PrimaryTextBox.Enabled = true;
        }
        else
        {
            this.PrimaryTextBox.Enabled = false;
        }
    }

    /// <summary>
    /// The slots are emptied first, so whichever slot is read after the bar returns to 0 is already
    /// empty.
    /// </summary>
    private void ClearAllItems(object sender, EventArgs e)
    {
        for (Int32 index = 0; index < this.ItemSlots.Length; index++)
        {
            this.ItemSlots[index] = string.Empty;
        }

        this.ItemTextBox.Text = string.Empty;
        this.ItemScrollBar.Value = 0;
    }

    private void ConfirmActiveEntry(object sender, EventArgs e)
    {
        // Requires a focused control, because ActiveControl.Name throws when nothing is active.
        // Any control other than "NameComboBox" goes to the second lookup.
        if (this.ActiveControl.Name == "NameComboBox")
        {
            this.LookupEntry(sender, e);
        }
        else
        {
            this.LookupSecondEntry(sender, e);
        }
    }

    /// <summary>
    /// This has the same focused-control requirement as ConfirmActiveEntry. The Name and Filter
    /// boxes are reset to "0.0" and their lookup runs again; Path and Primary are only reset; any
    /// other focused control is left as it is.
    /// </summary>
    private void ClearActiveControl(object sender, EventArgs e)
    {
        if (this.ActiveControl.Name == "NameComboBox")
        {
            this.NameComboBox.Text = "0.0";
            this.LookupEntry(sender, e);
        }
        else
        {
            if (this.ActiveControl.Name == "FilterComboBox")
            {
                this.FilterComboBox.Text = "0.0";
                this.LookupSecondEntry(sender, e);
            }
            else
            {
                if (this.ActiveControl.Name == "PathTextBox")
                {
                    this.PathTextBox.Text = "50";
                }
                else
                {
                    if (this.ActiveControl.Name == "PrimaryTextBox")
                    {
                        this.PrimaryTextBox.Text = "0.0";
                    }
                }
            }
        }
    }

    /// <summary>
    /// Indexes 0..2 each set the label from their own resource, cap CountNumeric at 999 and zero
    /// it; other indexes change nothing. Maximum is set before Value, so Value 0 must lie within
    /// the new range.
    /// </summary>
    private void CategoryChanged(object sender, EventArgs e)
    {
        if (this.CategoryComboBox.SelectedIndex == 0)
        {
            this.OptionCheck.Text = this.Resources.GetString("gltRcLimMemCont");
            this.CountNumeric.Maximum = new decimal(999);
            this.CountNumeric.Value = new decimal(0);
        }
        else
        {
            if (this.CategoryComboBox.SelectedIndex == 1)
            {
                this.OptionCheck.Text = this.Resources.GetString("gltRcLimMemDqs");
                this.CountNumeric.Maximum = new decimal(999);
                this.CountNumeric.Value = new decimal(0);
            }
            else
            {
                if (this.CategoryComboBox.SelectedIndex == 2)
                {
                    this.OptionCheck.Text = this.Resources.GetString("gltDataRateCycltime");
                    this.CountNumeric.Maximum = new decimal(999);
                    this.CountNumeric.Value = new decimal(0);
                }
            }
        }
    }

    /// <summary>
    /// Needs a selected item, or ToString throws. "Input" and "Output" both enable the two controls
    /// and differ only in the PrefixComboBox text and the hint. Any other item changes nothing, and
    /// nothing in this handler disables them.
    /// </summary>
    private void ProfileChanged(object sender, EventArgs e)
    {
        if (this.PrefixFormatComboBox.SelectedItem.ToString() == "Input")
        {
            this.EnableAltCheck.Enabled = true;
            this.SuffixComboBox.Enabled = true;
            this.PrefixComboBox.Text = "Normal";
            this.ProfileHintLabel.Text = this.Resources.GetString("gltPullupFileViewSel");
        }
        else
        {
            if (this.PrefixFormatComboBox.SelectedItem.ToString() == "Output")
            {
                this.EnableAltCheck.Enabled = true;
                this.SuffixComboBox.Enabled = true;
                this.PrefixComboBox.Text = "0.0";
                this.ProfileHintLabel.Text = this.Resources.GetString("gltPulldownFileViewSel");
            }
        }
    }

    /// <summary>
    /// On cancel, FormatWithDialog returns the current text, so the box keeps its value.
    /// </summary>
    private void FormatFirstText(object sender, EventArgs e)
    {
        this.FirstFormatTextBox.Text = this.FormatWithDialog(this.FirstFormatTextBox.Text);
    }

    private void FormatSecondText(object sender, EventArgs e)
    {
        this.SecondFormatTextBox.Text = this.FormatWithDialog(this.SecondFormatTextBox.Text);
    }

    /// <summary>
    /// format is a field. A modal form closed after ShowDialog is hidden, not disposed, so its
    /// selections carry over to the next call. The result joins four parts in order: target,
    /// encoding, source and format.
    /// </summary>
    private string FormatWithDialog(String currentText)
    {
        StringBuilder builder = new StringBuilder();
        String result;

        if (format.ShowDialog() == DialogResult.OK)
        {
            if (this.format.includeHeaderCheckBox.Checked == true)
            {
                // With target index 1 and the header box ticked, the target part is "triser". Add
                // encoding "A", source index 0 unticked and format "B", and the result is
                // "triserAResetB".
                builder.Append(this.ComboToText(format.targetComboBox).ToLower());
            }
            else
            {
                builder.Append(this.ComboToText(format.targetComboBox));
            }

            // The encoding and format boxes need a selected item, or ToString throws
            // NullReferenceException.
            builder.Append(this.format.encodingComboBox.SelectedItem.ToString());

            if (this.format.recursiveCheckBox.Checked == true)
            {
                builder.Append(this.ComboToText(format.sourceComboBox).ToLower());
            }
            else
            {
                builder.Append(this.ComboToText(format.sourceComboBox));
            }

            builder.Append(this.format.formatComboBox.SelectedItem.ToString());
            result = builder.ToString();
        }
        else
        {
            result = currentText;
        }

        return result;
    }

    /// <summary>
    /// Indexes 0..2 map to fixed words. -1 or any higher index gives an empty string, so that part
    /// drops out of the text FormatWithDialog builds.
    /// </summary>
    private String ComboToText(ComboBox comboBox)
    {
        string text;

        switch (comboBox.SelectedIndex)
        {
            case 0: text = "Reset";
                break;
            case 1: text = "TriseR";
                break;
            case 2: text = "TfallR";
                break;
            default: text = String.Empty;
                break;
        }

        return text;
    }

    /// <summary>
    /// The menu item's Enabled state mirrors the check box.
    /// </summary>
    private void UpdateAltMenuEnabled(object sender, EventArgs e)
    {
        if (this.AltMenuCheck.Checked == true)
        {
            this.AltMenuItem.Enabled = true;
        }
        else
        {
            this.AltMenuItem.Enabled = false;
        }
    }

    /// <summary>
    /// Both menu items are enabled or disabled together, following the check box.
    /// </summary>
    private void UpdateMenuPairEnabled(object sender, EventArgs e)
    {
        if (this.CompactModeCheck.Checked == true)
        {
            this.FirstMenuItem.Enabled = true;
            this.RulerMenuItem.Enabled = true;
        }
        else
        {
            this.FirstMenuItem.Enabled = false;
            this.RulerMenuItem.Enabled = false;
        }
    }
}

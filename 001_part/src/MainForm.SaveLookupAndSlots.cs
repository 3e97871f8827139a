/*
 * Saves and restores the form's state and drives its lookup and slot editing. SaveSettings writes
 * control values to a resource file, and SaveListViews writes the two picker lists to XML files
 * with a backup copy; SaveOnClose calls both when the form closes. Typed numbers are looked up in
 * the picker lists to fill the editing boxes. Those boxes page through the shared commandTable, an
 * 8-by-2 grid shown four values at a time by the track bar position. The grid can be exported to
 * and imported from XML, and handlers insert control characters at the caret of the focused box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

public sealed partial class MainForm : Form
{
	/// <summary>
	/// Shows one of the two pages by comparing the selected item's text with two table strings; any
	/// other selection leaves both panels as they were.
	/// </summary>
	private void UpdateModePanels(object sender, EventArgs e) {
		if (TimestampComboBox.SelectedItem.ToString() == StringTable.aup(829668715)) {
			pageAPanel.Visible = true;
			pageBPanel.Visible = false;
		} else if (TimestampComboBox.SelectedItem.ToString() == StringTable.aup(829668728)) {
			pageAPanel.Visible = false;
			pageBPanel.Visible = true;
		}
	}
	
	/// <summary>
	/// Each control value is written under its own key, so the key order here does not matter to a
	/// reader looking values up by name. The whole block is skipped while canSaveSettings is false.
	/// </summary>
	private void SaveSettings() {
		if (canSaveSettings == true) {
			try {
				// The resource file is created fresh in the application directory, replacing any
				// earlier file of that name, and is only complete once Close runs.
				ResourceWriter writer = new ResourceWriter(Path.Combine(appDirectory, StringTable.aup(829660297)));
				writer.AddResource(StringTable.aup(829660314), EntrySourceComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829660388), AutoSaveCheck.Checked);
				writer.AddResource(StringTable.aup(829660400), PrefixFormatComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829660352), StatusMenuItem.Checked);
				writer.AddResource(StringTable.aup(829660369), ShowToolbarCheck.Checked);
				writer.AddResource(StringTable.aup(829660194), OpacityTrackBar.Value);
				writer.AddResource(StringTable.aup(829660219), EnableAltCheck.Checked);
				writer.AddResource(StringTable.aup(829660175), BackupCheck.Checked);
				writer.AddResource(StringTable.aup(829660277), CategoryComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829660259), OptionCheck.Checked);
				writer.AddResource(StringTable.aup(829660232), LineNumbersCheck.Checked);
				writer.AddResource(StringTable.aup(829660247), FontComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829660581), ThemeComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829660597), CursorStyleComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829660550), ModeComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829660567), LayoutComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829660649), WidthComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829660663), ShowGridCheck.Checked);
				writer.AddResource(StringTable.aup(829660611), ConsoleCheck.Checked);
				writer.AddResource(StringTable.aup(829660627), ReceiveModeComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829660452), VolumeScrollBar.Value);
				writer.AddResource(StringTable.aup(829660471), EchoCheck.Checked);
				writer.AddResource(StringTable.aup(829660423), CountStepComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829660438), NameStepComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829660518), DebugModeCheck.Checked);
				writer.AddResource(StringTable.aup(829660532), ToolbarPositionComboBox.SelectedItem);
				// historyIndex is the only field here rather than a control property.
				writer.AddResource(StringTable.aup(829660481), historyIndex);
				writer.AddResource(StringTable.aup(829660494), AltMenuCheck.Checked);
				writer.AddResource(StringTable.aup(829678240), LogLevelComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829678255), CurrentTimeCheck.Checked);
				writer.AddResource(StringTable.aup(829678214), FilterStepComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829678228), DelayUpDown.Value);
				writer.AddResource(StringTable.aup(829678310), ClearOnSendCheck.Checked);
				writer.AddResource(StringTable.aup(829678323), TimestampCheck.Checked);
				writer.AddResource(StringTable.aup(829678333), TimestampComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829678285), CompactModeCheck.Checked);
				writer.AddResource(StringTable.aup(829678301), DtrCheck.Checked);
				writer.AddResource(StringTable.aup(829678134), TrayIconCheck.Checked);
				writer.AddResource(StringTable.aup(829678091), ToolbarMenuItem.Checked);
				writer.AddResource(StringTable.aup(829678111), MinimizeToTrayCheck.Checked);
				writer.AddResource(StringTable.aup(829678195), WrapMenuItem.Checked);
				writer.AddResource(StringTable.aup(829678152), FirstMenuItem.Checked);
				writer.AddResource(StringTable.aup(829678173), RulerMenuItem.Checked);
				writer.AddResource(StringTable.aup(829678516), PathTextBox.Text);
				writer.AddResource(StringTable.aup(829678474), PrimaryTextBox.Text);
				writer.AddResource(StringTable.aup(829678580), LoopCheck.Checked);
				writer.AddResource(StringTable.aup(829678528), EndingComboBox.SelectedItem);
				// These two entries store whether each combo box is visible, not its selection.
				writer.AddResource(StringTable.aup(829678544), AsciiPanelComboBox.Visible);
				writer.AddResource(StringTable.aup(829678558), HexPanelComboBox.Visible);
				writer.AddResource(StringTable.aup(829678560), AnimateCheck.Checked);
				writer.AddResource(StringTable.aup(829678380), SyntaxHighlightCheck.Checked);
				writer.AddResource(StringTable.aup(829678394), RtsCheck.Checked);
				writer.AddResource(StringTable.aup(829678343), KeyMapComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829678354), ShowStatusBarCheck.Checked);
				writer.AddResource(StringTable.aup(829678366), IntervalComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829678446), PortComboBox.SelectedItem);
				writer.AddResource(StringTable.aup(829678460), ToolTipsCheck.Checked);
				writer.AddResource(StringTable.aup(829678408), Preview.AlertModeMenuItem.Checked);
				// The size and location of Preview are stored as Size and Point values, so reading
				// them back needs the System.Drawing types.
				writer.AddResource(StringTable.aup(829678426), Preview.Size);
				writer.AddResource(StringTable.aup(829677742), Preview.Location);
				writer.Close();
			} catch (Exception) {
				// Any failure while writing the settings, including a missing selection or an
				// unwritable directory, ends in this single error box, and the remaining keys are
				// not written.
				MessageBox.Show(Resources.GetString(StringTable.aup(829664601)), Resources.GetString(StringTable.aup(829665966)), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		// The language index is written to its own text file even when canSaveSettings is false,
		// and any failure here is silently ignored.
		try {
			File.WriteAllText(Path.Combine(appDirectory, StringTable.aup(829677934)), languageIndex.ToString());
		} catch {
		}
	}
	
	/// <summary>
	/// Writes ItemPicker's two lists to separate XML files when canSaveLists is true. Each list
	/// gets its own try block, so a failure on the first file still lets the second be attempted.
	/// </summary>
	private void SaveListViews() {
		if (canSaveLists == true) {
			// One timestamp is taken up front so both files carry the same save time.
			DateTime now = DateTime.Now;
			try {
				// The root records the item count and the save time as attributes. Each entry
				// below keeps the item text as an attribute and sub-items 1 to 7 as child
				// elements, so every row must have at least eight columns.
				XElement itemsRoot = new XElement(StringTable.aup(829656996), new object[] { new XAttribute(StringTable.aup(829677888), ItemPicker.ItemList.Items.Count), new XAttribute(StringTable.aup(829655710), now.ToString()) });
				foreach (ListViewItem item in ItemPicker.ItemList.Items) {
					XElement entry = new XElement(StringTable.aup(829677900), new object[] {
						new XAttribute(StringTable.aup(829666771), item.Text),
						new XElement(StringTable.aup(829665643), item.SubItems[1].Text),
						new XElement(StringTable.aup(829665654), item.SubItems[2].Text),
						new XElement(StringTable.aup(829661128), item.SubItems[3].Text),
						new XElement(StringTable.aup(829661144), item.SubItems[4].Text),
						new XElement(StringTable.aup(829660987), item.SubItems[5].Text),
						new XElement(StringTable.aup(829661024), item.SubItems[6].Text),
						new XElement(StringTable.aup(829661042), item.SubItems[7].Text)
					});
					itemsRoot.Add(entry);
				}
				// When the main file already exists, an existing backup is deleted and the current
				// main file is moved into its place. If there is no backup yet, the backup is
				// written from the new tree. In both cases the main file is then written from the
				// new tree.
				if (File.Exists(Path.Combine(appDirectory, StringTable.aup(829661153))) == true) {
					if (File.Exists(Path.Combine(appDirectory, StringTable.aup(829661169))) == true) {
						File.Delete(Path.Combine(appDirectory, StringTable.aup(829661169)));
						File.Move(Path.Combine(appDirectory, StringTable.aup(829661153)), Path.Combine(appDirectory, StringTable.aup(829661169)));
					} else {
						itemsRoot.Save(Path.Combine(appDirectory, StringTable.aup(829661169)));
					}
				}
				itemsRoot.Save(Path.Combine(appDirectory, StringTable.aup(829661153)));
			} catch (IOException) {
				MessageBox.Show(Resources.GetString(StringTable.aup(829666208)), Resources.GetString(StringTable.aup(829665966)), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, Resources.GetString(StringTable.aup(829665966)), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			try {
				// The detail list uses the same layout with only sub-item 1, and the same backup
				// steps as the item list.
				XElement detailsRoot = new XElement(StringTable.aup(829656981), new object[] { new XAttribute(StringTable.aup(829677888), ItemPicker.DetailList.Items.Count), new XAttribute(StringTable.aup(829655710), now.ToString()) });
				foreach (ListViewItem item in ItemPicker.DetailList.Items) {
					XElement entry = new XElement(StringTable.aup(829667042), new object[] {
						new XAttribute(StringTable.aup(829666771), item.Text),
						new XElement(StringTable.aup(829660350), item.SubItems[1].Text)
					});
					detailsRoot.Add(entry);
				}
				if (File.Exists(Path.Combine(appDirectory, StringTable.aup(829661001))) == true) {
					if (File.Exists(Path.Combine(appDirectory, StringTable.aup(829660320))) == true) {
						File.Delete(Path.Combine(appDirectory, StringTable.aup(829660320)));
						File.Move(Path.Combine(appDirectory, StringTable.aup(829661001)), Path.Combine(appDirectory, StringTable.aup(829660320)));
					} else {
						detailsRoot.Save(Path.Combine(appDirectory, StringTable.aup(829660320)));
					}
				}
				detailsRoot.Save(Path.Combine(appDirectory, StringTable.aup(829661001)));
			} catch (IOException) {
				MessageBox.Show(Resources.GetString(StringTable.aup(829666208)), Resources.GetString(StringTable.aup(829665966)), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, Resources.GetString(StringTable.aup(829665966)), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
	
	/// <summary>
	/// If the port is already open, it is closed and reopened on the port named in PortComboBox,
	/// which lets a new name take effect. Otherwise it is simply opened. Either way a failure shows
	/// the port name between two resource strings.
	/// </summary>
	private void TogglePort(object sender, EventArgs e) {
		if (Port.IsOpen == true) {
			try {
				Port.Close();
				Port.PortName = PortComboBox.Text;
				Port.Open();
			} catch (Exception) {
				MessageBox.Show(Resources.GetString(StringTable.aup(829664568)) + PortComboBox.Text + Resources.GetString(StringTable.aup(829664536)), Resources.GetString(StringTable.aup(829665966)), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		} else {
			try {
				Port.PortName = PortComboBox.Text;
				Port.Open();
			} catch (Exception) {
				MessageBox.Show(Resources.GetString(StringTable.aup(829664568)) + PortComboBox.Text + Resources.GetString(StringTable.aup(829664536)), Resources.GetString(StringTable.aup(829665966)), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
	
	/// <summary>
	/// Settings are saved before the lists; each method checks its own flag.
	/// </summary>
	private void SaveOnClose(object sender, FormClosedEventArgs e) {
		SaveSettings();
		SaveListViews();
	}
	
	/// <summary>
	/// Turns NameComboBox's text into a four-character key and copies every matching ItemList row
	/// into the editing fields. Non-digit characters are dropped but turn the text red, so "1a2"
	/// looks up as if "12" had been typed.
	/// </summary>
	private void LookupEntry(object sender, EventArgs e) {
		StringBuilder digits = new StringBuilder();
		NameComboBox.ForeColor = SystemColors.WindowText;
		foreach (char c in NameComboBox.Text) {
			if (Char.IsDigit(c) == true) {
				digits.Append(c);
			} else {
				NameComboBox.ForeColor = Color.Red;
			}
		}
		// Input with more than four digits matches nothing. Shorter input is padded at the front
		// with the table string, repeated 4 - length times: "12" gets two copies, and "" gets
		// four.
		if (digits.Length <= 4) {
			digits.Insert(0, StringTable.aup(829665479), 4 - digits.Length);
			// The loop does not stop at the first match, so if several rows share the key, each
			// one is applied in turn and the last one wins.
			foreach (ListViewItem item in ItemPicker.ItemList.Items) {
				if (item.Text == digits.ToString()) {
					// Sub-item 2 is split on '@' into at most three parts. For example "a @ b @
					// c@d" gives "a", "b" and "c@d", filling prefix, suffix and host. The prefix,
					// suffix and host fields are only touched while StatusMenuItem is checked.
					if (StatusMenuItem.Checked == true) {
						string[] parts = item.SubItems[2].Text.Split(new char[] { '@' }, 3);
						if (parts.Length == 1) {
							PrefixComboBox.Text = parts[0].Trim();
							SuffixComboBox.Text = StringTable.aup(829667506);
							hostNameTextBox.Text = string.Empty;
						}
						if (parts.Length == 2) {
							PrefixComboBox.Text = parts[0].Trim();
							SuffixComboBox.Text = parts[1].Trim();
							hostNameTextBox.Text = string.Empty;
						} else if (parts.Length == 3) {
							PrefixComboBox.Text = parts[0].Trim();
							SuffixComboBox.Text = parts[1].Trim();
							hostNameTextBox.Text = parts[2].Trim();
						} else if (item.SubItems[2].Text != string.Empty) {
							PrefixComboBox.Text = item.SubItems[2].Text.Trim();
						} else {
							PrefixComboBox.Text = StringTable.aup(829653866);
							SuffixComboBox.Text = StringTable.aup(829667506);
							hostNameTextBox.Text = string.Empty;
						}
					}
					NoteTextBox.Text = item.SubItems[3].Text;
					AuthorTextBox.Text = item.SubItems[4].Text;
					CommentTextBox.Text = item.SubItems[5].Text;
					TitleTextBox.Text = item.SubItems[6].Text;
					// For these two font selections, the freshly filled boxes are written straight
					// into the current slot of commandTable, just as editing each box would do.
					if (FontComboBox.SelectedItem.ToString() == StringTable.aup(829668355) || FontComboBox.SelectedItem.ToString() == StringTable.aup(829668422)) {
						StoreSlotValue1(sender, e);
						StoreSlotValue2(sender, e);
						StoreSlotValue3(sender, e);
						StoreSlotValue4(sender, e);
					}
					// An empty count becomes 0. Text that Convert.ToDecimal cannot parse, or a
					// value CountNumeric rejects, shows an error box instead of stopping the
					// lookup.
					try {
						if (item.SubItems[7].Text != string.Empty) {
							CountNumeric.Value = Convert.ToDecimal(item.SubItems[7].Text);
						} else {
							CountNumeric.Value = new decimal(0);
						}
					} catch {
						MessageBox.Show(Resources.GetString(StringTable.aup(829666179)), Resources.GetString(StringTable.aup(829665966)));
					}
				}
			}
		}
		digits.Length = 0;
	}
	
	/// <summary>
	/// Works like LookupEntry, but against DetailList: the same digit filtering, red marking and
	/// four-character padding. A match copies sub-item 1 into both ItemTextBox and lookupText.
	/// </summary>
	private void LookupSecondEntry(object sender, EventArgs e) {
		StringBuilder digits = new StringBuilder();
		FilterComboBox.ForeColor = SystemColors.WindowText;
		foreach (char c in FilterComboBox.Text) {
			if (Char.IsDigit(c) == true) {
				digits.Append(c);
			} else {
				FilterComboBox.ForeColor = Color.Red;
			}
		}
		if (digits.Length <= 4) {
			digits.Insert(0, StringTable.aup(829665479), 4 - digits.Length);
			foreach (ListViewItem item in ItemPicker.DetailList.Items) {
				if (item.Text == digits.ToString()) {
					ItemTextBox.Text = item.SubItems[1].Text;
					lookupText.Text = ItemTextBox.Text;
				}
			}
		}
		digits.Length = 0;
	}
	
	/// <summary>
	/// Exactly one pair of boxes is editable at a time: Note and Author when the ASCII radio button
	/// is checked, otherwise Comment and Title.
	/// </summary>
	private void ToggleManualEntry(object sender, EventArgs e) {
		if (asciiRadioButton.Checked == true) {
			NoteTextBox.Enabled = true;
			AuthorTextBox.Enabled = true;
			CommentTextBox.Enabled = false;
			TitleTextBox.Enabled = false;
		} else {
			NoteTextBox.Enabled = false;
			AuthorTextBox.Enabled = false;
			CommentTextBox.Enabled = true;
			TitleTextBox.Enabled = true;
		}
	}
	
	/// <summary>
	/// Layout index 0 shows the width combo but locks it and enables the grid check; index 1 does
	/// the reverse. Any other index leaves the controls unchanged, and both branches set the same
	/// label text.
	/// </summary>
	private void UpdateModeVisibility(object sender, EventArgs e) {
		if (LayoutComboBox.SelectedIndex == 0) {
			ShowGridCheck.Enabled = true;
			WidthComboBox.Visible = true;
			WidthComboBox.Enabled = false;
			packetSizeLabel.Text = Resources.GetString(StringTable.aup(829663339));
		} else if (LayoutComboBox.SelectedIndex == 1) {
			ShowGridCheck.Enabled = false;
			WidthComboBox.Visible = true;
			WidthComboBox.Enabled = true;
			packetSizeLabel.Text = Resources.GetString(StringTable.aup(829663339));
		}
	}
	
	/// <summary>
	/// Slot n, from the track bar's range of 1 to 4, uses rows 2n-2 and 2n-1 of commandTable. Note
	/// and Author take column 0 of those rows, and Comment and Title take column 1. For slot 3:
	/// Note=[4,0], Author=[5,0], Comment=[4,1], Title=[5,1]. Other values only update the label.
	/// </summary>
	private void ShowSlot(object sender, EventArgs e) {
		delayLabel.Text = delayTrackBar.Value.ToString();
		switch (delayTrackBar.Value) {
			case 1:
				NoteTextBox.Text = commandTable[0, 0];
				AuthorTextBox.Text = commandTable[1, 0];
				CommentTextBox.Text = commandTable[0, 1];
				TitleTextBox.Text = commandTable[1, 1];
				break;
			case 2:
				NoteTextBox.Text = commandTable[2, 0];
				AuthorTextBox.Text = commandTable[3, 0];
				CommentTextBox.Text = commandTable[2, 1];
				TitleTextBox.Text = commandTable[3, 1];
				break;
			case 3:
				NoteTextBox.Text = commandTable[4, 0];
				AuthorTextBox.Text = commandTable[5, 0];
				CommentTextBox.Text = commandTable[4, 1];
				TitleTextBox.Text = commandTable[5, 1];
				break;
			case 4:
				NoteTextBox.Text = commandTable[6, 0];
				AuthorTextBox.Text = commandTable[7, 0];
				CommentTextBox.Text = commandTable[6, 1];
				TitleTextBox.Text = commandTable[7, 1];
				break;
		}
	}
	
	/// <summary>
	/// The four StoreSlotValue methods are the write side of ShowSlot, using the same cell layout.
	/// Each stores one box into the cell of the current slot and ignores track bar values outside 1
	/// to 4.
	/// </summary>
	private void StoreSlotValue1(object sender, EventArgs e) {
		if (delayTrackBar.Value == 1) {
			commandTable[0, 0] = NoteTextBox.Text;
		} else if (delayTrackBar.Value == 2) {
			commandTable[2, 0] = NoteTextBox.Text;
		} else if (delayTrackBar.Value == 3) {
			commandTable[4, 0] = NoteTextBox.Text;
		} else if (delayTrackBar.Value == 4) {
			commandTable[6, 0] = NoteTextBox.Text;
		}
	}
	
	private void StoreSlotValue2(object sender, EventArgs e) {
		if (delayTrackBar.Value == 1) {
			commandTable[1, 0] = AuthorTextBox.Text;
		} else if (delayTrackBar.Value == 2) {
			commandTable[3, 0] = AuthorTextBox.Text;
		} else if (delayTrackBar.Value == 3) {
			commandTable[5, 0] = AuthorTextBox.Text;
		} else if (delayTrackBar.Value == 4) {
			commandTable[7, 0] = AuthorTextBox.Text;
		}
	}
	
	private void StoreSlotValue3(object sender, EventArgs e) {
		if (delayTrackBar.Value == 1) {
			commandTable[0, 1] = CommentTextBox.Text;
		} else if (delayTrackBar.Value == 2) {
			commandTable[2, 1] = CommentTextBox.Text;
		} else if (delayTrackBar.Value == 3) {
			commandTable[4, 1] = CommentTextBox.Text;
		} else if (delayTrackBar.Value == 4) {
			commandTable[6, 1] = CommentTextBox.Text;
		}
	}
	
	private void StoreSlotValue4(object sender, EventArgs e) {
		if (delayTrackBar.Value == 1) {
			commandTable[1, 1] = TitleTextBox.Text;
		} else if (delayTrackBar.Value == 2) {
			commandTable[3, 1] = TitleTextBox.Text;
		} else if (delayTrackBar.Value == 3) {
			commandTable[5, 1] = TitleTextBox.Text;
		} else if (delayTrackBar.Value == 4) {
			commandTable[7, 1] = TitleTextBox.Text;
		}
	}
	
	/// <summary>
	/// Empties all 16 cells of the 8-by-2 table, then the four boxes, and returns the track bar to
	/// slot 1.
	/// </summary>
	private void ClearSlots(object sender, EventArgs e) {
		int row = 0;
		do {
			int column = 0;
			do {
				commandTable[row, column] = string.Empty;
				column++;
			} while (!(column >= 2));
			row++;
		} while (!(row >= 8));
		NoteTextBox.Text = string.Empty;
		AuthorTextBox.Text = string.Empty;
		CommentTextBox.Text = string.Empty;
		TitleTextBox.Text = string.Empty;
		delayTrackBar.Value = 1;
	}
	
	/// <summary>
	/// Writes all eight column-0 cells under one element name, then all eight column-1 cells under
	/// another. ImportSlots relies on these names and on document order to rebuild the columns.
	/// </summary>
	private void ExportSlots(object sender, EventArgs e) {
		DateTime now = DateTime.Now;
		SaveFileDialog dialog = new SaveFileDialog();
		dialog.Filter = StringTable.aup(829677911);
		if (dialog.ShowDialog() == DialogResult.OK) {
			try {
				XElement root = new XElement(StringTable.aup(829679241), new XAttribute(StringTable.aup(829679255), now.ToString()));
				for (int index = 0; index < 8; index++) {
					root.Add(new XElement(StringTable.aup(829679334), commandTable[index, 0]));
				}
				for (int index = 0; index < 8; index++) {
					root.Add(new XElement(StringTable.aup(829679343), commandTable[index, 1]));
				}
				root.Save(dialog.FileName);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}
	}
	
	/// <summary>
	/// Collects the values of each of the two element names in file order and copies them into rows
	/// 0 upward of their column. A column is copied only if it has at most eight values; a longer
	/// column is skipped as a whole. Rows beyond the values found keep their old contents, and
	/// ShowSlot then refreshes the boxes from the table.
	/// </summary>
	private void ImportSlots(object sender, EventArgs e) {
		OpenFileDialog dialog = new OpenFileDialog();
		dialog.Filter = StringTable.aup(829677911);
		if (dialog.ShowDialog() == DialogResult.OK) {
			try {
				XElement root = XElement.Load(dialog.FileName);
				List<string> firstValues = new List<string>();
				List<string> secondValues = new List<string>();
				foreach (XElement element in root.Elements()) {
					if (element.Name == StringTable.aup(829679334)) {
						firstValues.Add(element.Value);
					}
					if (element.Name == StringTable.aup(829679343)) {
						secondValues.Add(element.Value);
					}
				}
				if (firstValues.Count <= 8) {
					for (int index = 0; index < firstValues.Count; index++) {
						commandTable[index, 0] = firstValues[index];
					}
				}
				if (secondValues.Count <= 8) {
					for (int index = 0; index < secondValues.Count; index++) {
						commandTable[index, 1] = secondValues[index];
					}
				}
				ShowSlot(sender, e);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}
	}
	
	/// <summary>
	/// Inserts text at the caret of whichever known box has focus, found by comparing
	/// ActiveControl.Name with table strings. The whole Text is reassigned with the insertion made.
	/// If the focused control matches none of the names, nothing changes.
	/// </summary>
	private void InsertText(string text) {
		if (ActiveControl.Name == StringTable.aup(829659696)) {
			string current = NoteTextBox.Text;
			NoteTextBox.Text = current.Insert(NoteTextBox.SelectionStart, text);
		} else if (ActiveControl.Name == StringTable.aup(829659864)) {
			string current = AuthorTextBox.Text;
			AuthorTextBox.Text = current.Insert(AuthorTextBox.SelectionStart, text);
		} else if (ActiveControl.Name == StringTable.aup(829659902)) {
			string current = CommentTextBox.Text;
			CommentTextBox.Text = current.Insert(CommentTextBox.SelectionStart, text);
		} else if (ActiveControl.Name == StringTable.aup(829659876)) {
			string current = TitleTextBox.Text;
			TitleTextBox.Text = current.Insert(TitleTextBox.SelectionStart, text);
		} else if (ActiveControl.Name == StringTable.aup(829659793)) {
			string current = ItemTextBox.Text;
			ItemTextBox.Text = current.Insert(ItemTextBox.SelectionStart, text);
		} else if (ActiveControl.Name == StringTable.aup(829659452)) {
			string current = lookupText.Text;
			lookupText.Text = current.Insert(lookupText.SelectionStart, text);
		} else if (ActiveControl.Name == StringTable.aup(829655762)) {
			string current = ChoiceComboBox.Text;
			ChoiceComboBox.Text = current.Insert(ChoiceComboBox.SelectionStart, text);
		}
	}
	
	private void InsertSeparator(object sender, EventArgs e) {
		// Inserts the lineFeed field's character rather than a fixed one.
		InsertText(lineFeed.ToString());
	}
	
	/// <summary>
	/// Each of these handlers inserts one fixed character through InsertText: control codes 1 to 8
	/// and then a tab.
	/// </summary>
	private void InsertControl1(object sender, EventArgs e) {
		InsertText('\u0001'.ToString());
	}
	
	private void InsertControl2(object sender, EventArgs e) {
		InsertText('\u0002'.ToString());
	}
	
	private void InsertControl3(object sender, EventArgs e) {
		InsertText('\u0003'.ToString());
	}
	
	private void InsertControl4(object sender, EventArgs e) {
		InsertText('\u0004'.ToString());
	}
	
	private void InsertControl5(object sender, EventArgs e) {
		InsertText('\u0005'.ToString());
	}
	
	private void InsertControl6(object sender, EventArgs e) {
		InsertText('\u0006'.ToString());
	}
	
	private void InsertControl7(object sender, EventArgs e) {
		InsertText('\u0007'.ToString());
	}
	
	private void InsertControl8(object sender, EventArgs e) {
		InsertText('\u0008'.ToString());
	}
	
	private void InsertTab(object sender, EventArgs e) {
		InsertText('\t'.ToString());
	}
	
	private void InsertCustomText(object sender, EventArgs e) {
		// Inserts a fixed string from the table instead of a single character.
		InsertText(StringTable.aup(829679352));
	}
}

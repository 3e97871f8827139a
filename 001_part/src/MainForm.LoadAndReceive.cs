/*
 * Fills the form's combo boxes and an entry picker from XML files in the application directory,
 * restores control states from a binary resource file called settings, and turns serial-port input
 * into logged lines. The two XML settings lists each prefer a user copy of their file when one
 * exists and otherwise read the shipped file, reporting parse and read failures in message boxes.
 * Serial data arrives on the port's event thread, which waits, reads whatever is buffered and
 * hands the text to the UI thread with BeginInvoke. There, AppendReceivedText splits the text into
 * lines, drops the very first piece it ever sees, and keeps an unfinished tail in partialLine for
 * the next chunk. The refresh handler only calls GenerateAndSend.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.IO.Ports;
using System.Media;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Resources;


public sealed partial class MainForm : Form
{
    /// <summary>
    /// Adds the text of every top-level COM element of IBIS.xml to ChoiceComboBox in file order,
    /// skipping all other elements, so a file with no COM element adds nothing.
    /// </summary>
    private void LoadItemsFromXml()
    {
        try
        {
            // Always reads the shipped IBIS.xml, never a user copy; a missing file throws
            // FileNotFoundException, which falls to the silent general catch below.
            XElement root = XElement.Load(Path.Combine(appDirectory, "IBIS.xml"));
            IEnumerable<XElement> xs = root.Elements();
            foreach(XElement xy in xs)
            {
                if (xy.Name == "COM")
                {
                    // XElement.Value is the concatenated text of the element and all its
                    // descendants, so any nested markup is flattened into one item string.
                    ChoiceComboBox.Items.Add(xy.Value);
                }
            }
        }
        catch (XmlException err1)
        {
            // XElement.Load parses the whole document before the loop runs, so a parse error
            // leaves ChoiceComboBox unchanged and only this message appears.
            MessageBox.Show(Resources.GetString("port_xml_open_error") + carriageReturn + err1.Message, Resources.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Loads two lists in turn: train entries into ItemPicker and NameComboBox, then station
    /// entries into ItemPicker and FilterComboBox. Each list has its own try block, so a failure
    /// while reading the first does not stop the second.
    /// </summary>
    private void LoadSettingsFromXml()
    {
        string id_value = string.Empty;
        string store_value = string.Empty;
        string run1_value = string.Empty;
        string run2_value = string.Empty;
        string run3_value = string.Empty;
        string run4_value = string.Empty;
        string run5_value = string.Empty;
        string run6_value = string.Empty;
        try
        {
            XElement root;
            // The user copy is chosen whenever it exists, even if it is malformed; in that case
            // the shipped file is not tried and the XmlException handler below runs instead.
            if (File.Exists(Path.Combine(appDirectory, "IBIS_user.xml")))
            {
                root = XElement.Load(Path.Combine(appDirectory, "IBIS_user.xml"));
            }
            else
            {
                root = XElement.Load(Path.Combine(appDirectory, "IBIS.xml"));
            }
            IEnumerable<XElement> xs = root.Elements();
            foreach(XElement xy in xs)
            {
                // The string cast yields null when the ID attribute is absent. An element the entry
                // lacks leaves its value empty.
                id_value = (string)xy.Attribute("ID");
                store_value = run1_value = run2_value = run3_value = run4_value = run5_value = run6_value = string.Empty;
                IEnumerable<XElement> xe = xy.Elements();
                // Children are matched by name with independent ifs, so if one name appears twice
                // in an entry the later occurrence overwrites the earlier one.
                foreach(XElement xElement in xe)
                {
                    if (xElement.Name == "上り")
                    {
                        store_value = xElement.Value;
                    }
                    if (xElement.Name == "下り")
                    {
                        run1_value = xElement.Value;
                    }
                    if (xElement.Name == "行先")
                    {
                        run2_value = xElement.Value;
                    }
                    if (xElement.Name == "所属")
                    {
                        run3_value = xElement.Value;
                    }
                    // Either element name fills the same slot; if an entry has both, whichever
                    // comes later in the file is kept.
                    if (xElement.Name == "愛称" || xElement.Name == "愛称1")
                    {
                        run4_value = xElement.Value;
                    }
                    if (xElement.Name == "種別文字" || xElement.Name == "種別文字1")
                    {
                        run5_value = xElement.Value;
                    }
                    if (xElement.Name == "列車番号")
                    {
                        run6_value = xElement.Value;
                    }
                }
                // Entries reach ItemPicker and NameComboBox in file order. The station loop below
                // uses the two-argument AddEntry overload instead of this eight-argument one.
                ItemPicker.AddEntry(id_value, store_value, run1_value, run2_value, run3_value, run4_value, run5_value, run6_value);
                NameComboBox.Items.Add(id_value);
            }
        }
        catch (XmlException err1)
        {
            // canSaveLists is cleared only on a parse error; IO and other failures leave it
            // unchanged.
            MessageBox.Show(Resources.GetString("ibis_data_load_error") + carriageReturn + err1.Message, Resources.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            canSaveLists = false;
        }
        catch (IOException)
        {
            // FileNotFoundException derives from IOException, so a missing shipped file lands here
            // and shows a fixed message without the exception text.
            MessageBox.Show(Resources.GetString("ibis_format_error"), Resources.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        catch (Exception err2)
        {
            MessageBox.Show(err2.Message, Resources.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        // Only the two variables that the station loop uses are reset; the run values are not read
        // again below.
        id_value = string.Empty;
        store_value = string.Empty;
        try
        {
            XElement root;
            if (File.Exists(Path.Combine(appDirectory, "IBIS_eki_user.xml")))
            {
                root = XElement.Load(Path.Combine(appDirectory, "IBIS_eki_user.xml"));
            }
            else
            {
                root = XElement.Load(Path.Combine(appDirectory, "IBIS_eki.xml"));
            }
            IEnumerable<XElement> xs = root.Elements();
            foreach(XElement xy in xs)
            {
                id_value = (string)xy.Attribute("ID");
                store_value = string.Empty;
                IEnumerable<XElement> xe = xy.Elements();
                foreach(XElement xElement in xe)
                {
                    // Only the 到着発車 child is read. Any other child of a station entry is ignored,
                    // and an entry that lacks this child passes an empty string.
                    if (xElement.Name == "到着発車")
                    {
                        store_value = xElement.Value;
                    }
                }
                ItemPicker.AddEntry(id_value, store_value);
                FilterComboBox.Items.Add(id_value);
            }
        }
        catch (XmlException err1)
        {
            MessageBox.Show(Resources.GetString("ibis_eki_data_load_error") + carriageReturn + err1.Message, Resources.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            // A parse error in either list clears canSaveLists, even when the other list loaded
            // without error.
            canSaveLists = false;
        }
        catch (IOException)
        {
            MessageBox.Show(Resources.GetString("ibis_eki_format_error"), Resources.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        catch (Exception err2)
        {
            MessageBox.Show(err2.Message, Resources.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Maps each known key in the settings resource file to one control property, or to the
    /// historyIndex field, and skips unknown keys. Any exception ends the whole loop silently.
    /// These include a missing file, a value whose type does not match its cast, and a value out of
    /// a control's range. Settings applied before the failing entry stay in place, and later ones
    /// are not applied.
    /// </summary>
    private void LoadSettingsFromResources()
    {
        ResourceReader reader = null;
        try
        {
            // ResourceReader throws when the file is missing or is not a resource file; the empty
            // catch absorbs that, and every control keeps its current value.
            reader = new ResourceReader(Path.Combine(appDirectory, "settings"));
            var xi = reader.GetEnumerator();
            while (xi.MoveNext())
            {
                if (xi.Key.ToString() == "IBIS_data")
                {
                    EntrySourceComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "serial_settings_checked")
                {
                    AutoSaveCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "serial_settings_xml_combobox")
                {
                    PrefixFormatComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "blink_store_light")
                {
                    StatusMenuItem.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "blink_run_light")
                {
                    ShowToolbarCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "blink_light_trackbar_value")
                {
                    // TrackBar.Value throws ArgumentOutOfRangeException for a number outside
                    // Minimum to Maximum, and so do VolumeScrollBar and DelayUpDown below; any of
                    // these stops the loop.
                    OpacityTrackBar.Value = (int)xi.Value;
                }
                if (xi.Key.ToString() == "fluorescent_light_check")
                {
                    EnableAltCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "stationary_point_checked")
                {
                    BackupCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "stationary_point_light_checked")
                {
                    OptionCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "stationary_point_light_combobox")
                {
                    CategoryComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "blink_stationary_point_light")
                {
                    LineNumbersCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "stationary_point_mode_combobox")
                {
                    FontComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "STOP_place")
                {
                    ThemeComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "APB_place")
                {
                    CursorStyleComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "OP_old_new_combobox")
                {
                    ModeComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "voice_running_type")
                {
                    LayoutComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "voice_chime_type")
                {
                    WidthComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "max_speed_setting")
                {
                    ShowGridCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "stop_brake_setting")
                {
                    ConsoleCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "brake_signal_lamp_voltage_fluctuation")
                {
                    ReceiveModeComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "stationary_point_other_set_trackbar")
                {
                    VolumeScrollBar.Value = (int)xi.Value;
                }
                if (xi.Key.ToString() == "stationary_point_other_set_check")
                {
                    EchoCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "border_line_distance_combobox")
                {
                    CountStepComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "border_line_distance_BLD_combobox")
                {
                    NameStepComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "border_line_distance_checkbox")
                {
                    DebugModeCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "door_signal")
                {
                    ToolbarPositionComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "train_number_digit_combobox")
                {
                    // This key sets a field rather than a control. The unboxing cast requires the
                    // stored object to be exactly an int.
                    historyIndex = (int)xi.Value;
                }
                if (xi.Key.ToString() == "train_number_departure_checkbox")
                {
                    AltMenuCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "Fail_safe_function_combobox")
                {
                    LogLevelComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "Output_inspection_checkbox")
                {
                    CurrentTimeCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "Voltage_change_combobox")
                {
                    FilterStepComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "Voltage_change_trackbar")
                {
                    // The stored object must be a boxed decimal; unboxing a boxed int or double as
                    // decimal throws InvalidCastException and ends the loop.
                    DelayUpDown.Value = (decimal)xi.Value;
                }
                if (xi.Key.ToString() == "Voltage_change_checkbox")
                {
                    ClearOnSendCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "8_car_knorr_checkbox")
                {
                    TimestampCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "ATC_interval_combobox")
                {
                    TimestampComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "num15_num16_distance")
                {
                    CompactModeCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "alarm_brake_track8")
                {
                    DtrCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "serial_log_output_checkbox_check")
                {
                    TrayIconCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "running_level_ws_pulse_checkbox")
                {
                    ToolbarMenuItem.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "GPS_pulse_check")
                {
                    MinimizeToTrayCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "terminal_pulse_checkbox")
                {
                    WrapMenuItem.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "direct_removal_checkbox")
                {
                    FirstMenuItem.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "ATO_closing_confirmation_checkbox")
                {
                    RulerMenuItem.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "from_drivers_name")
                {
                    PathTextBox.Text = (string)xi.Value;
                }
                if (xi.Key.ToString() == "to_drivers_name")
                {
                    PrimaryTextBox.Text = (string)xi.Value;
                }
                if (xi.Key.ToString() == "maintenance_checkbox")
                {
                    AnimateCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "SDA_settings")
                {
                    LoopCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "SDA_combobox")
                {
                    EndingComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "TO_check")
                {
                    // These two keys set a combo box's visibility, not a checked state.
                    AsciiPanelComboBox.Visible = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "FROM_check")
                {
                    HexPanelComboBox.Visible = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "8_car_xml_checkbox")
                {
                    SyntaxHighlightCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "alarm_brake_track8_with_num15num16")
                {
                    RtsCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "exit_lamp")
                {
                    KeyMapComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "open_exit_lamp")
                {
                    ShowStatusBarCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "Test_mode_value")
                {
                    IntervalComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "ATC_system_version_setting_combobox")
                {
                    PortComboBox.SelectedItem = xi.Value;
                }
                if (xi.Key.ToString() == "ATC_system_version_setting_checkbox")
                {
                    ToolTipsCheck.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "advance")
                {
                    // The last three keys act on the Preview form rather than this one. Its
                    // AlertModeMenuItem also decides which received lines AppendReceivedText logs.
                    Preview.AlertModeMenuItem.Checked = (bool)xi.Value;
                }
                if (xi.Key.ToString() == "form_size_mode")
                {
                    // Size and Point are structs stored boxed, so these casts unbox them; a stored
                    // value of any other type throws and stops the loop.
                    Preview.Size = (Size)xi.Value;
                }
                if (xi.Key.ToString() == "form_location_x")
                {
                    Preview.Location = (Point)xi.Value;
                }
            }
        }
        catch (Exception)
        {
        }
        finally
        {
            // The file is closed also when an entry throws.
            if (reader != null)
            {
                reader.Close();
            }
        }
    }
                
    /// <summary>
    /// Runs on the UI thread with one chunk read from the port. Lines split across chunks are
    /// rejoined through partialLine, which carries a trailing fragment to the next call.
    /// </summary>
    private void AppendReceivedText(string chw)
    {
        // Text is processed only while ToolTipsCheck is checked; otherwise the chunk is dropped
        // and partialLine is left as it was. That held fragment is joined to the first text
        // handled after the check is set again.
        if (ToolTipsCheck.Checked)
        {
            string input1 = chw.Replace("<-", "<");
            // Every LF becomes CR, so CR, LF and CRLF all split. A CRLF pair therefore yields an
            // empty piece: "A\r\nB" becomes "A\r\rB", which splits into "A", "" and "B", and the
            // empty piece is logged as an empty line.
            string input2 = input1.Replace("->", ">").Replace("\n", "\r");
            string[] lines = input2.Split('\r');
            List<string> data = new List<string>();
            data = lines.ToList();
            // Split always returns at least one piece, so this runs on the first chunk handled.
            // Because firstLineSkipped then stays true, only that single piece is ever dropped. If
            // the first chunk has no line break, the whole chunk is dropped.
            if (!firstLineSkipped && data.Count > 0)
            {
                data.RemoveAt(0);
                firstLineSkipped = true;
            }
            try
            {
                // The list can be empty here only when the dropped first piece was the entire
                // chunk; partialLine then carries over unchanged.
                if (data.Count > 0)
                {
                    // The fragment carried from the previous call is prepended to this chunk's
                    // first piece. For example, an earlier chunk "AB\rC" carried "C"; a chunk
                    // "D\rE" then logs "CD" and carries "E".
                    if (partialLine != string.Empty)
                    {
                        string data1 = data[0];
                        data[0] = partialLine + data1;
                    }
                }
                // Every piece but the last ended with a line break and is a complete line.
                for (int i = 0; i < data.Count; i++)
                {
                    if (i < data.Count - 1)
                    {
                        if (Preview.AlertModeMenuItem.Checked)
                        {
                            // With Preview's AlertModeMenuItem checked, a line is logged only if
                            // it contains no lowercase 'a', no 'g' and no "NUM4". The match is
                            // case-sensitive, so a line with "A" or "G" is still logged.
                            if (!(data[i].Contains('a') || data[i].Contains("NUM4") || data[i].Contains('g')))
                            {
                                LogEntry(data[i], Color.Navy, true);
                            }
                        }
                        else
                        {
                            LogEntry(data[i], Color.Navy, true);
                        }
                    }
                    else
                    {
                        // The last piece has no line break yet and is carried to the next call.
                        partialLine = data[i];
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception in the loop stops processing of the rest of this chunk and is
                // shown in a plain message box. partialLine keeps whatever it held when the
                // exception occurred.
                MessageBox.Show(err.Message);
            }
        }
    }

    /// <summary>
    /// SerialPort raises DataReceived on a worker thread, not the UI thread. More bytes can arrive
    /// during the half-second sleep, so ReadExisting returns a larger chunk, but a line can still
    /// be split across chunks. AppendReceivedText rejoins those split lines.
    /// </summary>
    private void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        Thread.Sleep(500);
        string txt1 = Port.ReadExisting();
        // BeginInvoke queues the call on the UI thread and returns at once, so the controls are
        // touched only there and chunks are handled in the order they were queued.
        BeginInvoke(new UiInvokeHandler(AppendReceivedText), txt1);
    }

    /// <summary>
    /// Ignores both event arguments and passes straight to GenerateAndSend.
    /// </summary>
    private void OnRefreshRequested(object sender, EventArgs e)
    {
        GenerateAndSend();
    }
}

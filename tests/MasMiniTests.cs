extern alias MAS;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

public class MasMiniTests
{
    [Fact]
    public void MainWindowOpensWithItsBarsVoicesAndClickSound()
    {
        using (var form = new MAS::MainForm())
        {
            form.Show();
            var bars = Ui.Field<ListView>(form, "Measview");
            Assert.Equal(1000, bars.Items.Count);
            Assert.Equal(new[] { "000", "", "", "", "" }, new[] { 0, 1, 2, 3, 4 }.Select(i => bars.Items[0].SubItems[i].Text));
            Assert.Equal("999", bars.Items[999].Text);
            Assert.Equal(SystemColors.Window, bars.Items[998].BackColor);
            Assert.Equal(Color.WhiteSmoke, bars.Items[999].BackColor);
            Assert.Equal(new[] { "Perl(Female)", "Mouron(Female)" }, Ui.Field<ComboBox>(form, "cmbVoice").Items.Cast<string>());
            Assert.Equal("None", Ui.Field<ComboBox>(form, "cmbBeep").SelectedItem);
            Assert.Equal("Vocaloid Desktop Utility ver3.2", Ui.Field<Label>(form, "linever").Text);
        }
    }

    [Fact]
    public void OptionsButtonOpensTheDialogThatOkAndCancelClose()
    {
        using (var form = new MAS::MainForm())
        {
            form.Show();
            var options = Ui.Field<Button>(form, "btnOptions");
            var dialog = Ui.Field<MAS::OptionsForm>(form, "SettingDialog");
            bool shown = false;
            Ui.Answer(options.PerformClick, "OptionsForm", form => { shown = form == dialog; Ui.Field<Button>(dialog, "btnOK").PerformClick(); });
            Assert.True(shown);
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Ui.Answer(options.PerformClick, "OptionsForm", form => Ui.Field<Button>(dialog, "btnCANCEL").PerformClick());
            Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            Assert.False(dialog.Visible);
        }
    }
}

using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using BlitzSound.Extensions.Settings;
using BlitzSound.Properties;
using static RunningProgram;

public class SettingsTests : ProgramTest
{
    private static SettingsForm Open()
    {
        Later(() => ((ToolStripItem)Get(App, "settingsMenuItem")).PerformClick());
        return WaitForForm<SettingsForm>(f => f.Visible);
    }

    private static ComboBox Combo(SettingsForm form, string name)
    {
        return (ComboBox)Get(form, name);
    }

    [Fact]
    public void SaveStoresTheValuesAndAsksAboutARestartWhenAHotkeyChanged()
    {
        SettingsForm form = Open();
        Assert.Equal(Settings.Default.Bind_Screenshot, OnUi(() => Combo(form, "hkScreenshotCombobox").SelectedIndex));
        Assert.Equal(Settings.Default.Language, OnUi(() => Combo(form, "metroComboBox1").SelectedIndex));
        OnUi(() =>
        {
            Combo(form, "hkScreenshotCombobox").SelectedIndex = 4;
            Combo(form, "hkStartScreenshotComboBox").SelectedIndex = 3;
        });
        Later(() => ((Button)Get(form, "btnSave")).PerformClick());
        Assert.Contains("restart", Answer(DialogResult.No));
        Assert.True(WaitFor(() => form.IsDisposed || !form.Visible));
        Assert.Equal(4, Settings.Default.Bind_Screenshot);
        Assert.Equal(3, Settings.Default.AlertLocation);

        form = Open();
        Later(() => ((Button)Get(form, "btnSave")).PerformClick());
        Assert.DoesNotContain("restart", Answer(DialogResult.OK));
        Assert.True(WaitFor(() => form.IsDisposed || !form.Visible));

        form = Open();
        Later(() => ((Button)Get(form, "btnClose")).PerformClick());
        Answer(DialogResult.Yes);
        Assert.True(WaitFor(() => Settings.Default.Bind_Screenshot == 1));
        Assert.Equal(2, Settings.Default.AlertLocation);
        Assert.Equal(1, OnUi(() => Combo(form, "hkScreenshotCombobox").SelectedIndex));
        OnUi(() => form.Close());
    }

    [Fact]
    public void ColourPickerStoresTheSelectionColour()
    {
        SettingsForm form = Open();
        Later(() => ((Button)Get(form, "metroButton1")).PerformClick());
        Form dialog = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible));
        OnUi(() =>
        {
            object colorDialog = Get(dialog, "owner");
            ((Panel)Get(colorDialog, "selectedColorPanel")).BackColor = Color.Lime;
            ((Button)Get(colorDialog, "okButton")).PerformClick();
        });
        Assert.True(WaitFor(() => Snapshot.Default.SelectionColor == Color.Lime));
        Assert.Equal(Color.Lime, OnUi(() => ((PictureBox)Get(form, "pbColorPicker")).BackColor));
        OnUi(() => form.Close());
        Snapshot.Default.SelectionColor = Color.Red;
    }
}

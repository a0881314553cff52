/*
 * Checks settings that outlast a restart of the form: channel names, channel checkboxes, the
 * chosen language and the trial licence kept in the registry. Each test disposes the form and
 * calls Start again on the same harness, so what the second form shows must have been stored by
 * the first. The language test writes its own custom language file into the install folder before
 * starting, and the trial test puts back the registry value it alters in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace FlowShow1.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ChannelNamesCheckboxesAndLanguageAreKeptFromOneRunToTheNext()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness(withOven: false))
                {
                    harness.Start();
                    harness.OnDialog = dialog =>
                    {
                        FormHarness.Descendants(dialog).OfType<TextBox>().Single().Text = "Heater";
                        FormHarness.Press(dialog, "OK");
                        return true;
                    };
                    // "Heater" has six characters, one over the limit, so the name is refused with
                    // a message.
                    harness.Click("labelCh11Name_DoubleClick");
                    Assert.Equal(new[] { "Name should be max. 5 characters long" }, harness.Messages);
                    harness.Messages.Clear();
                    // The label is set directly, bypassing the dialog, and this text is what the
                    // restart must keep.
                    harness.Get<Label>("labelCh21Name").Text = "Board";
                    harness.Get<CheckBox>("checkBoxLeft1").Checked = false;
                    harness.Form.Dispose();

                    harness.Start();
                    Assert.Equal("Board", harness.Text("labelCh21Name"));
                    Assert.False(harness.Get<CheckBox>("checkBoxLeft1").Checked);
                    // The right channel's box was never touched and stays checked.
                    Assert.True(harness.Get<CheckBox>("checkBoxRight1").Checked);
                    Assert.Empty(harness.Messages);
                }
            });
        }

        [Fact]
        public void ChoosingALanguageShowsItsTextsAndAMissingFileLeavesThem()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness(withOven: false))
                {
                    // The custom file has just two entries, for the Admin tab title and the
                    // no-device text that the checks below read.
                    File.WriteAllText(FormHarness.InstallFolder + "lang_CUST.xml",
                        "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<catalog>\n  <STRINGADMIN>Verwaltung</STRINGADMIN>\n  <STRINGNODEVICE>Kein Gerät</STRINGNODEVICE>\n</catalog>\n");
                    harness.Start();
                    // Closing the dialog by its title bar keeps the language.
                    Assert.True(harness.EndsWhenItsDialogIsClosed("buttonLanguage3_Click", "CloseFormLanguage", "CloseComboBoxLanguage"));
                    Assert.Equal("Admin", harness.Text("tabPage3"));
                    string language = null;
                    harness.OnDialog = dialog =>
                    {
                        FormHarness.Descendants(dialog).OfType<ComboBox>().Single().SelectedItem = language;
                        FormHarness.Press(dialog, "OK");
                        return true;
                    };
                    // choose selects a language in the dialog and returns the Admin tab title and
                    // the oven type text joined by "/".
                    Func<string, string> choose = name =>
                    {
                        language = name;
                        harness.Click("buttonLanguage3_Click");
                        return harness.Text("tabPage3") + "/" + harness.Text("labelOvenType1");
                    };

                    Assert.Equal("Verwaltung/Kein Gerät", choose("Custom"));
                    // Choosing German after Custom leaves the two custom texts shown.
                    Assert.Equal("Verwaltung/Kein Gerät", choose("German"));
                    Assert.Equal("Admin/No device connected", choose("English"));
                    Assert.Equal("Verwaltung/Kein Gerät", choose("Custom"));
                    Assert.True(harness.Form.Enabled);

                    // After a restart the last choice, Custom, is shown again.
                    harness.Form.Dispose();
                    harness.Start();
                    Assert.Equal("Verwaltung", harness.Text("tabPage3"));
                }
            });
        }

        [Fact]
        public void WithTrialSavedAsTheKeyTheProgramConnectsAndTheTrialRunsOutAfterThirtyDays()
        {
            // The trial start is kept under HKCU\System as Licence in DateTime binary form; the
            // old value is saved here and restored in finally.
            RegistryKey trialKey = Registry.CurrentUser.CreateSubKey("System");
            object trialStart = trialKey.GetValue("Licence");
            try
            {
                FormHarness.RunUi(() =>
                {
                    using (FormHarness harness = new FormHarness())
                    {
                        harness.Start();
                        // Entering TRIAL as the key does not register the oven in this first run.
                        harness.Get<TextBox>("textBox3").Text = "TRIAL";
                        Assert.False(harness.Get<bool>("OvenIsRegistered"));
                        harness.Form.Dispose();

                        // A start 31 days back exceeds the thirty-day trial: the timer still runs
                        // and Connect succeeds, but one message is shown and registration and
                        // Autostart stay off.
                        trialKey.SetValue("Licence", DateTime.Now.AddDays(-31).ToBinary());
                        harness.Start();
                        Assert.True(harness.Get<Timer>("timer1").Enabled);
                        harness.Connect();
                        Assert.Equal("TRIAL", harness.Text("textBox3"));
                        Assert.Equal(new[] { "30-day trial period exceeded! Please register to receive the licence." }, harness.Messages);
                        Assert.False(harness.Get<bool>("OvenIsRegistered"));
                        Assert.False(harness.Get<CheckBox>("checkBox1").Enabled);

                        // 29 days back is within the trial; running the key box's change handler
                        // checks again, registers the oven and enables Autostart.
                        trialKey.SetValue("Licence", DateTime.Now.AddDays(-29).ToBinary());
                        harness.Click("textBox3_TextChanged");
                        Assert.True(harness.Get<bool>("OvenIsRegistered"));
                        Assert.True(harness.Get<CheckBox>("checkBox1").Enabled);
                    }
                });
            }
            finally
            {
                if (trialStart == null)
                {
                    trialKey.DeleteValue("Licence", false);
                }
                else
                {
                    trialKey.SetValue("Licence", trialStart);
                }
            }
        }
    }
}

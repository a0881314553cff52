/*
 * Drives the main form through a FormHarness to check the profile-programming tab: reading all
 * thirty profile slots from the simulated oven, writing one or all of them, saving them to a file
 * and opening it again, and the status texts shown when an action is refused. Each test calls
 * Start, then Connect, then clicks handlers by name and reads controls, fields and arrays by name
 * through the harness. Writing one profile asks for a slot number in a dialog, which the tests
 * answer through OnDialog. The arrays the tests edit are the form's own, so changing them changes
 * what the form holds and will send.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FlowShow1.Tests
{
    public class ProfileProgrammingTests
    {
        /// <summary>Answers Write one's question with this text and button.</summary>
        static Func<Form, bool> Answer(string text, string button)
        {
            return dialog =>
            {
                // Single() throws if the dialog has no text box or more than one, so the test
                // fails instead of typing into the wrong field.
                FormHarness.Descendants(dialog).OfType<TextBox>().Single().Text = text;
                FormHarness.Press(dialog, button);
                return true;
            };
        }

        [Fact]
        public void ReadAllShowsEachProfileAndWriteOneMakesTheEditedProfileCurrent()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness())
                {
                    // Start brings up the form and Connect attaches the simulated oven; every
                    // click below assumes both have run, in this order.
                    harness.Start();
                    harness.Connect();
                    // Right after start, the editor shows slot 0 and an edit is what Write one sends.
                    harness.Get<NumericUpDown>("numericUpDownPrehTemp2").Value = 140;
                    harness.Get<NumericUpDown>("numericUpDownReflTemp2").Value = 230;
                    harness.Get<NumericUpDown>("numericUpDownReflTime2").Value = 45;
                    // Answering "0" writes the edited values to slot 0, which becomes the current
                    // profile shown on tab 1.
                    harness.OnDialog = Answer("0", "OK");
                    harness.Click("buttonWriteOne2_Click");
                    // Tab 1's labels pad their values, hence the Trim; the short name is empty
                    // because slot 0 has not been read from the oven yet.
                    Assert.Equal(new[] { "140", "230", "45", "" }, new[] { "labelPrehTemp1", "labelReflTemp1", "labelReflTime1", "labelShortName1" }.Select(label => harness.Text(label).Trim()));
                    NumericUpDown profileNumber = harness.Get<NumericUpDown>("numericUpDownProfileNumber");
                    // A slot that nothing has filled yet shows as empty.
                    profileNumber.Value = 1;
                    Assert.Equal("", harness.Text("textBoxShortName2"));
                    // Back to slot 0, so the read below refreshes the editor on the slot just
                    // written.
                    profileNumber.Value = 0;

                    // Reading all profiles marks the database as not saved and turns the frame
                    // status label red.
                    harness.Click("buttonRead2_Click");
                    Assert.Equal("Profiles read.", harness.Text("labelStatus2"));
                    Assert.Equal("Current database not saved.", harness.Text("labelDatabasePath"));
                    Assert.Equal(System.Drawing.Color.Red, harness.Get<Label>("labelFrameStatus2").BackColor);
                    // Slot 0 comes back from the oven with the preheat of 140 written above, so
                    // Write one reached the oven.
                    Assert.Equal(140, harness.Get<NumericUpDown>("numericUpDownPrehTemp2").Value);
                    // A minute-mode profile above 220 °C shows its temperature, and so does the next one.
                    harness.Get<string[]>("strTimeMode2")[4] = "min";
                    harness.Get<int[]>("intReflTemp2")[4] = 229;
                    // Changing the profile number reloads the editor from the arrays, so slot 4
                    // shows the 229 and "min" just put into them.
                    profileNumber.Value = 4;
                    Assert.Equal(229, harness.Get<NumericUpDown>("numericUpDownReflTemp2").Value);
                    Assert.Equal("min", harness.Text("domainUpDownTimeMode2"));
                    // Slot 3 holds what the simulated oven reports: the name PROFILE3 and a reflow
                    // temperature of 245.
                    profileNumber.Value = 3;
                    Assert.Equal("PROFILE3", harness.Text("textBoxShortName2"));
                    Assert.Equal(245, harness.Get<NumericUpDown>("numericUpDownReflTemp2").Value);

                    harness.Get<TextBox>("textBoxShortName2").Text = "EDITED";
                    harness.Get<NumericUpDown>("numericUpDownReflTemp2").Value = 250;
                    // Multi-zone index 1 enables the step 1 time and leaves the step 2 time
                    // disabled, as the next two asserts check.
                    harness.Get<DomainUpDown>("domainUpDownMultiZone2").SelectedIndex = 1;
                    Assert.True(harness.Get<NumericUpDown>("numericUpDownStep1Time2").Enabled);
                    Assert.False(harness.Get<NumericUpDown>("numericUpDownStep2Time2").Enabled);
                    // Writing to slot 3 makes it current: tab 1 then shows number 3, the name
                    // padded to ten characters and the multi-zone text S1/REFL for index 1.
                    harness.OnDialog = Answer("3", "OK");
                    harness.Click("buttonWriteOne2_Click");

                    Assert.Equal("Profile written.", harness.Text("labelStatus2"));
                    Assert.Equal("3", harness.Text("labelCurrentProfileNumber1"));
                    Assert.Equal("EDITED    ", harness.Text("labelShortName1"));
                    Assert.Equal("250", harness.Text("labelReflTemp1"));
                    Assert.Equal("S1/REFL", harness.Text("labelMultiZone1"));

                    // Overwriting the cached name and reading again shows that the editor takes
                    // the oven's copy, which still says EDITED, and that the multi-zone choice was
                    // stored with the profile.
                    harness.Get<string[]>("strShortNameReadStr2")[3] = "CHANGED";
                    harness.Click("buttonRead2_Click");
                    Assert.Equal("EDITED", harness.Text("textBoxShortName2"));
                    Assert.Equal("S1/REFL", harness.Get<string[]>("strMultiZone2")[3]);
                }
            });
        }

        [Fact]
        public void WriteAllAndReadAllAndSaveAndOpenKeepAllThirtyProfiles()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness())
                {
                    // The target file is placed under the harness's work folder.
                    string file = Path.Combine(harness.WorkFolder, "profiles.fsp");
                    harness.Start();
                    harness.Connect();
                    // A first read fills the arrays; the loop then gives every slot a distinct
                    // name padded to ten characters and a preheat from 100 to 129, e.g. slot 5
                    // gets "NEW5" plus six spaces and 105.
                    harness.Click("buttonRead2_Click");
                    string[] names = harness.Get<string[]>("strShortNameReadStr2");
                    int[] preheat = harness.Get<int[]>("intPrehTemp2");
                    for (int n = 0; n < 30; n++)
                    {
                        names[n] = ("NEW" + n).PadRight(10);
                        preheat[n] = 100 + n;
                    }

                    harness.Click("buttonWriteAll2_Click");
                    Assert.Equal("Profiles written.", harness.Text("labelStatus2"));
                    // Clearing the arrays before reading back means the values can only come from
                    // the oven.
                    Array.Clear(names, 0, 30);
                    Array.Clear(preheat, 0, 30);
                    harness.Click("buttonRead2_Click");
                    Assert.Equal(Enumerable.Range(0, 30).Select(n => ("NEW" + n).PadRight(10)), names);
                    Assert.Equal(Enumerable.Range(100, 30), preheat);
                    // Write all does not change the current profile.
                    Assert.Equal("PROFILE0  ", harness.Text("labelShortName1"));

                    // The save dialog is answered with the target file, and the arrays are cleared
                    // again so that only Open can restore them.
                    harness.OnDialog = dialog => { FormHarness.ChooseFile(dialog, file); return true; };
                    harness.Click("ShowSaveAsForExportCSV2");
                    Array.Clear(names, 0, 30);
                    Array.Clear(preheat, 0, 30);
                    harness.Click("buttonOpen2_Click");
                    Assert.Equal(Enumerable.Range(0, 30).Select(n => ("NEW" + n).PadRight(10)), names);
                    Assert.Equal(Enumerable.Range(100, 30), preheat);
                    Assert.Equal(file, harness.Text("labelDatabasePath"));
                    Assert.Equal("Profiles opened from file.", harness.Text("labelStatus2"));
                    // The editor shows slot 0 with its name trimmed of padding.
                    Assert.Equal("NEW0", harness.Text("textBoxShortName2"));

                    // A file that can't be read shows why and leaves the profiles and the database as they were.
                    harness.Messages.Clear();
                    // Holding the file open with FileShare.None makes Open fail; exactly one
                    // message naming the file is expected, and the preheat values and the shown
                    // path stay as they were.
                    using (File.Open(file, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        harness.Click("buttonOpen2_Click");
                    }
                    Assert.Contains(file, Assert.Single(harness.Messages));
                    Assert.Equal(Enumerable.Range(100, 30), preheat);
                    Assert.Equal(file, harness.Text("labelDatabasePath"));
                }
            });
        }

        [Fact]
        public void WritingAndReadingAreRefusedWithTheirMessages()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness())
                {
                    harness.Start();
                    harness.Connect();
                    // A successful read first puts the form in its normal connected state before
                    // each refusal is tried.
                    harness.Click("buttonRead2_Click");

                    // Out of range, empty and non-numeric answers each abort with the same status
                    // text.
                    foreach (string answer in new[] { "30", "", "x" })
                    {
                        harness.OnDialog = Answer(answer, "OK");
                        harness.Click("buttonWriteOne2_Click");
                        Assert.Equal("Value should be between 0 and 29. Writing aborted.", harness.Text("labelStatus2"));
                    }
                    // Cancel also reports the range text, and the current profile number stays 0,
                    // so nothing was written.
                    harness.OnDialog = Answer("5", "Cancel");
                    harness.Click("buttonWriteOne2_Click");
                    Assert.Equal("Value should be between 0 and 29. Writing aborted.", harness.Text("labelStatus2"));
                    Assert.Equal("0", harness.Text("labelCurrentProfileNumber1"));

                    // With GoOut false, read, write one and write all each refuse with a recording
                    // message; GoOut is set back to true afterwards so the later checks run
                    // without it.
                    harness.Set("GoOut", false);
                    harness.Click("buttonRead2_Click");
                    Assert.Equal("Cannot read profiles during profile recording. Stop the recording first.", harness.Text("labelStatus2"));
                    harness.Click("buttonWriteOne2_Click");
                    Assert.Equal("Cannot save profile during profile recording. Stop the recording first.", harness.Text("labelStatus2"));
                    harness.Click("buttonWriteAll2_Click");
                    Assert.Equal("Cannot save profiles during profile recording. Stop the recording first.", harness.Text("labelStatus2"));
                    harness.Set("GoOut", true);

                    // Once the oven's start key is pressed, read, write one and write all each
                    // refuse with an oven-active message.
                    harness.Oven.StartKey();
                    harness.Click("buttonRead2_Click");
                    Assert.Equal("Cannot read profiles while the oven is still active. Finish the current profile first.", harness.Text("labelStatus2"));
                    harness.Click("buttonWriteOne2_Click");
                    Assert.Equal("Cannot save profiles while the oven is still active. Finish the current profile first.", harness.Text("labelStatus2"));
                    // The cached name is changed before Write all, so the ReadProfile2 call below
                    // can show whether anything reached the oven.
                    harness.Get<string[]>("strShortNameReadStr2")[0] = "OTHER";
                    harness.Click("buttonWriteAll2_Click");
                    Assert.Equal("Cannot save profiles while the oven is still active. Finish the current profile first.", harness.Text("labelStatus2"));
                    // ReadProfile2 is called directly, without the button's checks, for the slot
                    // set in ProfileNoToBeReadbyte2; slot 0 still reads PROFILE0, so Write all
                    // sent nothing.
                    harness.Set("ProfileNoToBeReadbyte2", (byte)0);
                    harness.Call("ReadProfile2");
                    Assert.Equal("PROFILE0  ", harness.Get<string[]>("strShortNameReadStr2")[0]);
                }
            });
        }
    }
}

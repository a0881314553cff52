using System;
using System.IO;
using Xunit;
using ZedGraph;

namespace FlowShow1.Tests
{
    public class OvenLinkTests
    {
        [Fact]
        public void ConnectsAndShowsTheOvensCurrentProfile()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness())
                {
                    harness.Start();
                    harness.Connect();

                    Assert.Equal("ProtoFlow S connected", harness.Text("labelOvenType1"));
                    Assert.Equal("ProtoFlow S connected", harness.Text("labelOvenAndSerial3"));
                    Assert.Equal("S1230N456", harness.Text("labelSerialNumber3"));
                    // Short names are padded with spaces to ten characters, as are the names read
                    // back in the next test.
                    Assert.Equal("PROFILE0  ", harness.Text("labelShortName1"));
                    Assert.Equal("150", harness.Text("labelPrehTemp1"));
                    // With only REFL as its zones, the profile has no step 1, so that step's label
                    // is hidden.
                    Assert.Equal("REFL", harness.Text("labelMultiZone1"));
                    Assert.False(harness.Get<System.Windows.Forms.Label>("labelStep1Temp1").Visible);
                    // preheat 90 + reflow 60 + cool-down 80
                    Assert.Equal(230, harness.Get<ZedGraphControl>("zg1").GraphPane.XAxis.Scale.Max);
                }
            });
        }

        [Fact]
        public void AProfileWrittenAsCurrentComesBackOnBothTabs()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness())
                {
                    harness.Start();
                    harness.Connect();

                    // Slot 7 of the arrays that WriteProfile2 sends is filled here; strTimeMode2
                    // says its times are in minutes.
                    harness.Get<string[]>("strShortNameReadStr2")[7] = "SAC305";
                    harness.Get<string[]>("strExtraInfoReadStr2")[7] = "BGA";
                    harness.Get<int[]>("intPrehTemp2")[7] = 160;
                    harness.Get<int[]>("intPrehTime2")[7] = 3;
                    harness.Get<int[]>("intReflTemp2")[7] = 260;
                    harness.Get<int[]>("intReflTime2")[7] = 2;
                    harness.Get<string[]>("strReflRamp2")[7] = "70";
                    harness.Get<int[]>("intStep1Temp2")[7] = 190;
                    harness.Get<int[]>("intStep1Time2")[7] = 1;
                    harness.Get<string[]>("strStep1Ramp2")[7] = "90";
                    harness.Get<int[]>("intStep2Temp2")[7] = 210;
                    // 300 is more than a byte can hold, and the readback below expects it whole.
                    harness.Get<int[]>("intStep2Time2")[7] = 300;
                    harness.Get<string[]>("strStep2Ramp2")[7] = "50";
                    harness.Get<int[]>("intCoolSpeed2")[7] = 60;
                    harness.Get<int[]>("intCoolTime2")[7] = 4;
                    harness.Get<string[]>("strTimeMode2")[7] = "min";
                    harness.Get<string[]>("strMultiZone2")[7] = "S1/S2/REFL";
                    harness.Set("ProfNumber", (byte)7);
                    // With this flag set, the written profile becomes the oven's current one,
                    // which ReadProfile1 confirms below with 7.
                    harness.Set("SetProfileAsCurrent", true);
                    harness.Call("WriteProfile2");

                    // These two fields are cleared, so the assertions below pass only if
                    // ReadProfile2 fills them again from the oven.
                    harness.Get<int[]>("intStep2Time2")[7] = 0;
                    harness.Get<string[]>("strMultiZone2")[7] = null;
                    harness.Set("ProfileNoToBeReadbyte2", (byte)7);
                    harness.Call("ReadProfile2");

                    Assert.Equal("SAC305    ", harness.Get<string[]>("strShortNameReadStr2")[7]);
                    Assert.Equal("BGA       ", harness.Get<string[]>("strExtraInfoReadStr2")[7]);
                    Assert.Equal(300, harness.Get<int[]>("intStep2Time2")[7]);
                    Assert.Equal("50", harness.Get<string[]>("strStep2Ramp2")[7]);
                    Assert.Equal("min", harness.Get<string[]>("strTimeMode2")[7]);
                    Assert.Equal("S1/S2/REFL", harness.Get<string[]>("strMultiZone2")[7]);

                    // ReadProfile1 fills the first tab; the assertions show it returns profile 7,
                    // the one written as current.
                    harness.Set("ProfileNoToBeReadStr", "(");
                    harness.Call("ReadProfile1");
                    Assert.Equal("7", harness.Text("labelCurrentProfileNumber1"));
                    Assert.Equal("260", harness.Text("labelReflTemp1"));
                    Assert.Equal("70", harness.Text("labelReflPower1"));
                    Assert.Equal("min", harness.Text("labelMinuteMode1"));
                    Assert.Equal("min", harness.Text("labelStep2Min1"));
                    Assert.True(harness.Get<System.Windows.Forms.Label>("labelStep2Temp1").Visible);
                    // The span in minutes is preheat 3 + step 1 1 + step 2 300 + reflow 2 + cool 4
                    // = 310.
                    Assert.Equal(3 + 1 + 300 + 2 + 4, harness.Get<double>("zg1ScaleMaxBackup"));
                }
            });
        }

        [Fact]
        public void ALostLinkShowsDisconnectedAndALaterTickReconnects()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness())
                {
                    harness.Start();
                    harness.Connect();

                    harness.Oven.Stop();
                    // The first tick after the loss reports the failure on tab 2 and in reports,
                    // and leaves readData[0] at 0.
                    harness.Tick();
                    Assert.Equal("Device disconnected", harness.Text("labelOvenType2"));
                    Assert.Equal("Communication failed!", harness.Text("reports"));
                    Assert.Equal(0, harness.Get<byte[]>("readData")[0]);

                    // Only the following tick shows tab 1 as having no device.
                    harness.Tick();
                    Assert.Equal("No device connected", harness.Text("labelOvenType1"));

                    harness.Oven.Start(harness.Port);
                    harness.Connect();
                    Assert.Equal("ProtoFlow S connected", harness.Text("labelOvenType1"));
                }
            });
        }

        [Fact]
        public void ADeviceThatIsNotTheOvenIsNotOpened()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness(model: "ProtoMat"))
                {
                    harness.Start();
                    // Tick rather than Connect, because Connect throws when the oven stays
                    // unconnected.
                    harness.Tick();

                    Assert.False(harness.Get<bool>("OvenConnectedBool"));
                    Assert.Equal("Open failed! Connect the ProtoFlow.", harness.Text("labelOvenType1"));
                    Assert.Equal("Disconnect the ProtoMat from USB if connected.", harness.Text("reports"));
                }
            });
        }

        [Fact]
        public void WithTrialAutostartRecordsARunStartedOnTheOven()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness())
                {
                    harness.Start();
                    harness.Connect();
                    harness.Get<System.Windows.Forms.TextBox>("textBox3").Text = "TRIAL";
                    System.Windows.Forms.CheckBox autostart = harness.Get<System.Windows.Forms.CheckBox>("checkBox1");
                    // Once the run is started with TRIAL in textBox3, the autostart checkbox is
                    // expected to be enabled.
                    harness.Click("buttonStart1_Click");
                    Assert.True(autostart.Enabled);
                    autostart.Checked = true;
                    // Skip is pressed on every dialog the run shows, so the run does not wait for
                    // an export.
                    harness.OnDialog = dialog => { FormHarness.Press(dialog, "Skip"); return true; };

                    harness.Oven.StartKey();
                    // A single tick follows the run to its end, so by now the chart holds all of
                    // its points.
                    harness.Tick();

                    Assert.Equal("RECORDING FINISHED", harness.Text("reports"));
                    Assert.True(harness.Get<ZedGraphControl>("zg1").GraphPane.CurveList[0].Points.Count > 200);
                    // Autostart is still on, so the next run on the oven can be recorded.
                    Assert.True(autostart.Checked && autostart.Enabled);

                    // Closing the export prompt of the next run by its title bar skips the export.
                    harness.Oven.StartKey();
                    // The export prompt is closed by its title bar; CloseForm2 is set only if the
                    // tick is still waiting after ten seconds, so true means the close alone ended
                    // it.
                    Assert.True(harness.EndsWhenItsDialogIsClosed("timer1_Tick", "CloseForm2"));
                    Assert.True(harness.Form.Enabled);
                }
            });
        }

        [Fact]
        public void OptimizeRunsItsProfileAndMeasuresTheRamp()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness())
                {
                    harness.Start();
                    harness.Connect();
                    harness.Get<System.Windows.Forms.TextBox>("textBox3").Text = "TRIAL";
                    // Plays the user while the optimization blocks: whenever the status asks for
                    // the profile to be started, the oven's start key is pressed.
                    harness.EachTick = () =>
                    {
                        if (harness.Text("labelStatus3") == "Start the oven's profile first or enable Autostart")
                        {
                            harness.Oven.StartKey();
                        }
                    };

                    // Returns only when the optimization is over; the harness timer answers its
                    // message boxes meanwhile.
                    harness.Click("buttonCalibrate3_Click");

                    Assert.Equal("Optimization done. Ramp rate has been added to Profiling assistant.", harness.Messages[harness.Messages.Count - 1]);
                    double ramp = harness.Get<double>("OptimizedRamp");
                    Assert.InRange(ramp, 0.81, 1.99);
                    Assert.NotEqual(1.21, ramp);
                    // The oven's profiles are restored, so its current profile is its own again.
                    Assert.Equal("PROFILE0  ", harness.Text("labelShortName1"));
                }
            });
        }

        [Fact]
        public void EachUpgradeFlashesTheWordsOfItsHexFile()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness())
                {
                    string hexFile = Path.Combine(harness.WorkFolder, "main.hex");
                    string secondFile = Path.Combine(harness.WorkFolder, "second.hex");
                    // The first file holds 16 bytes at 0 and 4 at 0x10, which makes 20 bytes or 10
                    // words, each made from a low byte then a high byte: 0C 94 gives 0x940C, and
                    // 12 34 at bytes 0x12 and 0x13 give word 9 = 0x3412.
                    File.WriteAllText(hexFile,
                        ":100000000C9434000C9446000C9446000C94460036\r\n" +
                        ":04001000AA55123400\r\n" +
                        ":00000001FF\r\n");
                    // 11 22 33 44 gives two words, 0x2211 and 0x4433.
                    File.WriteAllText(secondFile, ":040000001122334400\r\n:00000001FF\r\n");
                    harness.Start();
                    harness.Connect();
                    // The lambda reads hexFile when it runs, so assigning it below sends later
                    // upgrades to other files.
                    harness.OnDialog = dialog =>
                    {
                        if (dialog.Text == "Open")
                        {
                            FormHarness.ChooseFile(dialog, hexFile);
                        }
                        else
                        {
                            // Form3: the user switches the oven on into boot mode and picks the main program.
                            harness.Oven.Boot();
                            FormHarness.Press(dialog, "Main program");
                        }
                        return true;
                    };

                    // The whole upgrade, with its dialogs, runs before this call returns.
                    harness.Click("buttonFW_Click");

                    Assert.Contains("Upgrading done. ProtoFlow S/E restarted.", harness.Messages);
                    Assert.True(harness.Form.Enabled);
                    Assert.Contains("flashed 10 words: first 0x0000=0x940C, last 0x0009=0x3412", harness.OvenLog.ToString());
                    // Unregistered, Optimize stays locked.
                    Assert.False(harness.Get<System.Windows.Forms.Button>("buttonCalibrate3").Enabled);

                    // The progress of the first upgrade is kept for comparison with the second.
                    int percents = harness.Get<int>("Percents");
                    harness.Messages.Clear();
                    hexFile = secondFile;
                    harness.Click("buttonFW_Click");
                    Assert.Contains("Upgrading done. ProtoFlow S/E restarted.", harness.Messages);
                    // Both files pad the whole flash, so the progress counts up again from 0 to the same end.
                    Assert.Equal(percents, harness.Get<int>("Percents"));
                    Assert.Contains("flashed 2 words: first 0x0000=0x2211, last 0x0001=0x4433", harness.OvenLog.ToString());

                    // Lines that end in LF alone: the padding starts after the data, not inside it.
                    hexFile = Path.Combine(harness.WorkFolder, "lf.hex");
                    File.WriteAllText(hexFile, ":02000000112200\n:02000200334400\n:02000400556600\n:02000600778800\n:00000001FF\n");
                    harness.Click("buttonFW_Click");
                    // Four records of 2 bytes give 4 words; 77 88 at bytes 6 and 7 are word 3,
                    // 0x8877.
                    Assert.Contains("flashed 4 words: first 0x0000=0x2211, last 0x0003=0x8877", harness.OvenLog.ToString());

                    // A file that can't be read shows why, and nothing is erased or flashed.
                    harness.Messages.Clear();
                    // UpgradeFromHexFile is called without Form3, so boot mode is entered here,
                    // and the log is marked, so that only output from this upgrade is searched.
                    harness.Oven.Boot();
                    string log = harness.OvenLog.ToString();
                    // The file is held without sharing, so the program's attempt to open it fails.
                    using (File.Open(hexFile, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        harness.Call("UpgradeFromHexFile", hexFile);
                    }
                    // Exactly one message is shown, and it names the file.
                    Assert.Contains(hexFile, Assert.Single(harness.Messages));
                    Assert.DoesNotContain("flashed", harness.OvenLog.ToString().Substring(log.Length));
                }
            });
        }

        [Fact]
        public void CancellingAnUpgradeTurnsPollingBackOn()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness())
                {
                    harness.Start();
                    harness.Connect();
                    System.Windows.Forms.Timer timer1 = harness.Get<System.Windows.Forms.Timer>("timer1");

                    // Cancel on the first message box ends the upgrade before any file is chosen;
                    // polling must be running again.
                    harness.MessageAnswer = "Cancel";
                    harness.Click("buttonFW_Click");
                    Assert.True(timer1.Enabled);

                    harness.MessageAnswer = "OK";
                    // Cancel is pressed in the file dialog, after the oven was put into boot mode
                    // from Form3.
                    harness.OnDialog = dialog =>
                    {
                        if (dialog.Text != "Open")
                        {
                            harness.Oven.Boot();
                        }
                        FormHarness.Press(dialog, dialog.Text == "Open" ? "Cancel" : "Main program");
                        return true;
                    };
                    harness.Click("buttonFW_Click");
                    Assert.True(timer1.Enabled);
                    // The oven was left in boot mode, so the form reports it as not connected even
                    // though polling is back on.
                    Assert.False(harness.Get<bool>("OvenConnectedBool"));

                    // A HEX file that can't be opened ends the upgrade as Cancel does, with the reason.
                    string hexFile = Path.Combine(harness.WorkFolder, "locked.hex");
                    // The file holds only an end record; it is locked below, so the program can't
                    // open it.
                    File.WriteAllText(hexFile, ":00000001FF\r\n");
                    harness.OnDialog = dialog =>
                    {
                        if (dialog.Text == "Open")
                        {
                            FormHarness.ChooseFile(dialog, hexFile);
                        }
                        else
                        {
                            FormHarness.Press(dialog, "Main program");
                        }
                        return true;
                    };
                    harness.Messages.Clear();
                    using (File.Open(hexFile, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        harness.Click("buttonFW_Click");
                    }
                    Assert.True(timer1.Enabled);
                    Assert.Contains(harness.Messages, message => message.Contains(hexFile));

                    // Closing Form3 by its title bar cancels as well.
                    Assert.True(harness.EndsWhenItsDialogIsClosed("buttonFW_Click", "CloseForm3", "CloseFormSkip3"));
                    Assert.True(timer1.Enabled);
                }
            });
        }
    }
}

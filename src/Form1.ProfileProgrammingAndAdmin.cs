/*
 * Runs the profile editor, profile transfers, firmware upgrade and registration checks of Form1.
 * The editor controls read and write one slot of parallel per-profile arrays, picked by
 * numericUpDownProfileNumber. The flags ChangedToZero and ReadProfileFirstDecreaseDone hold back
 * write-back and limit checks while a slot is being loaded. Profiles come from the oven through
 * ReadProfile2 or from a CSV file through parseCSV, and go back through WriteProfile2, each oven
 * transfer first passing TransferRefused. The upgrade runs from buttonFW_Click through a modal
 * choice on Form3 into UpgradeFromHexFile, which buffers and pads the HEX text before driving the
 * exchange with the oven.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace FlowShow1
{


    public partial class Form1 : Form
    {

        /// <summary>
        /// Sets the temperature caps for the current time mode, then stores the new step 2
        /// temperature in the current profile slot. Lowering a NumericUpDown's Maximum below its
        /// Value pulls the Value down to it, so the minute-mode cap of 220 can clamp the
        /// temperatures already entered, and those controls raise their own ValueChanged.
        /// </summary>
        private void numericUpDownStep2Temp2_ValueChanged(object sender, EventArgs e)
        {

            if (domainUpDownTimeMode2.SelectedItem == "min")
            {
                numericUpDownReflTemp2.Maximum = 220;
                numericUpDownStep1Temp2.Maximum = 220;
                numericUpDownStep2Temp2.Maximum = 220;
            }
            else
            {
                // While a slot is loading, the caps set by the loader stay as they are, and
                // nothing is stored.
                if (ChangedToZero == false)
                {
                    return;
                }

                numericUpDownReflTemp2.Maximum = 320;
                numericUpDownStep1Temp2.Maximum = 320;
                numericUpDownStep2Temp2.Maximum = 320;

            }


            // In minute mode the caps are applied even during loading, but the value is only
            // stored once loading has finished.
            if (ChangedToZero == false)
                return;

            // The array index is the profile number shown, 0..29, so an edit always lands in the
            // slot on screen.
            intStep2Temp2[Convert.ToByte(numericUpDownProfileNumber.Value)] = Convert.ToInt16(numericUpDownStep2Temp2.Value);
        }

        /// <summary>
        /// Limits step 2 time so that, in seconds mode, reflow, step 1 and step 2 together stay
        /// within 600. In minute mode, or while a slot is loading, the three time limits stay at
        /// 999.
        /// </summary>
        private void numericUpDownStep2Time2_ValueChanged(object sender, EventArgs e)
        {
            if (domainUpDownTimeMode2.SelectedItem == "min" | ReadProfileFirstDecreaseDone == false)
            {
                numericUpDownReflTime2.Maximum = 999;
                numericUpDownStep1Time2.Maximum = 999;
                numericUpDownStep2Time2.Maximum = 999;
            }
            else
            {
                if (ChangedToZero == false)
                {
                    return;
                }
                // Step 2 gets whatever the other two times leave. For example, reflow 200 and step
                // 1 250 cap step 2 at 150.
                numericUpDownStep2Time2.Maximum = 600 - numericUpDownReflTime2.Value - numericUpDownStep1Time2.Value;

                // Reaching the cap exactly, as in 200 + 250 + 150, shows the STRINGSUMOF message.
                // The value is still kept and stored below.
                if (numericUpDownReflTime2.Value + numericUpDownStep1Time2.Value + numericUpDownStep2Time2.Value == 600)
                {
                    MessageBox.Show(STRINGSUMOF, "FlowShow SE", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }

            if (ChangedToZero == false)
                return;

            // The value is stored only after loading, so a value clamped while the limits are
            // recomputed is not written into the slot.
            intStep2Time2[Convert.ToByte(numericUpDownProfileNumber.Value)] = Convert.ToInt16(numericUpDownStep2Time2.Value);

        }

        /// <summary>
        /// Stores the chosen power item as text. There is no ChangedToZero check, so this also runs
        /// while a slot is loading, and then it writes back the same value it was just given.
        /// </summary>
        private void domainUpDownStep2Power2_SelectedItemChanged(object sender, EventArgs e)
        {
            strStep2Ramp2[Convert.ToByte(numericUpDownProfileNumber.Value)] = Convert.ToString(domainUpDownStep2Power2.SelectedItem);
        }

        /// <summary>
        /// Shows slot n of the profile arrays in the editor. While the controls are filled,
        /// ChangedToZero and ReadProfileFirstDecreaseDone are false, so that the time limits stay at
        /// 999 and nothing is clamped or written back half-way.
        /// </summary>
        private void numericUpDownProfileNumber_ValueChanged(object sender, EventArgs e)
        {
            // Every array below is indexed by this byte. Values outside 0..29 depend on the
            // control's own range.
            byte n = Convert.ToByte(numericUpDownProfileNumber.Value);
            ChangedToZero = false;
            ReadProfileFirstDecreaseDone = false;
            // All limits are raised before the values are assigned. Assigning a Value outside
            // Minimum..Maximum throws, and a limit left over from the previous profile could
            // reject this one.
            numericUpDownReflTime2.Maximum = 999;
            numericUpDownStep1Time2.Maximum = 999;
            numericUpDownStep2Time2.Maximum = 999;
            numericUpDownReflTemp2.Maximum = 320;
            numericUpDownStep1Temp2.Maximum = 320;
            numericUpDownStep2Temp2.Maximum = 320;

            // The time mode is shown after the temperatures, so that the minute-mode cap of 220
            // does not clamp them; until then the editor is in seconds mode.
            string timeMode = strTimeMode2[n];
            // Index 0 has to be the seconds mode named in the comment above, because it lifts the
            // minute cap while the temperatures are assigned.
            domainUpDownTimeMode2.SelectedIndex = 0;
            // A slot that was never read or opened may hold null, so it is shown as empty. TrimEnd
            // drops the trailing padding.
            textBoxShortName2.Text = (strShortNameReadStr2[n] ?? "").TrimEnd();
            textBoxExtraInfo2.Text = (strExtraInfoReadStr2[n] ?? "").TrimEnd();
            // Setting the multizone runs domainUpDownMultiZone2_SelectedItemChanged, which also
            // enables or disables the step controls for this profile.
            domainUpDownMultiZone2.SelectedItem = strMultiZone2[n];
            numericUpDownPrehTemp2.Value = intPrehTemp2[n];
            numericUpDownPrehTime2.Value = intPrehTime2[n];
            numericUpDownReflTemp2.Value = intReflTemp2[n];
            numericUpDownReflTime2.Value = intReflTime2[n];
            domainUpDownReflPower2.SelectedItem = strReflRamp2[n];
            numericUpDownStep1Temp2.Value = intStep1Temp2[n];
            numericUpDownStep1Time2.Value = intStep1Time2[n];
            domainUpDownStep1Power2.SelectedItem = strStep1Ramp2[n];
            numericUpDownStep2Temp2.Value = intStep2Temp2[n];
            // The time mode is restored only after every temperature is set, and before step 2
            // time, which is the value that the time handler limits.
            domainUpDownTimeMode2.SelectedItem = timeMode;
            numericUpDownStep2Time2.Value = intStep2Time2[n];
            domainUpDownStep2Power2.SelectedItem = strStep2Ramp2[n];
            numericUpDownCoolSpeed2.Value = intCoolSpeed2[n];
            numericUpDownCoolTime2.Value = intCoolTime2[n];

            // From here on, edits are written back into slot n and the time-sum limit applies
            // again.
            ChangedToZero = true;
            ReadProfileFirstDecreaseDone = true;
        }

        /// <summary>
        /// Stores the multizone and enables the step controls it uses, as Form1_Load does.
        /// </summary>
        private void domainUpDownMultiZone2_SelectedItemChanged(object sender, EventArgs e)
        {
            // Index 0 uses reflow only, index 1 adds step 1, and index 2 adds steps 1 and 2. For
            // example, index 1 enables the step 1 power, time and temperature controls and
            // disables all three step 2 controls.
            strMultiZone2[Convert.ToByte(numericUpDownProfileNumber.Value)] = Convert.ToString(domainUpDownMultiZone2.SelectedItem);

            bool step1 = domainUpDownMultiZone2.SelectedIndex >= 1;
            bool step2 = domainUpDownMultiZone2.SelectedIndex == 2;
            domainUpDownStep1Power2.Enabled = step1;
            numericUpDownStep1Time2.Enabled = step1;
            numericUpDownStep1Temp2.Enabled = step1;
            domainUpDownStep2Power2.Enabled = step2;
            numericUpDownStep2Time2.Enabled = step2;
            numericUpDownStep2Temp2.Enabled = step2;
        }

        /// <summary>
        /// Shows a message of the profile programming tab, with its frame lit red until timerFrame2
        /// clears it.
        /// </summary>
        private void ShowStatus2(string message)
        {
            // Each call replaces the text and restarts timerFrame2, so the red frame lasts from
            // the latest message.
            labelStatus2.Text = message;
            labelFrameStatus2.BackColor = Color.Red;
            timerFrame2.Start();
        }

        /// <summary>
        /// Refuses a transfer with the first message during a recording and with the second while
        /// the oven's status shows it running a profile or having just ended one.
        /// </summary>
        private bool TransferRefused(string duringRecording, string ovenActive)
        {
            // GoOut false means a recording is running. The check comes first, so that no status
            // request is sent to the oven during a recording.
            if (GoOut == false)
            {
                ShowStatus2(duringRecording);
                return true;
            }
            // Sends a one-byte status request and reads the 19-byte reply. Only its first byte
            // decides the result.
            dataToWriteTest[0] = 115;
            FTWrite();
            numBytesToRead = 19;
            FTRead();
            // A first byte of '1' to '6' or 'e' refuses the transfer. Any other byte lets it go
            // ahead.
            if ((readData[0] >= '1' & readData[0] <= '6') | readData[0] == 'e')
            {
                ShowStatus2(ovenActive);
                return true;
            }
            return false;
        }

        private void buttonRead2_Click(object sender, EventArgs e)
        {
            if (TransferRefused(STRINGCANNOTREADPROFILERECORDING, STRINGCANNOTREAD))
            {
                return;
            }

            // The loop variable is a field. Each ReadProfile2 call runs with
            // ProfileNoToBeReadbyte2 set to one of the 30 slots, 0 through 29, in order.
            for (ProfileNoToBeReadbyte2 = 0; ProfileNoToBeReadbyte2 < 30; ProfileNoToBeReadbyte2++)
            {
                ReadProfile2();
            }
            // The profile number has not changed, so its ValueChanged event will not fire by
            // itself. The handler is called directly to show the freshly read slot.
            numericUpDownProfileNumber_ValueChanged(sender, e);
            ShowStatus2(STRINGPROFILESREAD);
            // The profiles in memory no longer match any file, so the path label is replaced.
            labelDatabasePath.Text = STRINGDATABASENOTSAVED;
        }

        private void buttonWriteOne2_Click(object sender, EventArgs e)
        {
            if (TransferRefused(STRINGCANNOTSAVEPROFILERECORDING, STRINGCANNOTSAVE))
            {
                return;
            }

            // The prompt starts with the profile on screen. The user may type another slot number
            // to write to.
            string value = Convert.ToString(numericUpDownProfileNumber.Value);
            if (InputBox("FlowShow SE", STRINGTYPEDOWNPROFNUMBER, ref value) != DialogResult.OK)
            {
                return;
            }
            int profileNumber;
            // Text that is not a number, or a number outside 0..29, is refused before anything is
            // written.
            if (!int.TryParse(value, out profileNumber) || profileNumber < 0 || profileNumber > 29)
            {
                ShowStatus2(STRINGVALUE);
                return;
            }

            ProfNumber = (byte)profileNumber;
            // SetProfileAsCurrent is true only for this one write, and is cleared again before any
            // later write.
            SetProfileAsCurrent = true;
            WriteProfile2();
            SetProfileAsCurrent = false;
            ShowStatus2(STRINGPROFILEWRITTEN);
            // Runs ReadProfile1 with ProfileNoToBeReadStr set to "(", the same pair of steps
            // buttonFW_Click runs after an upgrade.
            ProfileNoToBeReadStr = "(";
            ReadProfile1();
        }

        private void buttonWriteAll2_Click(object sender, EventArgs e)
        {
            if (TransferRefused(STRINGCANNOTSAVEPROFILESRECORDING, STRINGCANNOTSAVEALLOVENACTIVE))
            {
                return;
            }

            SetProfileAsCurrent = false;
            // ProfNumber is a field, and WriteProfile2 runs once for each value 0..29.
            for (ProfNumber = 0; ProfNumber < 30; ProfNumber++)
            {
                ShowStatus2(STRINGWRITTINGPROFILE + ProfNumber + STRINGWRITTINGPROFILEWAIT);
                // Lets the window repaint the status text between writes, because the loop holds
                // the UI thread until all 30 writes are done.
                Application.DoEvents();
                WriteProfile2();
            }
            ShowStatus2(STRINGPROFILESWRITTEN);
        }

        private void buttonOpen2_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "FSP files (*.fsp)|*.fsp";
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // parseCSV returns null only when the file cannot be read, after it has shown the
            // error. In that case the editor and path label stay as they were.
            if (parseCSV(openFileDialog1.FileName) == null)
            {
                return;
            }
            // Refreshes the editor from the slot now on screen, since parseCSV fills all 30 slots
            // without touching the controls.
            numericUpDownProfileNumber_ValueChanged(sender, e);
            labelDatabasePath.Text = openFileDialog1.FileName;
            ShowStatus2(STRINGPROFILESOPENED);
        }

        /// <summary>
        /// Draws the profile in the editor on zg2. Reference: the set points over time, falling
        /// straight to the preheat temperature over the cool time. Temperature: the expected
        /// temperature, which in each heating phase after preheat stays level for ColdHeaterSeconds,
        /// then rises at OptimizedRamp times the phase's power and the PCB size factor until it meets
        /// the set point; in cool-down it falls from where it stands to the preheat temperature over
        /// the cool time. In minute mode the times are minutes.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // The whole drawing uses the mode's unit. Ramp and delay are converted below so that
            // time, rate and delay agree.
            bool minutes = Convert.ToString(domainUpDownTimeMode2.SelectedItem) == "min";
            // Rate per minute is 60 times the rate per second. A large board scales it by 0.8, a
            // medium one by 0.9, and any other by 1.0.
            double ramp = OptimizedRamp * (minutes ? 60 : 1) * (radioButtonLarge.Checked ? 0.8 : radioButtonMedium.Checked ? 0.9 : 1.0);
            double delay = minutes ? ColdHeaterSeconds / 60.0 : ColdHeaterSeconds;

            // Curve 0 must be the temperature curve and curve 1 the reference curve, both with
            // editable point lists. Both are cleared and redrawn in full on every click.
            ZedGraph.IPointListEdit temperatureCurve = (ZedGraph.IPointListEdit)zg2.GraphPane.CurveList[0].Points;
            ZedGraph.IPointListEdit referenceCurve = (ZedGraph.IPointListEdit)zg2.GraphPane.CurveList[1].Points;
            temperatureCurve.Clear();
            referenceCurve.Clear();

            // Heating phases after preheat: temperature, time and power of each.
            List<double[]> phases = new List<double[]>();
            // Phases run in the order step 1, step 2, reflow. Reflow is always last, and the steps
            // present follow the multizone index.
            if (domainUpDownMultiZone2.SelectedIndex >= 1)
            {
                phases.Add(new double[] { (double)numericUpDownStep1Temp2.Value, (double)numericUpDownStep1Time2.Value, Convert.ToDouble(domainUpDownStep1Power2.SelectedItem) });
            }
            if (domainUpDownMultiZone2.SelectedIndex == 2)
            {
                phases.Add(new double[] { (double)numericUpDownStep2Temp2.Value, (double)numericUpDownStep2Time2.Value, Convert.ToDouble(domainUpDownStep2Power2.SelectedItem) });
            }
            phases.Add(new double[] { (double)numericUpDownReflTemp2.Value, (double)numericUpDownReflTime2.Value, Convert.ToDouble(domainUpDownReflPower2.SelectedItem) });

            double preheatTemperature = (double)numericUpDownPrehTemp2.Value;
            double time = (double)numericUpDownPrehTime2.Value;
            double temperature = preheatTemperature;
            // Preheat is drawn as a flat set point from 0 to the preheat time. The modeled
            // temperature also starts at the preheat temperature at time 0.
            referenceCurve.Add(0, preheatTemperature);
            referenceCurve.Add(time, preheatTemperature);
            temperatureCurve.Add(0, temperature);

            foreach (double[] phase in phases)
            {
                // Two reference points at the same time give a vertical step to the phase set
                // point, and the set point is then held for the phase length.
                referenceCurve.Add(time, phase[0]);
                referenceCurve.Add(time + phase[1], phase[0]);

                // The level stretch can't be longer than the phase itself.
                double level = Math.Min(delay, phase[1]);
                temperatureCurve.Add(time + level, temperature);
                // The phase power is taken as a percentage. For example, a ramp of 2 with power 50
                // gives a rate of 1 per time unit.
                double rate = ramp * phase[2] / 100;
                // A phase whose set point is below the current temperature needs no rise, and the
                // temperature is held rather than lowered.
                double rise = Math.Max(0, phase[0] - temperature);
                // Example: temperature 150, set point 250, rate 1, delay 20, phase 90. Then 20 +
                // 100 > 90, so the else branch gives 150 + 1 × 70 = 220 at the end. With power 0
                // the rate is 0, the division gives infinity or NaN, the test fails, and the
                // temperature stays level.
                if (level + rise / rate <= phase[1])
                {
                    // When the set point is reached in time, the curve rises to it and is then
                    // held flat until the phase ends.
                    temperature = Math.Max(temperature, phase[0]);
                    temperatureCurve.Add(time + level + rise / rate, temperature);
                }
                else
                {
                    temperature = temperature + rate * (phase[1] - level);
                }
                time = time + phase[1];
                // Every phase ends with a point at its end time, whichever branch ran.
                temperatureCurve.Add(time, temperature);
            }

            double coolTime = (double)numericUpDownCoolTime2.Value;
            // Both curves end at the preheat temperature, one cool time after the last phase.
            referenceCurve.Add(time + coolTime, preheatTemperature);
            temperatureCurve.Add(time + coolTime, preheatTemperature);

            zg2.GraphPane.XAxis.Title.Text = minutes ? "Time (min)" : "Time (s)";
            // Form1_Load's fixed steps suit seconds; minutes get steps that fit the axis.
            zg2.GraphPane.XAxis.Scale.MajorStep = 40;
            // With auto steps off, seconds mode keeps these fixed steps; minute mode lets ZedGraph
            // choose its own.
            zg2.GraphPane.XAxis.Scale.MinorStep = 10;
            zg2.GraphPane.XAxis.Scale.MajorStepAuto = minutes;
            zg2.GraphPane.XAxis.Scale.MinorStepAuto = minutes;
            // The axis ends where both curves end.
            zg2.GraphPane.XAxis.Scale.Max = time + coolTime;
            // AxisChange recomputes the scale from the new points, and Invalidate repaints the
            // control.
            zg2.AxisChange();
            zg2.Invalidate();
        }

        /// <summary>
        /// Zero-based like Visual Basic's Mid: at most length characters from startIndex on, and an
        /// empty string when startIndex lies past the end.
        /// </summary>
        private string Mid(string param, int startIndex, int length)
        {
            if (startIndex >= param.Length)
            {
                return "";
            }
            // The length is cut at the string's end. For example, Mid("ABCDE", 3, 5) gives "DE".
            return param.Substring(startIndex, Math.Min(length, param.Length - startIndex));
        }

        /// <summary>
        /// Loads 30 profiles from a CSV file. The first row is a header and each of the next 30
        /// rows fills one profile slot. Field 0 is not used; fields 1..17 map to the arrays below.
        /// A file that cannot be read shows the error and returns null, leaving the profiles as
        /// they were.
        /// </summary>
        public List<string[]> parseCSV(string path)
        {
            int i = 0;

            List<string[]> parsedData = new List<string[]>();
            try
            {
                using (StreamReader readFile = new StreamReader(path))
                {
                    string line;

                    while ((line = readFile.ReadLine()) != null)
                    {
                        // Fields are split on every comma, with no quoting. A comma inside a name
                        // or extra-info field shifts all later fields of that row.
                        string[] row = line.Split(',');
                        parsedData.Add(row);
                    }
                    i++;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }

            // The loop throws if there are fewer than 31 rows, fewer than 18 fields in a row, or a
            // numeric field that is not a number or lies outside the Int16 range.
            string[][] parsedData2 = parsedData.ToArray();

            // The rows are read with a one-row offset, so slot 0 comes from row 1, after the
            // header. Rows beyond row 30 are ignored here.
            i = 0;
            for (; i < 30; i++)
            {
                // The slots are filled in order. An exception in a later row leaves the slots
                // before it already overwritten.
                strShortNameReadStr2[i] = parsedData2[i + 1][1];
                strExtraInfoReadStr2[i] = parsedData2[i + 1][2];
                intPrehTemp2[i] = Convert.ToInt16(parsedData2[i + 1][3]);
                intPrehTime2[i] = Convert.ToInt16(parsedData2[i + 1][4]);
                intReflTemp2[i] = Convert.ToInt16(parsedData2[i + 1][5]);
                intReflTime2[i] = Convert.ToInt16(parsedData2[i + 1][6]);
                strReflRamp2[i] = parsedData2[i + 1][7];
                intStep1Temp2[i] = Convert.ToInt16(parsedData2[i + 1][8]);
                intStep1Time2[i] = Convert.ToInt16(parsedData2[i + 1][9]);
                strStep1Ramp2[i] = parsedData2[i + 1][10];
                intStep2Temp2[i] = Convert.ToInt16(parsedData2[i + 1][11]);
                intStep2Time2[i] = Convert.ToInt16(parsedData2[i + 1][12]);
                strStep2Ramp2[i] = parsedData2[i + 1][13];
                intCoolSpeed2[i] = Convert.ToInt16(parsedData2[i + 1][14]);
                intCoolTime2[i] = Convert.ToInt16(parsedData2[i + 1][15]);
                strTimeMode2[i] = parsedData2[i + 1][16];
                strMultiZone2[i] = parsedData2[i + 1][17];
                            }

            // The list holds every row read, header included, not just the 30 profile rows.
            return parsedData;
        }


        /// <summary>
        /// Reads a HEX file as text into HexFileArray and pads it to the block size. It then runs
        /// the whole upgrade exchange with the oven. A file that cannot be read shows the error and
        /// returns null before anything is sent.
        /// </summary>
        public List<string[]> UpgradeFromHexFile(string path)
        {
            string str;
            long Filesize = 0;
            int maxlength = 0;
            int mk = 0;
            // parsedData here is the form's field, not a local list. Each upgrade clears it, and
            // it is also what the method returns.
            parsedData.Clear();
            try
            {
                using (StreamReader readFile = new StreamReader(path))
                {
                    while ((str = readFile.ReadLine()) != null)
                    {
                        // ReadLine has already removed the line ending, so each entry is a
                        // one-element array that holds the whole line.
                        parsedData.Add(str.Split('\n'));
                        j++;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }

            maxlength = 128;

            int i = 0;
            int sk = 0;

            for (i = 0; i < parsedData.Count; i++)
            {
                // Each character becomes one byte. Convert.ToByte throws for a character above
                // 255, after the file read has finished.
                for (int k = 0; k < parsedData[i][0].Length; k++)
                {
                    HexFileArray[sk] = Convert.ToByte(Convert.ToChar(Mid(parsedData[i][0], k, 1)));
                    sk++;
                }
                
                // Each buffered line ends in CR LF, written right after its characters.
                HexFileArray[sk] = 0x0D;
                sk++;

                HexFileArray[sk] = 0x0A;
                sk++;

            }      
  
            // The buffered data holds each line with CR LF, whatever the file's own line endings.
            Filesize = sk;
            // Worked example: 300 buffered bytes with 128-byte blocks give 2 blocks and a remainder
            // of 44, so lastBlockSize becomes 84. Since 84 > 64 the count rises to 3, and the loop
            // below fills bytes 300..383 with 0xFF, so the data ends on the block boundary at 384.
            // A remainder of 0 makes lastBlockSize 128, so a whole block of 0xFF is added.
            int NumberOfBlocks = (int)Filesize / maxlength;
            int lastBlockSize = (int)Filesize % maxlength;
            lastBlockSize = maxlength - lastBlockSize;
            if (lastBlockSize > maxlength / 2)
            {
                NumberOfBlocks = NumberOfBlocks + 1;
            }
            
            mk = (int)Filesize;
            // Pads lastBlockSize bytes, from Filesize up to Filesize + lastBlockSize - 1
            // inclusive.
            for (; mk <= Filesize + (lastBlockSize - 1); mk++)
            {

                HexFileArray[mk] = 0xFF;
            }


            // The calibrate, firmware and start buttons stay disabled for the whole exchange. All
            // three are restored once it ends.
            buttonCalibrate3.Enabled = false;
            buttonFW.Enabled = false;
            buttonStart1.Enabled = false;

            labelStatus3.Visible = true;
            labelStatus3.Text = STRINGUPGRADINGFIRMWARE;
            labelStatusText3.Visible = true;
            // Repaints the status before the serial exchange holds the UI thread.
            Application.DoEvents();
            timerFrame3.Enabled = true;


            // These counters are zeroed before ChipErase and ProgramFlash run.
            flashpages = 0;
            Percents = 0;
            NoOfPages = 0;


            FTSetup();

            // SelectedAVR picks which of two exchanges starts the upgrade. Each sends a one-byte
            // command and reads a one-byte echo. Any other value goes straight to ChipErase.
            if (SelectedAVR == 1)
            {

                dataToWriteTest[0] = 0x31;
                FTWrite();

                numBytesToRead = 1;
                FTRead();

                // A matching echo only sets the status text again. A mismatch does not stop the
                // upgrade.
                if (readData[0] == 0x31)
                {
                    labelStatus3.Text = STRINGUPGRADINGFIRMWARE;
                }
                // SelectedAVR is reset in both branches, so the next upgrade needs a fresh choice.
                SelectedAVR = 0;
            }
            else if (SelectedAVR == 2)
            {
                // The second exchange changes the baud rate first. A failure is reported in
                // reports and marks the oven as not connected, and the steps below still run.
                ftStatus = myFtdiDevice.SetBaudRate(375000);
                if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    reports.Text = "Failed to set Baud rate (error " + ftStatus.ToString() + ")";
                    OvenConnectedBool = false;
                }

                dataToWriteTest[0] = 0x32;
                FTWrite();

                numBytesToRead = 1;
                FTRead();

                if (readData[0] == 0x32)
                {
                    labelStatus3.Text = STRINGUPGRADINGFIRMWARE;
                }

                SelectedAVR = 0;
            }
            ChipErase();
            ProgramFlash();

            // After programming, a final one-byte command is sent. The status reads as done only
            // if the reply is 'y'.
            dataToWriteTest[0] = 0x45;
            FTWrite();

            numBytesToRead = 1;
            FTRead();

            if (readData[0] == 'y')
            {
                labelStatus3.Text = STRINGUPGRADINGDONE;
            }

            timerFrame3.Enabled = false;

            // Calibrate comes back only for a registered oven. Firmware comes back at once, and
            // start only after the message below has been dismissed.
            buttonCalibrate3.Enabled = OvenIsRegistered;
            buttonFW.Enabled = true;
            labelFrame3.BackColor = Color.Transparent;
            labelStatus3.Visible = false;
            labelStatusText3.Visible = false;
            Application.DoEvents();

            // The message box blocks until it is dismissed; the result isn't used.
            if (MessageBox.Show(STRINGUPGRADINGDONE, " GALDELIO FlowShow SE ", MessageBoxButtons.OK) == DialogResult.OK)
            {
            }

            buttonStart1.Enabled = true;
            // Returns the lines of the HEX file. The caller may ignore the return value.
            return parsedData;
        }


        /// <summary>
        /// Builds a modal dialog with a prompt, a text box and OK/Cancel. The text box starts with
        /// value and is written back to value whatever the result, so callers must check for OK
        /// before using it. The form is disposed after the text is read.
        /// </summary>
        public static DialogResult InputBox2(string title, string promptText, ref string value)
        {
            Form form = new Form();
            form.StartPosition = FormStartPosition.CenterScreen;

            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The client width is at least 300, or wider when the auto-sized prompt label needs
            // it, with a 10-pixel margin.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }

        /// <summary>
        /// Registration dialog built like InputBox2 with a salutation spinner and four text boxes.
        /// The spinner always starts at its first item, so the incoming valueSalutation is not
        /// shown. All five ref values are overwritten even on Cancel.
        /// </summary>
        public static DialogResult InputBoxRegistration3(string title, string promptText, ref string valueSalutation, ref string valueName, ref string valueSurname, ref string valueCompany, ref string valueCountry)
        {
            Form form = new Form();
            Label label = new Label();
            form.StartPosition = FormStartPosition.CenterScreen;

            TextBox textBoxName = new TextBox();
            TextBox textBoxSurname = new TextBox();
            TextBox textBoxCompany = new TextBox();
            TextBox textBoxCountry = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();
            DomainUpDown domainUpDownSalutation = new DomainUpDown();

            form.Text = title;
            label.Text = promptText;
            textBoxName.Text = valueName;
            textBoxSurname.Text = valueSurname;
            textBoxCompany.Text = valueCompany;
            textBoxCountry.Text = valueCountry;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            domainUpDownSalutation.Items.Add("Mr.");
            domainUpDownSalutation.Items.Add("Ms.");
            domainUpDownSalutation.SelectedIndex = 0;

            label.SetBounds(9, 20, 372, 13);
            textBoxName.SetBounds(12, 72, 372, 20);
            textBoxSurname.SetBounds(12, 108, 372, 20);
            textBoxCompany.SetBounds(12, 144, 372, 20);
            textBoxCountry.SetBounds(12, 180, 372, 20);
            buttonOk.SetBounds(228, 216, 75, 23);
            buttonCancel.SetBounds(309, 216, 75, 23);
            domainUpDownSalutation.SetBounds(12, 36, 50, 20);

            label.AutoSize = true;
            textBoxName.Anchor = textBoxName.Anchor | AnchorStyles.Right;
            textBoxSurname.Anchor = textBoxSurname.Anchor | AnchorStyles.Right;
            textBoxCompany.Anchor = textBoxCompany.Anchor | AnchorStyles.Right;
            textBoxCountry.Anchor = textBoxCountry.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 246);
            form.Controls.AddRange(new Control[] { label, domainUpDownSalutation, textBoxName, textBoxSurname, textBoxCompany, textBoxCountry, buttonOk, buttonCancel });
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;

            form.StartPosition = FormStartPosition.CenterScreen;

            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();

            valueSalutation = domainUpDownSalutation.SelectedItem.ToString();
            valueName = textBoxName.Text;
            valueSurname = textBoxSurname.Text;
            valueCompany = textBoxCompany.Text;
            valueCountry = textBoxCountry.Text;
            form.Dispose();
            return dialogResult;
        }

        /// <summary>
        /// Renames the channel label to the entered text. Names longer than 5 characters are
        /// refused with a message, and Cancel leaves the label as it was.
        /// </summary>
        private void labelCh11Name_DoubleClick(object sender, EventArgs e)
        {
            string value = labelCh11Name.Text;

            if (InputBox2("FlowShow SE", STRINGTYPEDOWNCHNAME, ref value) == DialogResult.OK)
            {
                {
                    if (value.Length <= 5)
                    {
                        labelCh11Name.Text = value;
                    }
                    else
                    {
                        MessageBox.Show(STRINGNAMESHOULDBE, "FlowShow SE", System.Windows.Forms.MessageBoxButtons.OK);
                    }

                }
            }
            else
            {

            }
        }

        /// <summary>
        /// Same rename and 5-character limit as labelCh11Name_DoubleClick, for labelCh21Name.
        /// </summary>
        private void labelCh21Name_DoubleClick(object sender, EventArgs e)
        {
            string value = labelCh21Name.Text;

            if (InputBox2("FlowShow SE", STRINGTYPEDOWNCHNAME, ref value) == DialogResult.OK)
            {
                {
                    if (value.Length <= 5)
                    {
                        labelCh21Name.Text = value;
                    }
                    else
                    {
                        MessageBox.Show(STRINGNAMESHOULDBE, "FlowShow SE", System.Windows.Forms.MessageBoxButtons.OK);
                    }

                }
            }
            else
            {

            }
        }

        /// <summary>
        /// Same rename and 5-character limit as labelCh11Name_DoubleClick, for labelCh31Name.
        /// </summary>
        private void labelCh31Name_DoubleClick(object sender, EventArgs e)
        {
            string value = labelCh31Name.Text;

            if (InputBox2("FlowShow SE", STRINGTYPEDOWNCHNAME, ref value) == DialogResult.OK)
            {
                {
                    if (value.Length <= 5)
                    {
                        labelCh31Name.Text = value;
                    }
                    else
                    {
                        MessageBox.Show(STRINGNAMESHOULDBE, "FlowShow SE", System.Windows.Forms.MessageBoxButtons.OK);
                    }

                }
            }
            else
            {

            }
        }

        /// <summary>
        /// Same rename and 5-character limit as labelCh11Name_DoubleClick, for labelCh41Name.
        /// </summary>
        private void labelCh41Name_DoubleClick(object sender, EventArgs e)
        {
            string value = labelCh41Name.Text;

            if (InputBox2("FlowShow SE", STRINGTYPEDOWNCHNAME, ref value) == DialogResult.OK)
            {
                {
                    if (value.Length <= 5)
                    {
                        labelCh41Name.Text = value;
                    }
                    else
                    {
                        MessageBox.Show(STRINGNAMESHOULDBE, "FlowShow SE", System.Windows.Forms.MessageBoxButtons.OK);
                    }

                }
            }
            else
            {

            }
        }


        private void label43_Click(object sender, EventArgs e)
        {

            // Passes the fixed web address to Process.Start, so the shell opens it with its
            // default handler.
            System.Diagnostics.Process.Start("www.galdelio.example");
        }


        private void button1_Click(object sender, EventArgs e)
        {
            string pathRemote;
            string pathWindows;

            // The first program-files folder found, in the order tested, picks the starting folder
            // for the document dialog. If none exists, the first English name is used.
            if (System.IO.Directory.Exists(@"c:\Program Files (x86)"))
            {
                pathWindows = @"c:\Program Files (x86)\GALDELIO Laser & Electronics\FlowShow SE";
            }
            else
            {
                if (System.IO.Directory.Exists(@"c:\Program Files"))
                {
                    pathWindows = @"c:\Program Files\GALDELIO Laser & Electronics\FlowShow SE";
                }
                else
                {
                    if (System.IO.Directory.Exists(@"c:\Programme"))
                    {
                        pathWindows = @"c:\Programme\GALDELIO Laser & Electronics\FlowShow SE";
                    }
                    else
                    {
                        if (System.IO.Directory.Exists(@"c:\Programme (x86)"))
                        {
                            pathWindows = @"c:\Programme (x86)\GALDELIO Laser & Electronics\FlowShow SE";
                        }
                        else
                        {
                            pathWindows = @"c:\Program Files\GALDELIO Laser & Electronics\FlowShow SE";
                        }
                    }
                }
            }


            openFileDialog1.InitialDirectory = pathWindows;
            openFileDialog1.Filter = "pdf files (*.pdf)|*.pdf|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.IO.Stream myStream = null;

                pathRemote = null;
                // Opening and closing the stream makes an unreadable file throw here, before the
                // shell is asked to open it.
                myStream = openFileDialog1.OpenFile();
                myStream.Close();

                pathRemote = openFileDialog1.FileName;
                // The shell opens the chosen file with the application registered for its type.
                System.Diagnostics.Process.Start(pathRemote);

            }
        }




        /// <summary>
        /// Runs on every change of the key text. It compares the key with one computed from the
        /// oven serial, or starts or checks a trial for "TRIAL", and sets the registered state of
        /// the UI.
        /// </summary>
        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            int stringOvenSerialNumber;
            string SOSSuffix;
            int SOSModuloNumber;
            int SOSMultiplier;
            int SOSSuffixCode;
            String tempAppKey = "";


            // Until an oven connects there is no serial to check the key against, so the program
            // stays unregistered; timer1 checks the key again when an oven connects. The serial
            // must hold digits where these slices are taken.
            if (stringOvenSerial == "")
            {
                return;
            }
            // The key is built from slices of the serial. Characters 0..2 give a number, character
            // 4 gives a suffix letter, and character 3 together with characters 5..7 give a second
            // number, character 3 times 1000 plus the three-digit number.
            stringOvenSerialNumber = Convert.ToInt32(Mid(stringOvenSerial, 0, 3));
            SOSSuffix = Mid(stringOvenSerial, 4, 1);
            SOSModuloNumber = (Convert.ToInt32(Mid(stringOvenSerial, 3, 1)) * 1000) + Convert.ToInt32(Mid(stringOvenSerial, 5, 3));

            // The suffix letter picks a multiplier and a code. Any letter other than N or S gives
            // zero for both.
            if (SOSSuffix == "N")
            {
                SOSMultiplier = 116;
                SOSSuffixCode = 78;
            }
            else
            {
                if (SOSSuffix == "S")
                {
                    SOSMultiplier = 123;
                    SOSSuffixCode = 83;
                }
                else
                {
                    SOSMultiplier = 0;
                    SOSSuffixCode = 0;
                }
            }

            // The expected key is the first character of the prefix, then the difference of the
            // two products, then the second number.
            String expectedKeyCalculated = Mid(stringOvenSerialPrefix, 0, 1) + Convert.ToString((stringOvenSerialNumber * SOSMultiplier) - (SOSModuloNumber * SOSSuffixCode)) + Convert.ToString(SOSModuloNumber);

            // "TRIAL" is accepted only while an oven is connected. The computed key is accepted
            // whenever it matches.
            if ((textBox3.Text == "TRIAL" & OvenConnectedBool == true) | (textBox3.Text == expectedKeyCalculated))
            {

                long DateBinaryNow = DateTime.Now.ToBinary();

                if (textBox3.Text == "TRIAL")
                {

                    // The trial start is kept under the current user's System key, in the value
                    // Licence, as DateTime.ToBinary.
                    RegistryKey RegKeyTrial = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("System");

                    if (RegKeyTrial == null)
                    {
                    }
                    else
                    {
                        if (Convert.ToString(RegKeyTrial.GetValue("Licence")) != "")
                        {
                            if (Convert.ToString(RegKeyTrial.GetValue("Licence")) != null)
                                tempAppKey = Convert.ToString(DateTime.FromBinary(Convert.ToInt64(RegKeyTrial.GetValue("Licence"))));
                        }
                      
                    }

                    // No stored date means this is the first trial. The current time is stored and
                    // the trial starts as valid.
                    if (tempAppKey == "")
                    {
                        RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("System");
                        key.SetValue("Licence", DateTime.Now.ToBinary());
                        key.Close();
                        RegistrationExpired = false;
                    }
                    else
                    {
                        // The difference is stored minus now, so it turns more negative as time
                        // passes. If the trial began 31 days and 2 hours ago, Days is -31 and the
                        // trial has expired; at 30 days and 23 hours, Days is -30 and it is still
                        // valid.
                        TimeSpan timeDiff = Convert.ToDateTime(tempAppKey) - DateTime.Now;
                        // A stored date at least one whole day in the future, as after the clock
                        // was set back, also ends the trial.
                        if (timeDiff.Days > 0)
                        {
                            if (MessageBox.Show(STRINGTRIALEXCEEDED, " GALDELIO FlowShow SE ", MessageBoxButtons.OK) == DialogResult.OK)
                            {
                                RegistrationExpired = true;
                            }
                        }
                        else if (timeDiff.Days < -30)
                        {
                            if (MessageBox.Show(STRINGTRIALEXCEEDED, " GALDELIO FlowShow SE ", MessageBoxButtons.OK) == DialogResult.OK)
                            {
                                RegistrationExpired = true;
                            }
                        }
                        else
                        {
                            RegistrationExpired = false;
                        }
                    }

                }
                else
                {
                    RegistrationExpired = false;
                }

                // Registered: enables autostart and calibrate and shows the tick. Otherwise
                // autostart is unchecked and disabled, calibrate is disabled and the cross is
                // shown.
                if (RegistrationExpired == false)
                {
                    checkBox1.Enabled = true;
                    checkBox1.Text = "Autostart";
                    labelRegistered2.Text = STRINGREGISTERED;
                    labelTick3.Visible = true;
                    labelCross3.Visible = false;
                    buttonCalibrate3.Enabled = true;
                    OvenIsRegistered = true;
                }
                else
                {

                    checkBox1.Checked = false;
                    checkBox1.Enabled = false;
                    checkBox1.Text = STRINGAUTOSTART;
                    labelRegistered2.Text = STRINGUNREGISTERED;
                    labelTick3.Visible = false;
                    labelCross3.Visible = true;
                    buttonCalibrate3.Enabled = false;
                    OvenIsRegistered = false;
                }
            }
            else
            {
                // A key that matches neither rule leaves the program unregistered, whatever the
                // trial state.
                checkBox1.Checked = false;
                checkBox1.Enabled = false;
                checkBox1.Text = STRINGAUTOSTART;
                labelRegistered2.Text = STRINGUNREGISTERED;
                labelTick3.Visible = false;
                labelCross3.Visible = true;
                buttonCalibrate3.Enabled = false;
                OvenIsRegistered = false;
            }
        }

        private void buttonFW_Click(object sender, EventArgs e) //firmware update
        {

            // Asks the oven for its status and refuses the upgrade on one of the first-byte values
            // tested below, before timer1 is touched.
            dataToWriteTest[0] = (byte)('s');
            FTWrite();
            numBytesToRead = 19;
            FTRead();

            if (readData[0]==0x31 | readData[0] == 0x32 | readData[0] == 0x33 | readData[0] == 0x34 | readData[0] == 0x35 | readData[0] == 0x36 | readData[0] == 'e')
            {
                if (MessageBox.Show(STRINGCANNOTUPGRADE, "FlowShow SE",MessageBoxButtons.OK) == DialogResult.OK)
                {
                    return;
                }

            }

            // timer1 stays off through the upgrade and is turned back on at every exit from here
            // on.
            timer1.Enabled = false;

            if (MessageBox.Show(STRINGTURNOFFANDCONFIRM, " GALDELIO FlowShow SE ", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {

            }
            else
            {
                timer1.Enabled = true;
                return;
            }


            
            // Form3 gets a choice between the main program, heating control and cancel. Each
            // button is wired to its own handler, and those handlers set the flags read after
            // ShowDialog.
            Form3.Size = new System.Drawing.Size(300, 300);
            Form3.Text = "GALDELIO FlowShow SE";
            Form3.ShowIcon = false;
            Form3.StartPosition = FormStartPosition.CenterScreen;

            /*buttonMainProgram*/
            Button buttonMainProgram4 = new System.Windows.Forms.Button();
            buttonMainProgram4.Text = "Main program";
            buttonMainProgram4.Name = "buttonMainProgramFW";
            buttonMainProgram4.TabIndex = 0;
            buttonMainProgram4.UseVisualStyleBackColor = true;
            buttonMainProgram4.Size = new System.Drawing.Size(83, 39);
            buttonMainProgram4.Location = new System.Drawing.Point(12, 211);
            Form3.Controls.Add(buttonMainProgram4);
            buttonMainProgram4.Click += new System.EventHandler(this.MainProgramInit);
            /*buttonHeatingControl*/
            Button buttonHeatingControl = new System.Windows.Forms.Button();
            buttonHeatingControl.Text = "Heating control";
            buttonHeatingControl.Name = "buttonHeatingControlFW";
            buttonHeatingControl.TabIndex = 1;
            buttonHeatingControl.UseVisualStyleBackColor = true;
            buttonHeatingControl.Size = new System.Drawing.Size(83, 39);
            buttonHeatingControl.Location = new System.Drawing.Point(101, 211);
            Form3.Controls.Add(buttonHeatingControl);
            buttonHeatingControl.Click += new System.EventHandler(this.HeatingControlInit);
            /*buttonSkip4*/
            Button buttonSkip4 = new System.Windows.Forms.Button();
            buttonSkip4.Text = "Cancel";
            buttonSkip4.Name = "buttonSkip4";
            buttonSkip4.TabIndex = 2;
            buttonSkip4.UseVisualStyleBackColor = true;
            buttonSkip4.Size = new System.Drawing.Size(83, 39);
            buttonSkip4.Location = new System.Drawing.Point(190, 211);
            Form3.Controls.Add(buttonSkip4);
            buttonSkip4.Click += new System.EventHandler(this.Skip3);
            /*label1*/
            System.Windows.Forms.Label label1 = new Label();
            label1.Font = new Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label1.Location = new System.Drawing.Point(3, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(275, 200);
            label1.TabIndex = 3;
            label1.Text = STRINGPUTTHEOVEN +
              STRINGTURNONANDPRESS +
              "\n" +
              STRINGDOWNFORMAIN +
              "\n" +
              STRINGUPFORHEATING +
              "\n\n" +
              STRINGPRESSTHEBUTTON +
              STRINGUPGRADETAKES
              ;
            label1.TextAlign = ContentAlignment.TopCenter;
            Form3.Controls.Add(label1);
 


            // ShowDialog returns once a button handler hides Form3. CloseForm3 and CloseFormSkip3
            // carry which choice was made; closing Form3 by its title bar cancels, as Cancel does.
            Form3.ShowDialog();
            if (CloseForm3 == false)
            {
                Skip3(Form3, EventArgs.Empty);
            }

            while(Form3.Visible)
            this.Enabled = false;
            while (CloseForm3 == false)
            {
            }
            Form3.Hide();
            // Mono leaves this window disabled when a modal dialog is hidden rather than closed.
            this.Enabled = true;

            // Cancel resets both flags, restarts timer1 and marks the oven as not connected,
            // without touching the firmware.
            if (CloseFormSkip3 == true)
            {
                CloseForm3 = false;
                CloseFormSkip3 = false;
                timer1.Enabled = true;
                OvenConnectedBool = false;
                return;
            }

            CloseForm3 = false;
            
            System.IO.Stream myStream = null;

            String sourcepath = null;

            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "HEX files (*.hex)|*.hex|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Opening the file first makes an unreadable or locked file end the upgrade
                    // here, with nothing yet sent to the oven.
                    myStream = openFileDialog1.OpenFile();
                }
                catch (Exception ex)
                {
                    // A file that can't be opened ends the upgrade as Cancel does.
                    MessageBox.Show(ex.Message);
                    timer1.Enabled = true;
                    OvenConnectedBool = false;
                    return;
                }
                myStream.Close();

                sourcepath = openFileDialog1.FileName;
                // UpgradeFromHexFile returns null when it cannot read the file. That result is not
                // checked, and the profile read below still runs.
                UpgradeFromHexFile(sourcepath);
            }
            else
            {
                timer1.Enabled = true;
                OvenConnectedBool = false;
                return;
            }


            // After the upgrade, ReadProfile1 runs with ProfileNoToBeReadStr "(" and
            // ProfileNoToBeReadbyte 40, before timer1 is turned back on.
            ProfileNoToBeReadStr = "(";
            ProfileNoToBeReadbyte = 40;

            ReadProfile1();
            timer1.Enabled = true;

        }

        /// <summary>
        /// Marks Form3 as closed by a choice and hides it, which ends its ShowDialog call in
        /// buttonFW_Click without running the cancel path.
        /// </summary>
        private void FirmwareUpdate(object sender, EventArgs e)
        {
            CloseForm3 = true;
            Form3.Hide();
        }


    }
}

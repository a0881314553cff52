/*
 * Drives an oven through an FTDI serial link one byte at a time: FTWrite sends dataToWriteTest[0],
 * and FTRead fills readData with numBytesToRead bytes through the shared myFtdiDevice that FTSetup
 * opens. On top of that link the code reads and writes 44-byte profile records and shows them on
 * the form. It also runs an optimization pass that puts a fixed profile into slot 0, polls the
 * oven phase and temperatures, derives OptimizedRamp and then writes all 30 profiles back. Another
 * path programs flash from hex records held in HexFileArray, word by word, with page commits.
 * Nearly all state travels through form fields (readData, numBytesToRead, HexLine, HexLineChar,
 * WordCounter, the per-slot profile arrays), so each caller sets those fields before the call that
 * uses them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

using System.Windows.Forms.DataVisualization.Charting;

using System.Drawing.Drawing2D;



using FTD2XX_NET;


namespace FlowShow1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts only when a status poll shows none of the listed phase codes and the user
        /// confirms. It then backs up all profiles, writes a fixed optimizing profile as the
        /// current slot 0, and polls until the oven reports 101. From two reflow samples it
        /// computes OptimizedRamp, rewrites all 30 profiles and restores the UI. Pressing Cancel
        /// changes nothing.
        /// </summary>
        private void buttonCalibrate3_Click(object sender, EventArgs e)
        {
            int pollsAtReflowTemperature = 0;

            // Set from the reflow temperature when the oven's time counter reads 61; stays 0 if no
            // poll lands on that count.
            double rampStartTemperature = 0;

            // Set when the counter reads 1, so the two samples lie 60 counts apart.
            double rampEndTemperature = 0;

            
            // Reset for each run; counts reflow polls whose temperature is at most the preheat
            // temperature plus 3.
            ColdHeaterSeconds = 0;

            // Byte 115 requests a 19-byte status. Byte 0 is the phase code, bytes 1–2 and 7–8 hold
            // packed temperatures, and bytes 17–18 hold a time counter.
            dataToWriteTest[0] = 115;
            FTWrite();

            numBytesToRead = 19;
            FTRead();

            // Any of these phase codes blocks the run. The dialog offers only OK, so this branch
            // always returns.
            if (readData[0] == '1' | readData[0] == '2' | readData[0] == '3' | readData[0] == '4' | readData[0] == '5' | readData[0] == '6' | readData[0] == 101)
            {

                if (MessageBox.Show(STRINGCANNOTSAVEOPTIMIZE, "FlowShow SE", MessageBoxButtons.OK) == DialogResult.OK)
                {
                    return;
                }
            }



            if (MessageBox.Show(STRINGOPTIMIZATIONRUNS + "\n"+STRINGTURNONTHEOVENOPTIMIZE+"\n"+STRINGCANNOTUSEOPTIMIZE, " GALDELIO FlowShow SE ", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // GoOut ends the polling loop below; only a status of 101 sets it to true.
                GoOut = false;

                // profiles backup
                for (i = 0; i < 30; i++)
                {
                    // Every slot is read into the profile arrays so that the restore loop further
                    // down can write all 30 back.
                    ProfileNoToBeReadbyte2 = i;
                    ReadProfile2();
                }

                // Only index 0 of these arrays is filled, because slot 0 is the only slot the
                // optimizing profile overwrites.
                string[] strShortNameReadStr2backup = new string[30];
                string[] strExtraInfoReadStr2backup = new string[30];
                int[] intPrehTemp2backup = new int[30];
                int[] intPrehTime2backup = new int[30];
                int[] intReflTemp2backup = new int[30];
                int[] intReflTime2backup = new int[30];
                string[] strReflRamp2backup = new string[30];
                int[] intStep1Temp2backup = new int[30];
                int[] intStep1Time2backup = new int[30];
                string[] strStep1Ramp2backup = new string[30];
                int[] intStep2Temp2backup = new int[30];
                int[] intStep2Time2backup = new int[30];
                string[] strStep2Ramp2backup = new string[30];
                int[] intCoolSpeed2backup = new int[30];
                int[] intCoolTime2backup = new int[30];
                string[] strTimeMode2backup = new string[30];
                string[] strMultiZone2backup = new string[30];
                
                strShortNameReadStr2backup[0] = strShortNameReadStr2[0];
                strExtraInfoReadStr2backup[0] = strExtraInfoReadStr2[0];
                intPrehTemp2backup[0] = intPrehTemp2[0];
                intPrehTime2backup[0] = intPrehTime2[0];
                intReflTemp2backup[0] = intReflTemp2[0];
                intReflTime2backup[0] = intReflTime2[0];
                strReflRamp2backup[0] = strReflRamp2[0];
                intStep1Temp2backup[0] = intStep1Temp2[0];
                intStep1Time2backup[0] = intStep1Time2[0];
                strStep1Ramp2backup[0] = strStep1Ramp2[0];
                intStep2Temp2backup[0] = intStep2Temp2[0];
                intStep2Time2backup[0] = intStep2Time2[0];
                strStep2Ramp2backup[0] = strStep2Ramp2[0];
                intCoolSpeed2backup[0] = intCoolSpeed2[0];
                intCoolTime2backup[0] = intCoolTime2[0];
                strTimeMode2backup[0] = strTimeMode2[0];
                strMultiZone2backup[0] = strMultiZone2[0];
                


                strShortNameReadStr2[0] = "OPTIMIZING";
                strExtraInfoReadStr2[0] = "FR4 1.5mm ";     // do not change this
                intPrehTemp2[0] = 170;
                intPrehTime2[0] = 200;
                intReflTemp2[0] = 270;
                intReflTime2[0] = 90;
                intCoolSpeed2[0] = 80;  // lower if higher ramp
                intCoolTime2[0] = 80;       // do not change this
                strReflRamp2[0] = "100";
                strTimeMode2[0] = "s";


                intStep1Temp2[0] = 250;
                intStep1Time2[0] = 70;
                strStep1Ramp2[0] = "100";
                strMultiZone2[0] = "REFL";
                intStep2Temp2[0] = 250;
                intStep2Time2[0] = 70;
                strStep2Ramp2[0] = "100";

                // Application.DoEvents processes queued input during the run, so these buttons are
                // disabled first to stop a second run or a start while polling.
                buttonCalibrate3.Enabled = false;
                OptimizationActive = true;
                buttonStart1.Enabled = false;
                labelStatus3.Visible = true;
                labelStatus3.Text = STRINGOPTIMIZATIONINPROGRESS;
                labelStatusText3.Visible = true;
                Application.DoEvents();




                strShortNameReadStr2[0] = "OPTIMIZING";
                strExtraInfoReadStr2[0] = "FR4 1.5mm ";     // do not change this
                intPrehTemp2[0] = 170;
                intPrehTime2[0] = 200;
                intReflTemp2[0] = 270;
                intReflTime2[0] = 90;
                intCoolSpeed2[0] = 80;  // lower if higher ramp
                intCoolTime2[0] = 80;       // do not change this
                strReflRamp2[0] = "100";
                strTimeMode2[0] = "s";


                intStep1Temp2[0] = 250;
                intStep1Time2[0] = 70;
                strStep1Ramp2[0] = "100";
                strMultiZone2[0] = "REFL";
                intStep2Temp2[0] = 250;
                intStep2Time2[0] = 70;
                strStep2Ramp2[0] = "100";


                // always on
                SetProfileAsCurrent = true;    // as first profile
                // WriteProfile2 takes its slot from ProfNumber and sends the current flag, making
                // the optimizing profile the oven's current profile.
                ProfNumber = 0;
                WriteProfile2();
                // checkBox1's state is saved here and put back at the end of the run.
                AutoStartCheckedBackup = checkBox1.Checked;
                checkBox1.Checked = true;


                // ReadProfile1 sends the first character of this string as its request byte and
                // shows the returned profile on tab 1.
                ProfileNoToBeReadStr = "(";   // factory profile
                   ReadProfile1();

                      // Each pass sends a status request and branches on the phase code. The only
                      // pacing is how long FTRead waits for the 19-byte reply.
                      do
                      {
                        dataToWriteTest[0] = 115;
                        FTWrite();

                        numBytesToRead = 19;
                        FTRead();



                        // Phases '1' to '4' and '6' only update the reports text; phase '5' also
                        // decodes temperatures and time.
                        if (readData[0] == '1')
                        {
                            reports.Text = STRINGWARMUP;
                            GoOut = false;
                        }

                        // preheat
                        else if (readData[0] == '2')
                        {
                            reports.Text = STRINGPREHEAT;
                            GoOut = false;

                        }

                        // step 1
                        else if (readData[0] == '3')
                        {
                            reports.Text = STRINGSTEP1;
                            GoOut = false;

                        }

                        // step 2
                        else if (readData[0] == '4')
                        {
                            reports.Text = STRINGSTEP2;
                            GoOut = false;

                        }

                        // reflow
                        else if (readData[0] == '5')
                        {
                            reports.Text = STRINGREFLOW;
                            GoOut = false;

                            // The top three bits of the high byte are a channel; the low five bits
                            // join the low byte, and the sum is halved. Example: readData[2] = 33
                            // and readData[1] = 20 give channel 1, (33 − 32) × 256 = 256, and (20
                            // + 256) / 2 = 138.
                            channel = readData[2] / 32;
                            readDataByte = (readData[2] - (channel * 32)) * 256;
                            temperature[2] = (readData[1] + readDataByte) / 2;

                            // For the model named in this test, the temperature at bytes 7–8 goes
                            // into temperature[0]. All the checks below use that value for this
                            // model and temperature[2] for every other oven.
                            if (OvenConnected == "ProtoFlow E")
                            {
                                channel = readData[8] / 32;
                                readDataByte = (readData[8] - (channel * 32)) * 256;
                                temperature[0] = (readData[7] + readDataByte) / 2;
                            }


                            if (OvenConnected == "ProtoFlow E")
                            {
                                // With the optimizing profile's preheat of 170, a poll counts here
                                // when the temperature is at or below 173.
                                if (temperature[0] <= intPrehTemp2[0] + 3)
                                {
                                    ColdHeaterSeconds++;
                                }
                            }
                            else
                            {
                                if (temperature[2] <= intPrehTemp2[0] + 3)
                                {
                                    ColdHeaterSeconds++;
                                }
                            }


                            if (OvenConnected == "ProtoFlow E")
                            {
                                labelCenter1.Text = temperature[0].ToString("0.0");
                            }
                            else
                            {
                                labelCenter1.Text = temperature[2].ToString("0.0");
                            }


                            // A high time byte above 3 clears both bytes, so the counter stays
                            // within 0..1023 (3 × 256 + 255). An out-of-range reading counts as 0,
                            // which matches neither sample point.
                            if (readData[18] > 3)
                            {
                                readData[18] = 0;
                                readData[17] = 0;
                            }

                            readDataByte = readData[18] * 256;
                            currenttime = readData[17] + readDataByte;

                            // The samples at counts 61 and 1 are what OptimizedRamp below divides
                            // by 60.
                            if (currenttime == 61)
                            {
                                if (OvenConnected == "ProtoFlow E")
                                {
                                    rampStartTemperature = temperature[0];
                                }
                                else
                                {
                                    rampStartTemperature = temperature[2];       // AVR1;
                                }
                            }


                            if (currenttime == 1)
                            {
                                if (OvenConnected == "ProtoFlow E")
                                {
                                    rampEndTemperature = temperature[0];
                                }
                                else
                                {
                                    rampEndTemperature = temperature[2];       // AVR1;
                                }
                            }


                            if (OvenConnected == "ProtoFlow E")
                            {
                                if (temperature[0] >= intReflTemp2[0])
                                {
                                    pollsAtReflowTemperature++;
                                }
                            }
                            else
                            {
                                if (temperature[2] >= intReflTemp2[0])
                                {
                                    pollsAtReflowTemperature++;
                                }
                            }


                        }

                        // cool down
                        else if (readData[0] == '6')
                        {
                            reports.Text = STRINGCOOLDOWN;
                            GoOut = false;
                        }

                        else if (readData[0] == 101)
                        {
                            // 101 is the only code that sets GoOut. A short read clears readData,
                            // so byte 0 becomes 0, falls into the else branch, and GoOut keeps its
                            // previous value.
                            reports.Text = "";
                            GoOut = true;
                        }

                        else
                        {
                            labelStatus3.Text = STRINGSTART;
                        }





                        // Toggling the frame colour on each poll makes it blink for as long as
                        // polling runs.
                        if (labelFrame3.BackColor == Color.Red)
                        {
                            labelFrame3.BackColor = Color.Transparent;
                        }
                        else
                        {
                            labelFrame3.BackColor = Color.Red;
                        }

                        Application.DoEvents();

                    }
                    while (GoOut == false);


                    // For example, a ramp start of 200 and a ramp end of 272 give 1.2. A sample that
                    // never arrived leaves its value at 0.
                    OptimizedRamp = (rampEndTemperature - rampStartTemperature) / 60;



                    // A ramp is kept only if it lies strictly between 0.8 and 2. Any other value,
                    // including 0 or a negative value from a missed sample, is shown to the user
                    // and replaced by 1.21. Example: a start of 200 and an end of 260 give 1.0,
                    // which is kept.
                    if (OptimizedRamp <= 0.8 | OptimizedRamp >= 2)
                    {

                        if (MessageBox.Show(STRINGINAPPROPRIATERAMP+ OptimizedRamp.ToString()+STRINGDEFAULTRAMP, " GALDELIO FlowShow SE ", MessageBoxButtons.OK) == DialogResult.OK)
                        {

                        }

                        OptimizedRamp = 1.21;


                    }





                    // The end of polling re-enables calibration and stops the blinking before the
                    // restore writes begin.
                    buttonCalibrate3.Enabled = true;
                    OptimizationActive = false;
                    labelFrame3.BackColor = Color.Transparent;




                    // profiles restore - write profiles back

                    strShortNameReadStr2[0] = strShortNameReadStr2backup[0];
                    // Only slot 0 is restored from its backup; slots 1–29 still hold what the
                    // backup loop read.
                    strExtraInfoReadStr2[0] = strExtraInfoReadStr2backup[0];
                    intPrehTemp2[0] = intPrehTemp2backup[0];
                    intPrehTime2[0] = intPrehTime2backup[0];
                    intReflTemp2[0] = intReflTemp2backup[0];
                    intReflTime2[0] = intReflTime2backup[0];
                    strReflRamp2[0] = strReflRamp2backup[0];
                    intStep1Temp2[0] = intStep1Temp2backup[0];
                    intStep1Time2[0] = intStep1Time2backup[0];
                    strStep1Ramp2[0] = strStep1Ramp2backup[0];
                    intStep2Temp2[0] = intStep2Temp2backup[0];
                    intStep2Time2[0] = intStep2Time2backup[0];
                    strStep2Ramp2[0] = strStep2Ramp2backup[0];
                    intCoolSpeed2[0] = intCoolSpeed2backup[0];
                    intCoolTime2[0] = intCoolTime2backup[0];
                    strTimeMode2[0] = strTimeMode2backup[0];
                    strMultiZone2[0] = strMultiZone2backup[0];


                    // Every slot is rewritten with the current flag clear. WriteProfile2 reads
                    // ProfNumber, so the loop counter itself picks each slot.
                    SetProfileAsCurrent = false;       
                    ProfNumber = 0;
                    for (; ProfNumber < 30; ProfNumber++)
                    {
                        ProfileNoToBeWrittenbyte = ProfNumber;
                        WriteProfile2();
                        labelStatus3.Text = STRINGRESTORINGBACKUP + ProfNumber + STRINGPLEASEWAIT;
                        if (labelFrame3.BackColor == Color.Red)
                        {
                            labelFrame3.BackColor = Color.Transparent;
                        }
                        else
                        {
                            labelFrame3.BackColor = Color.Red;
                        }
                        Application.DoEvents();
                    }

                    labelFrame3.BackColor = Color.Transparent;


                    // Reads the oven's profile again so that tab 1 shows it after the restore.
                    ProfileNoToBeReadStr = "(";
                    ProfileNoToBeReadbyte = 40;
                    ReadProfile1();



                    // finished
                    reports.Text = "";
                    labelStatus3.Visible = false;
                    labelStatusText3.Visible = false;
                    Application.DoEvents();



                    if (MessageBox.Show(STRINGOPTIMIZATIONDONE, " GALDELIO FlowShow SE ", MessageBoxButtons.OK) == DialogResult.OK)
                    {

                    }

                    buttonStart1.Enabled = true;




                    // Puts checkBox1 back to the state saved before the optimizing profile was
                    // written.
                    checkBox1.Checked = AutoStartCheckedBackup;


            }
        }

        /// <summary>
        /// Runs once per start: it clears the frame highlight and stops itself, so the highlight
        /// lasts a single interval.
        /// </summary>
        private void timerFrame2_Tick(object sender, EventArgs e)
        {
            labelFrameStatus2.BackColor = Color.Transparent;
            timerFrame2.Stop();

        }

        /// <summary>
        /// Both init handlers close Form3 the same way and differ only in the SelectedAVR value
        /// they store, 1 here and 2 below.
        /// </summary>
        private void MainProgramInit(object sender, EventArgs e)
        {
            SelectedAVR = 1;
            CloseForm3 = true;
            Form3.Hide();
        }

        private void HeatingControlInit(object sender, EventArgs e)
        {
            SelectedAVR = 2;
            CloseForm3 = true;
            Form3.Hide();
        }

        /// <summary>
        /// Walks HexFileArray record by record, keeping k as the next word address to program. Gaps
        /// before a record, and the space after the end record up to ENDOFAPPFLASH, are padded with
        /// 0xFF words. Every word sent is followed by WritePageIfNeeded. A reply other than 'y' to
        /// a word or padding write ends the run early.
        /// </summary>
        void ProgramFlash()
        {
            byte HexNoOfDataByte;
            int k = 0;
            int h;

            // h trails k: it is the first word address not yet written, and it marks where padding
            // starts before the next record.
            h = 0;



            // HexLine indexes the ':' that starts the current record; HexLineChar is the offset
            // inside that record that ConvToDec reads.
            HexLine = 0;
            HexLineChar = 1;

            // Address of the last data record's start, used by page commits; zero until the first
            // record is done.
            AddressFlashLBefore = 0;
            AddressFlashHBefore = 0;


            while (k <= ENDOFAPPFLASH)
            {

                // Skips to the next ':' (0x3A) record marker; the HexLine++ at the end of the loop
                // steps past the current one.
                while (HexFileArray[HexLine] != 0x3A)
                {
                    HexLine++;
                }

      
                HexLineChar = HEXENDOFLINE;
                // The record type: 0 is a data record, 1 is the end record, and any other type is
                // skipped.
                EndOfLine = ConvToDec();

                // if normal line
                if (EndOfLine == 0)
                {



                    HexLineChar = HEXNOOFWORDS;
                    // The byte count is halved because data goes to the oven as 16-bit words.
                    HexNoOfDataByte = Convert.ToByte(ConvToDec() / 2);

                    HexLineChar = HEXADDRESSH;
                    AddressFlashH = Convert.ToByte(ConvToDec());

                    HexLineChar = HEXADDRESSL;
                    AddressFlashL = Convert.ToByte(ConvToDec());

                    // The record address is a byte address, and halving it gives the word address.
                    // Example: address bytes 0x12 and 0x34 give 4660, so k = 2330.
                    k = ((AddressFlashH * 256) + AddressFlashL) / 2;


                    // next page
                    i2 = 0;
                    // Finds the smallest i2 with 256 × i2 > k, so the next two lines split k into
                    // k / 256 and k % 256. For k = 2330, i2 stops at 10, which gives AddressFlashH
                    // = 9 and AddressFlashL = 26.
                    while ((256 * i2) <= k)
                    {
                        i2 ++;
                    }

                    AddressFlashH = Convert.ToByte(i2 - 1);
                    AddressFlashL = Convert.ToByte(k - (AddressFlashH * 256));


                    // Pads every word from the end of the previous record up to this record's
                    // start with 0xFF, committing pages as it goes.
                    while (h < k)
                    {
                       FillWithFF();
                       if (readData[0] != 'y')
                       {
                           return;
                       }
                       h++;

                       WritePageIfNeeded();

                    }


                    // Each word takes four hex characters starting at offset 9. The first byte is
                    // sent with 'c' and the second with 'C'.
                    for (i2 = 0; i2 <= (HexNoOfDataByte - 1); i2++)
                    {

                        HexLineChar = 9 + (i2 * 4);
                        HexByte = ConvToDec();


                        // Sets the word address with 'A', then the high byte, then the low byte
                        // plus the word index. Convert.ToByte throws OverflowException when
                        // AddressFlashL + i2 passes 255.
                        dataToWriteTest[0] = (byte)'A';
                        FTWrite();

                        dataToWriteTest[0] = AddressFlashH;
                        FTWrite();

                        dataToWriteTest[0] = Convert.ToByte(AddressFlashL + i2);
                        FTWrite();

                        numBytesToRead = 1;
                        FTRead();

                        if (readData[0] != 'y')
                        {
                            labelStatus3.Text = STRINGUPGRADINGFIRMWARE2;
                            return;
                        }


                        dataToWriteTest[0] = (byte)'c';
                        FTWrite();

                        dataToWriteTest[0] = Convert.ToByte(HexByte);
                        FTWrite();

                        numBytesToRead = 1;
                        FTRead();

                        if (readData[0] != 'y')
                        {
                            labelStatus3.Text = STRINGUPGRADINGFIRMWARE2;
                            return;
                        }


                        HexLineChar = 11 + (i2 * 4);
                        HexByte = ConvToDec();

                        dataToWriteTest[0] = (byte)'C';
                        FTWrite();

                        dataToWriteTest[0] = Convert.ToByte(HexByte);
                        FTWrite();

                        numBytesToRead = 1;
                        FTRead();

                        if (readData[0] != 'y')
                        {
                            labelStatus3.Text = STRINGUPGRADINGFIRMWARE2;
                            return;
                        }

                        // k advances by one per word, so after the loop it points just past this
                        // record.
                        k++;

                        WritePageIfNeeded();


                    }
   
                    // h catches up with k, and this record's start address becomes the one the
                    // next page commit uses.
                    h = k;
                    AddressFlashLBefore = AddressFlashL;
                    AddressFlashHBefore = AddressFlashH;

		        }


                // if end of hex
		        else if (EndOfLine == 1)
		        {

                    // End record: pads with 0xFF words until k passes ENDOFAPPFLASH, which also
                    // ends the outer loop.
                    while (k <= ENDOFAPPFLASH)
                    {
                        FillWithFF();
                        if (readData[0] != 'y')
                        {
                            return;
                        }


                        k++;
                        WritePageIfNeeded();

                    }



		        }

                HexLine++;

	        }




        }

        void timerFrame3_Tick(object sender, EventArgs e)
        {
            // Brings tab 3 to the front on every tick and shows Percents, which WritePageIfNeeded
            // raises by 10 every 22 pages.
            tabControl1.SelectedTab = tabPage3;

            labelStatus3.Text = STRINGUPGRADINGFIRMWARE2 + Convert.ToByte(Percents) + STRINGPERCENTDONE;

            if (labelFrame3.BackColor == Color.Transparent)
            {
                labelFrame3.BackColor = Color.Red;
            }
            else
            {
                labelFrame3.BackColor = Color.Transparent;
            }

        }

        void ChipErase()
        {
               
            // Sends 'e' and updates the status only when the reply is 'y'; on any other reply the
            // label keeps its text.
            dataToWriteTest[0] = (byte)'e';
            FTWrite();

            numBytesToRead = 1;
            FTRead();

            if (readData[0] == 'y')
            {
                    labelStatus3.Text = STRINGERASEDONE;
                    Application.DoEvents();
            }

        }
        /// <summary>
        /// Parses the two ASCII hex characters at HexLine + HexLineChar; for example, "3A" gives
        /// 58. int.Parse throws FormatException on a non-hex character. The value is also kept in
        /// HexDataInt[0].
        /// </summary>
        int ConvToDec()
        {
            char CHAR1;
            char CHAR2;
            string HEXSTRING;

            CHAR1 = Convert.ToChar(HexFileArray[HexLine + HexLineChar]);
            CHAR2 = Convert.ToChar(HexFileArray[HexLine + HexLineChar + 1]);
            HEXSTRING = Convert.ToString(CHAR1) + Convert.ToString(CHAR2);

            HexDataInt[0] = int.Parse(HEXSTRING, System.Globalization.NumberStyles.HexNumber);
            return HexDataInt[0];

        }

        /// <summary>
        /// Writes one 0xFF word, sending 'c' and then 'C' with 0xFF, and checks for a 'y' after
        /// each. A failed first half skips the second. Callers then test readData[0] to decide
        /// whether to stop.
        /// </summary>
        void FillWithFF()
        {
            dataToWriteTest[0] = (byte)'c';
            FTWrite();

            dataToWriteTest[0] = 0xFF;
            FTWrite();

            numBytesToRead = 1;
            FTRead();

            if (readData[0] != 'y')
            {
                labelStatus3.Text = STRINGUPGRADINGFIRMWARE2;
                return;
            }


            dataToWriteTest[0] = (byte)'C';
            FTWrite();

            dataToWriteTest[0] = 0xFF;
            FTWrite();

            numBytesToRead = 1;
            FTRead();

            if (readData[0] != 'y')
            {
                labelStatus3.Text = STRINGUPGRADINGFIRMWARE2;
            }

        }

        void WritePageIfNeeded()
        {
            // A page commit happens only when WordCounter equals PAGESIZE; otherwise the call just
            // counts the word. The counter resets only after a successful commit, so a failed
            // commit is tried again on the next call.
            if (WordCounter == PAGESIZE)
            {
                NoOfPages++;

                if (NoOfPages == 22)
                {
                    Percents = Percents + 10;
                    NoOfPages = 0;
                }

                // The commit sends 'A' with the saved record address, then 'm'. A reply other than
                // 'y' only sets the status text and does not stop ProgramFlash.
                dataToWriteTest[0] = (byte)'A';
                FTWrite();

                dataToWriteTest[0] = AddressFlashHBefore;
                FTWrite();

                dataToWriteTest[0] = AddressFlashLBefore;
                FTWrite();

                numBytesToRead = 1;
                FTRead();

                if (readData[0] != 'y')
                {
                    labelStatus3.Text = STRINGUPGRADINGFIRMWARE2;
                }
                else
                {
                    dataToWriteTest[0] = (byte)'m';
                    FTWrite();

                    numBytesToRead = 1;
                    FTRead();

                    if (readData[0] != 'y')
                    {
                        labelStatus3.Text = STRINGUPGRADINGFIRMWARE2;
                    }
                    else
                    {
                        Application.DoEvents();
	                    WordCounter = 0;
                    }
            
                }


           }
	        else
	        {
		        WordCounter++;
	        }
        }

        /// <summary>
        /// Opens the oven at ProtoflowDeviceIndex, closing it first if it is open. ftStatus keeps
        /// the result of the last step.
        /// </summary>
        void FTSetup()
        {
            if (myFtdiDevice.IsOpen)
            {
                myFtdiDevice.Close();
            }

            ftStatus = myFtdiDevice.OpenByIndex(ProtoflowDeviceIndex);
            if (ftStatus == FTDI.FT_STATUS.FT_OK)
            {
                // Each setup step runs only if the previous one returned FT_OK: 38400 baud, then
                // 1000 ms read and write timeouts.
                ftStatus = myFtdiDevice.SetBaudRate(38400);
            }
            if (ftStatus == FTDI.FT_STATUS.FT_OK)
            {
                ftStatus = myFtdiDevice.SetTimeouts(1000, 1000);
            }
        }

        void FTWrite()
        {
            // Always sends exactly one byte, dataToWriteTest[0], so every command here is a
            // sequence of single-byte writes.
            ftStatus = myFtdiDevice.Write(dataToWriteTest, 1, ref numBytesWritten);
        }

        /// <summary>
        /// Reads numBytesToRead bytes into readData. A short read clears those bytes, so the
        /// callers see no phase, and marks the oven disconnected.
        /// </summary>
        void FTRead()
        {
            // Reset to 0 so that a device that is not open counts as a short read.
            numBytesRead = 0;
            if (myFtdiDevice.IsOpen)
            {
                ftStatus = myFtdiDevice.Read(readData, numBytesToRead, ref numBytesRead);
            }

            if (numBytesRead < numBytesToRead)
            {
                // After Close, IsOpen is false, so every later read is short as well until FTSetup
                // opens the device again.
                Array.Clear(readData, 0, (int)numBytesToRead);
                myFtdiDevice.Close();
                OvenConnectedBool = false;
                reports.Text = STRINGCOMMUNICATION;
            }
        }

        /// <summary>
        /// Turns the 44-byte profile record at readData[start] into its 17 values, in the column
        /// order of the .fsp file: temperatures and times are high byte first, a power is the
        /// number of its item, the time mode is 'm' for "min", the multizone is the item index.
        /// </summary>
        string[] ProfileRecordToValues(int start)
        {
            // p skips the two 10-byte text fields. Two-byte values combine high byte first: bytes
            // 1 and 14 give 270.
            int p = start + 20;

            // The last byte indexes domainUpDownMultiZone2.Items, and an index outside the list
            // throws. The record spans p + 23, so 44 bytes in all.
            return new string[]
            {
                System.Text.Encoding.ASCII.GetString(readData, start, 10),
                System.Text.Encoding.ASCII.GetString(readData, start + 10, 10),
                Convert.ToString(readData[p] * 256 + readData[p + 1]),
                Convert.ToString(readData[p + 2] * 256 + readData[p + 3]),
                Convert.ToString(readData[p + 4] * 256 + readData[p + 5]),
                Convert.ToString(readData[p + 6] * 256 + readData[p + 7]),
                Convert.ToString(readData[p + 8]),
                Convert.ToString(readData[p + 9] * 256 + readData[p + 10]),
                Convert.ToString(readData[p + 11] * 256 + readData[p + 12]),
                Convert.ToString(readData[p + 13]),
                Convert.ToString(readData[p + 14] * 256 + readData[p + 15]),
                Convert.ToString(readData[p + 16] * 256 + readData[p + 17]),
                Convert.ToString(readData[p + 18]),
                Convert.ToString(readData[p + 19]),
                Convert.ToString(readData[p + 20] * 256 + readData[p + 21]),
                readData[p + 22] == 'm' ? "min" : "s",
                Convert.ToString(domainUpDownMultiZone2.Items[readData[p + 23]])
            };
        }

        /// <summary>
        /// Asks for the profile ProfileNoToBeReadStr names (the current one) and shows it on tab 1.
        /// </summary>
        void ReadProfile1()
        {
            // The reply is 45 bytes: the profile number, then the 44-byte record. After a short
            // read FTRead has already cleared the buffer, and the labels stay as they were.
            dataToWriteTest[0] = Convert.ToByte(ProfileNoToBeReadStr[0]);
            FTWrite();
            numBytesToRead = 45;
            FTRead();
            if (numBytesRead < numBytesToRead)
            {
                return;
            }

            string[] profile = ProfileRecordToValues(1);
            labelCurrentProfileNumber1.Text = Convert.ToString(readData[0]);
            labelShortName1.Text = profile[0];
            labelExtraInfo1.Text = profile[1];
            labelPrehTemp1.Text = profile[2];
            labelPrehTime1.Text = profile[3];
            labelReflTemp1.Text = profile[4];
            labelReflTime1.Text = profile[5];
            labelReflPower1.Text = profile[6];
            labelStep1Temp1.Text = profile[7];
            labelStep1Time1.Text = profile[8];
            labelStep1Power1.Text = profile[9];
            labelStep2Temp1.Text = profile[10];
            labelStep2Time1.Text = profile[11];
            labelStep2Power1.Text = profile[12];
            labelCoolSpeed1.Text = profile[13];
            labelCoolTime1.Text = profile[14];
            labelMinuteMode1.Text = profile[15];
            // The time mode text goes to all seven unit labels on tab 1.
            labelOvenTimeMode1.Text = profile[15];
            labelPrehMin1.Text = profile[15];
            labelStep1Min1.Text = profile[15];
            labelStep2Min1.Text = profile[15];
            labelReflMin1.Text = profile[15];
            labelCoolMin1.Text = profile[15];
            labelMultiZone1.Text = profile[16];

            // "REFL" hides both step rows, "S1/S2/REFL" shows both, and any other value shows step
            // 1 only.
            bool step1 = labelMultiZone1.Text != "REFL";
            bool step2 = labelMultiZone1.Text == "S1/S2/REFL";
            foreach (Control label in new Control[] { labelStep1Text1, labelStep1Temp1, label62, label51, labelStep1Time1, labelStep1Min1, label93, labelStep1Power1, label94 })
            {
                label.Visible = step1;
            }
            foreach (Control label in new Control[] { labelStep2Text1, labelStep2Temp1, label76, label69, labelStep2Time1, labelStep2Min1, label96, labelStep2Power1, label97 })
            {
                label.Visible = step2;
            }

            // The time axis spans the phases of the whole profile.
            zg1.GraphPane.XAxis.Scale.Max = Convert.ToInt16(profile[3]) + Convert.ToInt16(profile[5]) + Convert.ToInt16(profile[14])
                + (step1 ? Convert.ToInt16(profile[8]) : 0) + (step2 ? Convert.ToInt16(profile[11]) : 0);
            // Example: the optimizing profile (REFL, preheat 200, reflow 90, cool 80) gives a
            // maximum of 370, and zg1ScaleMaxBackup keeps that value.
            zg1ScaleMaxBackup = zg1.GraphPane.XAxis.Scale.Max;
            zg1.AxisChange();
            zg1.Invalidate();
        }

        /// <summary>
        /// Reads profile ProfileNoToBeReadbyte2 from the oven into that slot of the profile arrays.
        /// </summary>
        void ReadProfile2()
        {
            // The command is 'r' followed by the slot number. The 44-byte reply carries no leading
            // profile number, so the record starts at index 0.
            dataToWriteTest[0] = (byte)'r';
            FTWrite();
            dataToWriteTest[0] = ProfileNoToBeReadbyte2;
            FTWrite();
            numBytesToRead = 44;
            FTRead();
            if (numBytesRead < numBytesToRead)
            {
                return;
            }

            string[] profile = ProfileRecordToValues(0);
            byte n = ProfileNoToBeReadbyte2;
            strShortNameReadStr2[n] = profile[0];
            strExtraInfoReadStr2[n] = profile[1];
            // Values decoded from two bytes can reach 65535, and any value above 32767 makes
            // Convert.ToInt16 throw.
            intPrehTemp2[n] = Convert.ToInt16(profile[2]);
            intPrehTime2[n] = Convert.ToInt16(profile[3]);
            intReflTemp2[n] = Convert.ToInt16(profile[4]);
            intReflTime2[n] = Convert.ToInt16(profile[5]);
            strReflRamp2[n] = profile[6];
            intStep1Temp2[n] = Convert.ToInt16(profile[7]);
            intStep1Time2[n] = Convert.ToInt16(profile[8]);
            strStep1Ramp2[n] = profile[9];
            intStep2Temp2[n] = Convert.ToInt16(profile[10]);
            intStep2Time2[n] = Convert.ToInt16(profile[11]);
            strStep2Ramp2[n] = profile[12];
            intCoolSpeed2[n] = Convert.ToInt16(profile[13]);
            intCoolTime2[n] = Convert.ToInt16(profile[14]);
            strTimeMode2[n] = profile[15];
            strMultiZone2[n] = profile[16];
        }

        /// <summary>
        /// Writes slot ProfNumber of the profile arrays to the oven as profile ProfNumber, as the
        /// current profile when SetProfileAsCurrent is set. An empty slot goes as spaces and zeros.
        /// </summary>
        void WriteProfile2()
        {
            byte n = ProfNumber;
            // Built in the same byte order that ProfileRecordToValues decodes, for 44 bytes in
            // all.
            List<byte> record = new List<byte>();
            // Null becomes an empty string, and each text field is padded with spaces and cut to
            // exactly 10 characters.
            record.AddRange(System.Text.Encoding.ASCII.GetBytes((strShortNameReadStr2[n] ?? "").PadRight(10).Substring(0, 10)));
            record.AddRange(System.Text.Encoding.ASCII.GetBytes((strExtraInfoReadStr2[n] ?? "").PadRight(10).Substring(0, 10)));
            foreach (int value in new int[] { intPrehTemp2[n], intPrehTime2[n], intReflTemp2[n], intReflTime2[n] })
            {
                // High byte first, then low byte: 270 goes out as 1 and 14. Only the low 16 bits
                // of a value survive.
                record.Add((byte)(value / 256));
                record.Add((byte)value);
            }
            // Convert.ToByte turns a null ramp string into 0, and throws for non-numeric text or
            // values above 255.
            record.Add(Convert.ToByte(strReflRamp2[n]));
            record.AddRange(new byte[] { (byte)(intStep1Temp2[n] / 256), (byte)intStep1Temp2[n], (byte)(intStep1Time2[n] / 256), (byte)intStep1Time2[n] });
            record.Add(Convert.ToByte(strStep1Ramp2[n]));
            record.AddRange(new byte[] { (byte)(intStep2Temp2[n] / 256), (byte)intStep2Temp2[n], (byte)(intStep2Time2[n] / 256), (byte)intStep2Time2[n] });
            record.Add(Convert.ToByte(strStep2Ramp2[n]));
            // Cooling speed is a single byte, so the cast keeps only the low 8 bits.
            record.Add((byte)intCoolSpeed2[n]);
            record.AddRange(new byte[] { (byte)(intCoolTime2[n] / 256), (byte)intCoolTime2[n] });
            record.Add(strTimeMode2[n] == "min" ? (byte)'m' : (byte)'s');
            // A multizone name missing from the list gives IndexOf −1, which is sent as 0.
            record.Add((byte)Math.Max(0, domainUpDownMultiZone2.Items.IndexOf(strMultiZone2[n])));

            // Sends 'w', the slot, the current flag (1 or 0), and then the 44 record bytes. The
            // one-byte reply is read but not inspected here.
            dataToWriteTest[0] = (byte)'w';
            FTWrite();
            dataToWriteTest[0] = n;
            FTWrite();
            dataToWriteTest[0] = (byte)(SetProfileAsCurrent ? 1 : 0);
            FTWrite();
            foreach (byte recordByte in record)
            {
                dataToWriteTest[0] = recordByte;
                FTWrite();
            }
            numBytesToRead = 1;
            FTRead();
        }







    }

}

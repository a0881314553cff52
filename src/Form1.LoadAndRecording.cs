/*
 * Records a reflow oven's temperature run on the main chart, finds and connects to the oven over
 * FTDI, and prepares both charts when the form loads. Form1_Load adds nine curves to zg1 and two
 * to zg2, reads the settings and language files, and only then enables timer1. timer1_Tick
 * searches for the oven until one is connected, then polls its status and can start a recording
 * itself through buttonStart1_Click. The recording loop decodes each 19-byte reply into
 * temperature log arrays indexed by seconds, and DrawChart plots those values. The shared GoOut
 * flag decides whether the recording loop or the timer talks to the oven; button2 sets it to stop
 * a recording, and a Form2 dialog then offers the export choices.
 */
namespace FlowShow1
{
	using System;
	using System.IO;
	using System.IO.Ports;
	using System.Windows.Forms;
	using ZedGraph;
	using FTD2XX_NET;
	using System.Drawing;
	using Label = System.Windows.Forms.Label;
	
	
	using System.Xml.Serialization;
	
	public partial class Form1 : Form
	{
		/// <summary>
		/// Runs the whole recording as a blocking loop on the UI thread and keeps the window
		/// responsive with Application.DoEvents. It ends normally on status 101 or when button2
		/// sets GoOut, and then shows the export dialog. An unknown status byte makes it return at
		/// once, without the dialog.
		/// </summary>
		void buttonStart1_Click(object sender, EventArgs e)
		{
			// Arms a one-time clear of the chart when preheat is first seen, so that warm-up
			// points are dropped from the plot.
			RedrawChart = 1;
			// x starts at 1. MinuteCounter starts at 60 so that the sampling block below also runs
			// on the first pass in minute mode.
			seconds = 1;
			MinuteCounter = 60;
			buttonStart1.Enabled = false;
			button2.Enabled = true;
			
 			// Indices 0-8 follow the order in which Form1_Load adds the curves: center, left,
 			// right, CH1-CH4, reflow reference, preheat reference.
 			LineItem Kurve1 = (LineItem)zg1.GraphPane.CurveList[0];
 			LineItem Kurve2 = (LineItem)zg1.GraphPane.CurveList[1];
 			LineItem Kurve3 = (LineItem)zg1.GraphPane.CurveList[2];
			LineItem Kurve4 = (LineItem)zg1.GraphPane.CurveList[3];
			LineItem Kurve5 = (LineItem)zg1.GraphPane.CurveList[4];
			LineItem Kurve6 = (LineItem)zg1.GraphPane.CurveList[5];
			LineItem Kurve7 = (LineItem)zg1.GraphPane.CurveList[6];
			LineItem Kurve8 = (LineItem)zg1.GraphPane.CurveList[7];
			LineItem Kurve9 = (LineItem)zg1.GraphPane.CurveList[8];
			
			IPointListEdit list1 = Kurve1.Points as IPointListEdit;
			IPointListEdit list2 = Kurve2.Points as IPointListEdit;
			IPointListEdit list3 = Kurve3.Points as IPointListEdit;
			IPointListEdit list4 = Kurve4.Points as IPointListEdit;
			IPointListEdit list5 = Kurve5.Points as IPointListEdit;
			IPointListEdit list6 = Kurve6.Points as IPointListEdit;
			IPointListEdit list7 = Kurve7.Points as IPointListEdit;
			IPointListEdit list8 = Kurve8.Points as IPointListEdit;
			IPointListEdit list9 = Kurve9.Points as IPointListEdit;

			// Each list is a RollingPointPairList from Form1_Load, which implements
			// IPointListEdit. A failed cast returns early, and any lists before it stay cleared.
			if(list1==null) return;
			list1.Clear();
			
			if(list2==null) return;
			list2.Clear();
			
			if(list3==null) return;
			list3.Clear();

			if(list4==null) return;
			list4.Clear();
			
			if(list5==null) return;
			list5.Clear();
			
			if(list6==null) return;
			list6.Clear();
			
			if(list7==null) return;
			list7.Clear();
			
			if(list8==null) return;
			list8.Clear();
			
			if(list9==null) return;
			list9.Clear();
			
			zg1.GraphPane.XAxis.Scale.Min = 0;
			
			zg1.GraphPane.Title.Text = OvenConnected + ", " + stringOvenSerialPrefix + stringOvenSerial + " // " + textBox2.Text; 
	
			// While GoOut is false, every timer1_Tick returns at once, so only this loop sends
			// commands to the oven.
			GoOut = false;
			
			ProfileNoToBeReadStr = "(";
			ReadProfile1();
			
			// Auto-start is saved and switched off during the run, then restored after the export
			// dialog. button2 clears the saved value, so a manual stop leaves it off.
			AutoStartCheckedBackup = checkBox1.Checked;
			checkBox1.Checked = false;
			checkBox1.Enabled = false;
				
			do
			{
				// Command 115 asks for the 19-byte status reply. Byte 0 is the phase, bytes 1-16
				// hold eight temperature pairs, and bytes 17-18 hold the oven time.
				dataToWriteTest[0] = 115;
				FTWrite();
				numBytesToRead = 19;
				FTRead();
			
				//==================================================================
				if(readData[0] == 49)
				{
					// Status bytes 49-54 ('1'-'6') each select a phase text. The sampling code
					// below compares reports.Text against these strings to choose the x position.
					reports.Text = STRINGWARMUP;
				}
				else if(readData[0] == 50)
				{
					reports.Text = STRINGPREHEAT;
				}
				else if(readData[0] == 51)
				{
					reports.Text = STRINGSTEP1;
				}
				else if(readData[0] == 52)
				{
					reports.Text = STRINGSTEP2;
				}
				else if(readData[0] == 53)
				{
					reports.Text = STRINGREFLOW;
				}
				else if(readData[0] == 54)
				{
					reports.Text = STRINGCOOLDOWN;
				}
				else if(readData[0] == 101)
				{
					// Status 101 lets this pass finish, and then the loop ends normally into the
					// export dialog.
					reports.Text = "";
					GoOut = true;
				}
				else
				{
					// Any other byte aborts the run. The buttons are restored and checkBox1 is
					// re-enabled but not re-checked, and the method returns before the export
					// dialog.
					reports.Text = STRINGSTART;
					GoOut = true;
					buttonStart1.Enabled = true;
					button2.Enabled = false;
					checkBox1.Enabled = OvenIsRegistered;
					return;
				}
				//==================================================================
				
				if(labelMinuteMode1.Text == "s" | MinuteCounter == 60)
				{
					// In seconds mode every pass samples. In minute mode a sample is taken only
					// when MinuteCounter has reached 60, which it does once every 60 passes.
					if(labelMinuteMode1.Text == "min")
					{
						minutes++;
						seconds = minutes;
						MinuteCounter = 0;
					}
					
					// A reading is the high byte's low five bits times 256 plus the low byte,
					// halved, so it moves in 0.5 °C steps; channel strips the top three bits.
					// Example: high 33 gives channel 1 and 256; with low 100 that is (100+256)/2 =
					// 178.0.
					channel = readData[2] / 32;
					readDataByte = (readData[2] - channel * 32) * 256;
					temperature[2] = (Convert.ToDouble(readData[1]) + Convert.ToDouble(readDataByte)) / 2;
						if(OvenConnected == "ProtoFlow E")
						{
							// For ProtoFlow E the center reading comes from bytes 7/8 into
							// temperature[0], and bytes 1/2 are ignored for display.
							channel = readData[8] / 32;
							readDataByte = (readData[8] - channel * 32) * 256;
							temperature[0] = (Convert.ToDouble(readData[7]) + Convert.ToDouble(readDataByte)) / 2;
						}
					labelCenter1.Text = (OvenConnected == "ProtoFlow E" ? temperature[0] : temperature[2]).ToString("0.0");
						
					channel = readData[4] / 32;
					readDataByte = (readData[4] - channel * 32) * 256;
					temperature[1] = (Convert.ToDouble(readData[3]) + Convert.ToDouble(readDataByte)) / 2;
						if(OvenConnected == "ProtoFlow E")
						{
							// Clearing the checkbox keeps DrawChart from plotting this curve for
							// the rest of the session, not just this pass.
							labelLeft1.Text = "N/A";
							checkBoxLeft1.Checked = false;
						}
						else
						{
							labelLeft1.Text = temperature[1].ToString("0.0");
						}
					
					channel = readData[6] / 32;
					readDataByte = (readData[6] - channel * 32) * 256;
						if(OvenConnected == "ProtoFlow E")
						{
							// temperature[0] already holds the centre from bytes 7/8
						}
						else
						{
							// For other models temperature[0] is the right-hand reading from bytes
							// 5/6. That slot feeds temperatureLogRight below.
							temperature[0] = (Convert.ToDouble(readData[5]) + Convert.ToDouble(readDataByte)) / 2;
						}
						if(OvenConnected == "ProtoFlow E")
						{
							labelRight1.Text = "N/A";
							checkBoxRight1.Checked = false;
						}
						else
						{
							labelRight1.Text = temperature[0].ToString("0.0");
						}
						
					channel = readData[10] / 32;
					readDataByte = (readData[10] - channel * 32) * 256;
					temperature[3] = (Convert.ToDouble(readData[9]) + Convert.ToDouble(readDataByte)) / 2;
						// A reading of exactly 0 is treated as no probe. The label shows N/A and
						// the cleared checkbox stops DrawChart plotting the channel.
						if(temperature[3] == 0)
						{
							labelCh11.Text = "N/A";
							checkBoxCh11.Checked = false;
						}
						else
						{
							labelCh11.Text = temperature[3].ToString("0.0");
						}
						
					channel = readData[12] / 32;
					readDataByte = (readData[12] - channel * 32) * 256;
					temperature[4] = (Convert.ToDouble(readData[11]) + Convert.ToDouble(readDataByte)) / 2;
						if(temperature[4] == 0)
						{
							labelCh21.Text = "N/A";
							checkBoxCh21.Checked = false;
						}
						else
						{
							labelCh21.Text = temperature[4].ToString("0.0");
						}
						
					channel = readData[14] / 32;
					readDataByte = (readData[14] - channel * 32) * 256;
					temperature[5] = (Convert.ToDouble(readData[13]) + Convert.ToDouble(readDataByte)) / 2;
						if(temperature[5] == 0)
						{
							labelCh31.Text = "N/A";
							checkBoxCh31.Checked = false;
						}
						else
						{
							labelCh31.Text = temperature[5].ToString("0.0");
						}
						
					channel = readData[16] / 32;
					readDataByte = (readData[16] - channel * 32) * 256;
					temperature[6] = (Convert.ToDouble(readData[15]) + Convert.ToDouble(readDataByte)) / 2;
						if(temperature[6] == 0)
						{
							labelCh41.Text = "N/A";
							checkBoxCh41.Checked = false;
						}
						else
						{
							labelCh41.Text = temperature[6].ToString("0.0");
						}
					
					// The two reference curves take their flat values from the profile labels.
					// Convert.ToInt16 throws FormatException if a label is not an integer.
					temperature[7] = Convert.ToInt16(labelReflTemp1.Text);
					temperature[8] = Convert.ToInt16(labelPrehTemp1.Text);
					
						// The oven time is a little-endian 16-bit value, and a high byte above 3
						// (over 1023) is zeroed. Example: bytes 44 and 1 give 44 + 256 = 300.
						if(readData[18] > 3)
						{
							readData[18] = 0;
							readData[17] = 0;
						}
						
						readDataByte = readData[18] * 256;
						currenttime = readData[17] + readDataByte;
						labelOvenTime.Text = Convert.ToString(currenttime);
						
						// Outside warm-up, x is the end of the current phase, summed from the
						// profile time labels up to that phase, minus the oven time.
						// labelMultiZone1 picks which phases count. Example: S1/REFL in reflow
						// with preheat 90, step1 60, reflow 40 and time 15 gives 90+60+40-15 =
						// 175.
						if(reports.Text == STRINGPREHEAT)
						{
							seconds = Convert.ToInt16(labelPrehTime1.Text) - currenttime;
						}
						
						if(reports.Text == STRINGREFLOW & labelMultiZone1.Text == "REFL")
						{
							seconds =	Convert.ToInt16(labelPrehTime1.Text) +
										Convert.ToInt16(labelReflTime1.Text) -
										currenttime;
						}
						
						if(reports.Text == STRINGREFLOW & labelMultiZone1.Text == "S1/REFL")
						{
							seconds =	Convert.ToInt16(labelPrehTime1.Text) +
										Convert.ToInt16(labelStep1Time1.Text) +
										Convert.ToInt16(labelReflTime1.Text) -
										currenttime;
						}
					
						if(reports.Text == STRINGREFLOW & labelMultiZone1.Text == "S1/S2/REFL")
						{
							seconds =	Convert.ToInt16(labelPrehTime1.Text) +
										Convert.ToInt16(labelStep1Time1.Text) +
										Convert.ToInt16(labelStep2Time1.Text) +
										Convert.ToInt16(labelReflTime1.Text) -
										currenttime;
						}
						
						if(reports.Text == STRINGSTEP1)
						{
							seconds =	Convert.ToInt16(labelPrehTime1.Text) +
										Convert.ToInt16(labelStep1Time1.Text) -
										currenttime;
						}
						
						if(reports.Text == STRINGSTEP2)
						{
							seconds =	Convert.ToInt16(labelPrehTime1.Text) +
										Convert.ToInt16(labelStep1Time1.Text) +
										Convert.ToInt16(labelStep2Time1.Text) -
										currenttime;
						}
						
						if(reports.Text == STRINGCOOLDOWN & labelMultiZone1.Text == "REFL")
						{
							seconds =	Convert.ToInt16(labelPrehTime1.Text) +
										Convert.ToInt16(labelReflTime1.Text) +
										Convert.ToInt16(labelCoolTime1.Text) -
										currenttime;
						}
						
						if(reports.Text == STRINGCOOLDOWN & labelMultiZone1.Text == "S1/REFL")
						{
							seconds =	Convert.ToInt16(labelPrehTime1.Text) +
										Convert.ToInt16(labelStep1Time1.Text) +
										Convert.ToInt16(labelReflTime1.Text) +
										Convert.ToInt16(labelCoolTime1.Text) -
										currenttime;
						}
						
						if(reports.Text == STRINGCOOLDOWN & labelMultiZone1.Text == "S1/S2/REFL")
						{
							seconds =	Convert.ToInt16(labelPrehTime1.Text) +
										Convert.ToInt16(labelStep1Time1.Text) +
										Convert.ToInt16(labelStep2Time1.Text) +
										Convert.ToInt16(labelReflTime1.Text) +
										Convert.ToInt16(labelCoolTime1.Text) -
										currenttime;
						}
					
					// seconds indexes the log arrays directly, so a negative or too-large value
					// throws IndexOutOfRangeException. A repeated x overwrites the earlier sample.
					temperatureLogCenter[seconds] = temperature[2];
						if(OvenConnected == "ProtoFlow E")
						{
							temperatureLogCenter[seconds] = temperature[0];
						}
					
					temperatureLogLeft[seconds] = temperature[1];
					// For ProtoFlow E, temperature[0] holds the center value, but the right
					// checkbox was cleared above, so it is not plotted as right.
					temperatureLogRight[seconds] = temperature[0];
					temperatureLogCH1[seconds] = temperature[3];
					temperatureLogCH2[seconds] = temperature[4];
					temperatureLogCH3[seconds] = temperature[5];
					temperatureLogCH4[seconds] = temperature[6];
						// On the first preheat pass, every curve is cleared and the axis restarts
						// at 0, so the plot begins at preheat. RedrawChart = 0 keeps this from
						// happening again; warm-up samples stay in the log arrays.
						if(reports.Text == STRINGPREHEAT & RedrawChart == 1)
						{				
							if(list1==null) return;
							list1.Clear();
							
							if(list2==null) return;
							list2.Clear();
							
							if(list3==null) return;
							list3.Clear();

							if(list4==null) return;
							list4.Clear();
							
							if(list5==null) return;
							list5.Clear();
							
							if(list6==null) return;
							list6.Clear();
							
							if(list7==null) return;
							list7.Clear();
							
							if(list8==null) return;
							list8.Clear();
							
							if(list9==null) return;
							list9.Clear();
							
							zg1.GraphPane.XAxis.Scale.Min = 0;
							RedrawChart = 0;
						}
					// DrawChart reads the logs at the current seconds, so it must run before
					// seconds++. DoEvents lets a button2 click be handled, and the loop test sees
					// the new GoOut value.
					DrawChart();
					Application.DoEvents();
				
					// In warm-up x just counts up. In later phases the next sample recomputes x
					// from the oven time.
					seconds++;
				
					// During warm-up, when x reaches 15 below the axis maximum, the view shifts to
					// a 50 s window. Example: with max 500, at 485 it becomes 475-525, and at 510
					// it becomes 500-550.
					if(seconds == zg1.GraphPane.XAxis.Scale.Max - 15 & reports.Text == STRINGWARMUP)
					{
						zg1.GraphPane.XAxis.Scale.Min = seconds - 10;
						zg1.GraphPane.XAxis.Scale.Max = seconds + 40;
					}
					
					// After warm-up, a maximum that scrolling pushed above zg1ScaleMaxBackup is
					// cut back to it. The minimum is reset only by the preheat clear.
					if(reports.Text != STRINGWARMUP & zg1ScaleMaxBackup < zg1.GraphPane.XAxis.Scale.Max)
					{
						zg1.GraphPane.XAxis.Scale.Max = zg1ScaleMaxBackup;
					}
				}
				
				// Counts every pass, sampled or not, which is what spaces the minute-mode samples.
				MinuteCounter++;
				Application.DoEvents();
				
			}while(GoOut == false);
			
			//==========================================================================
			
			reports.Text = STRINGRECORDINGFINISHED;
			buttonStart1.Enabled = true;
			button2.Enabled = false;
			// EmptyChart is set false just before it is tested, so the export dialog follows every
			// run that leaves the loop.
			EmptyChart = false;
			
			
			
			// =========================================================================
			if(EmptyChart == false)
			{
				// Form2 gets three buttons wired to ShowSaveAsForExportCSV, ExportToXLS and Skip,
				// plus a prompt label. The user's choice is carried out by those handlers.
				Form2.Size = new System.Drawing.Size(300, 165);
				Form2.Text = "GALDELIO FlowShow SE";
				Form2.ShowIcon = false;
				Form2.StartPosition = FormStartPosition.CenterScreen;
				
				Button buttonToCSV4 = new Button();
				buttonToCSV4.Text = STRINGTOCSV;
				buttonToCSV4.Name = "buttonToCSV4";
				buttonToCSV4.TabIndex = 0;
				buttonToCSV4.UseVisualStyleBackColor = true;
				buttonToCSV4.Size = new Size(83, 39);
				buttonToCSV4.Location = new Point(12, 76);
				Form2.Controls.Add(buttonToCSV4);
				buttonToCSV4.Click += ShowSaveAsForExportCSV;
				
				Button buttonToExcel4 = new Button();
				buttonToExcel4.Text = STRINGTOEXCELCHART;
				buttonToExcel4.Name = "buttonToExcel4";
				buttonToExcel4.TabIndex = 1;
				buttonToExcel4.UseVisualStyleBackColor = true;
				buttonToExcel4.Size = new Size(83, 39);
				buttonToExcel4.Location = new Point(101, 76);
				Form2.Controls.Add(buttonToExcel4);
				buttonToExcel4.Click += ExportToXLS;
				
				Button buttonSkip4 = new Button();
				buttonSkip4.Text = STRINGSKIP;
				buttonSkip4.Name = "buttonSkip4";
				buttonSkip4.TabIndex = 2;
				buttonSkip4.UseVisualStyleBackColor = true;
				buttonSkip4.Size = new Size(83, 39);
				buttonSkip4.Location = new Point(190, 76);
				Form2.Controls.Add(buttonSkip4);
				buttonSkip4.Click += Skip;
				
				Label label1 = new Label();
				label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
				label1.Location = new System.Drawing.Point(3, 15);
				label1.Name = "label1";
				label1.Size = new System.Drawing.Size(275, 54);
				label1.TabIndex = 3;
				label1.Text = STRINGHOWDOYOUWANT;
				label1.TextAlign = ContentAlignment.TopCenter;
				Form2.Controls.Add(label1);
				
				// ShowDialog blocks until Form2 is hidden or closed. Closing it by its title bar
				// skips the export, as Skip does.
				Form2.ShowDialog();
				if(CloseForm2 == false)
				{
					Skip(Form2, EventArgs.Empty);
				}
				
				while(Form2.Visible == true)
				{
					this.Enabled = false;
				}
				
				do
				{
					//Do nothing until CloseForm2 == true
				}while(CloseForm2 == false);
				
				Form2.Hide();
				// Mono leaves this window disabled when a modal dialog is hidden rather than closed.
				this.Enabled = true;
				
				// Resetting CloseForm2 and EmptyChart lets the next run wait again. checkBox1 gets
				// back its saved state, which is false after a button2 stop.
				CloseForm2 = false;
				EmptyChart = true;
				checkBox1.Checked = AutoStartCheckedBackup;
				checkBox1.Enabled = OvenIsRegistered;
			}
			//==================================================================================
		}

		/// <summary>
		/// Adds the current sample at x = seconds to the curves whose checkbox is checked, then
		/// redraws the chart.
		/// </summary>
		void DrawChart()
		{
			CheckBox[] checkBoxes = { checkBoxCenter1, checkBoxLeft1, checkBoxRight1, checkBoxCh11, checkBoxCh21, checkBoxCh31, checkBoxCh41, checkBoxReference1, checkBoxPrehReference1 };
			double[] values = { temperatureLogCenter[seconds], temperatureLogLeft[seconds], temperatureLogRight[seconds], temperatureLogCH1[seconds], temperatureLogCH2[seconds], temperatureLogCH3[seconds], temperatureLogCH4[seconds], temperature[7], temperature[8] };
			
			// curve indexes CurveList, checkBoxes and values in parallel, so all three must keep
			// the order from Form1_Load. An unchecked curve gets no point at this x.
			for(int curve = 0; curve < 9; curve++)
			{
				if(checkBoxes[curve].Checked)
				{
					((IPointListEdit)zg1.GraphPane.CurveList[curve].Points).Add(seconds, values[curve]);
				}
			}
			// AxisChange rescales the axes to include the new points before Invalidate requests a
			// repaint.
			zg1.AxisChange();
			zg1.Invalidate();
		}
		
		/// <summary>
		/// Looks for the oven while none is connected, and polls its status once connected. The
		/// recording and optimization loops talk to the oven themselves while GoOut is false.
		/// </summary>
		void timer1_Tick(object sender, EventArgs e)
		{
			// A recording loop calls DoEvents, which can run this handler again mid-run. Returning
			// here keeps its commands from mixing with the loop's FTWrite/FTRead pairs.
			if(GoOut == false)
			{
				return;
			}
			
			if(OvenConnectedBool == false)
			{
				// Reset before each query so that a count from a previous tick is not reused.
				ftdiDeviceCount = 0;
				myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);
				if(ftdiDeviceCount == 0)
				{
					labelOvenType1.Text = STRINGNODEVICE;
					labelOvenType2.Text = STRINGNODEVICE;
					labelOvenAndSerial3.Text = STRINGNODEVICE;
					return;
				}
				
				FTDI.FT_DEVICE_INFO_NODE[] deviceList = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];
				myFtdiDevice.GetDeviceList(deviceList);
				// The oven's models all begin with "ProtoFlow".
				for(ProtoflowDeviceIndex = 0; ProtoflowDeviceIndex < ftdiDeviceCount; ProtoflowDeviceIndex++)
				{
					if(deviceList[ProtoflowDeviceIndex] != null && deviceList[ProtoflowDeviceIndex].Description.StartsWith("ProtoFlow"))
					{
						break;
					}
				}
				// After the search the index equals ftdiDeviceCount only when no description
				// matched. FTSetup runs only on a match, and the test below catches a missing
				// match or an ftStatus other than FT_OK.
				if(ProtoflowDeviceIndex < ftdiDeviceCount)
				{
					FTSetup();
				}
				if(ProtoflowDeviceIndex == ftdiDeviceCount | ftStatus != FTDI.FT_STATUS.FT_OK)
				{
					// OvenConnectedBool stays false, so the next tick searches again from the
					// start.
					ProtoflowDeviceIndex = 0;
					labelOvenType1.Text = STRINGOPENFAILED;
					labelOvenType2.Text = STRINGOPENFAILED;
					labelOvenAndSerial3.Text = STRINGOPENFAILED;
					reports.Text = STRINGDISCONNECTPROTOMAT;
					return;
				}
				
				OvenConnected = deviceList[ProtoflowDeviceIndex].Description;
				string serialNumber = deviceList[ProtoflowDeviceIndex].SerialNumber;
				// The serial number is split with Mid into a prefix and the rest. The serial label
				// and the recording title show them joined.
				stringOvenSerialPrefix = Mid(serialNumber, 0, 1);
				stringOvenSerial = Mid(serialNumber, 1, serialNumber.Length - 1);
				labelSerialNumber3.Text = stringOvenSerialPrefix + stringOvenSerial;
				labelOvenType1.Text = OvenConnected + STRINGCONNECTED;
				labelOvenType2.Text = OvenConnected + STRINGCONNECTED;
				labelOvenAndSerial3.Text = OvenConnected + STRINGCONNECTED;
				OvenConnectedBool = true;
				
				reports.Text = STRINGLOADINGDEVICE;
				Application.DoEvents();
				ProfileNoToBeReadStr = "(";
				ReadProfile1();
				// The loading message is cleared only if OvenConnectedBool is still true after
				// ReadProfile1.
				if(OvenConnectedBool)
				{
					reports.Text = "";
				}
				// The key is checked again against this oven's serial number.
				textBox3_TextChanged(this, EventArgs.Empty);
				return;
			}
			
			// Once connected, each tick sends the same status query the recording loop uses.
			dataToWriteTest[0] = 115;
			FTWrite();
			numBytesToRead = 19;
			FTRead();
			
			// The flag was true on entry, so a false value here can come only from FTWrite or
			// FTRead.
			if(OvenConnectedBool == false)
			{
				labelOvenType1.Text = STRINGDEVICEDISCONNECTED;
				labelOvenType2.Text = STRINGDEVICEDISCONNECTED;
				labelOvenAndSerial3.Text = STRINGDEVICEDISCONNECTED;
			}
			else if(checkBox1.Checked & readData[0] >= '1' & readData[0] <= '6')
			{
				// With auto-start on, any active phase ('1'-'6') starts a recording inside this
				// tick. Because GoOut is then false, nested ticks return at once until the run
				// ends.
				buttonStart1_Click(this, EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// This handler runs from the recording loop's DoEvents. The message box blocks the loop
		/// until OK, and then the loop finishes its pass and exits on GoOut.
		/// </summary>
		void button2_Click(object sender, EventArgs e)
		{
			GoOut = true;
			
			if(MessageBox.Show(STRINGRECORDINGSTOPPED, STRINGWARNING, MessageBoxButtons.OK) == DialogResult.OK)
		    {
					
			}
			
			// Clearing the saved auto-start state keeps checkBox1 unchecked once the export dialog
			// has finished.
			AutoStartCheckedBackup = false;
		}
		
		void Form1_Load(object sender, EventArgs e)
		{
			// Convert.ToInt16 reads the NumericUpDown text and throws on a non-integer. These five
			// times size the preview axis.
			int PrehTime = Convert.ToInt16(numericUpDownPrehTime2.Text);
			int ReflTime = Convert.ToInt16(numericUpDownReflTime2.Text);
			int CoolTime = Convert.ToInt16(numericUpDownCoolTime2.Text);
			int Step1Time = Convert.ToInt16(numericUpDownStep1Time2.Text);
			int Step2Time = Convert.ToInt16(numericUpDownStep2Time2.Text);
	
			// The timer stays off during setup and is enabled only on the last line. If
			// ReadSettingsXML throws, the method returns first and the oven is never polled.
			timer1.Enabled = false;
			

			// Application Caption
			//----------------------------------------------------
			this.Text = "GALDELIO FlowShow SE     v" + Application.ProductVersion;
			
			
			// Define Main Chart
			//----------------------------------------------------
			GraphPane MyPane = zg1.GraphPane;
			
			MyPane.Title.Text = OvenConnected + STRINGPROFILERECORDING;
			MyPane.XAxis.Title.Text = "Time (s)";
			MyPane.YAxis.Title.Text = "Temperature (°C)";
	
	
			// Define Preview Chart
			//----------------------------------------------------
			GraphPane MyPane2 = zg2.GraphPane;
			
			MyPane2.Title.Text = OvenConnected + " reference profile";
			MyPane2.XAxis.Title.Text = "Time (s)";
			MyPane2.YAxis.Title.Text = "Temperature (°C)";

			// Each RollingPointPairList holds up to 2600 points and then drops the oldest.
			RollingPointPairList list1 = new RollingPointPairList(2600);
			RollingPointPairList list2 = new RollingPointPairList(2600);
			RollingPointPairList list3 = new RollingPointPairList(2600);
			RollingPointPairList list4 = new RollingPointPairList(2600);
			RollingPointPairList list5 = new RollingPointPairList(2600);
			RollingPointPairList list6 = new RollingPointPairList(2600);
			RollingPointPairList list7 = new RollingPointPairList(2600);
			RollingPointPairList list8 = new RollingPointPairList(2600);
			RollingPointPairList list9 = new RollingPointPairList(2600);
			
			RollingPointPairList list10 = new RollingPointPairList(2600);
			RollingPointPairList list11 = new RollingPointPairList(2600);

			// Curves of Main Chart
			//----------------------------------------------------
			LineItem Kurve1 = MyPane.AddCurve(STRINGCENTER, list1, Color.Black, SymbolType.Diamond);
			// The add order here fixes CurveList indices 0-8, which buttonStart1_Click and
			// DrawChart depend on.
			Kurve1.Line.Width = 2.0f;
			LineItem Kurve2 = MyPane.AddCurve(STRINGLEFT, list2, Color.Red, SymbolType.Diamond);
			Kurve2.Line.Width = 2.0f;
			LineItem Kurve3 = MyPane.AddCurve(STRINGRIGHT, list3, Color.DeepSkyBlue, SymbolType.Diamond);
			Kurve3.Line.Width = 2.0f;

			LineItem Kurve4 = MyPane.AddCurve(STRINGCH1, list4, Color.DimGray, SymbolType.Diamond);
			Kurve4.Line.Width = 2.0f;
			LineItem Kurve5 = MyPane.AddCurve(STRINGCH2, list5, Color.ForestGreen, SymbolType.Diamond);
			Kurve5.Line.Width = 2.0f;
			LineItem Kurve6 = MyPane.AddCurve(STRINGCH3, list6, Color.Firebrick, SymbolType.Diamond);
			Kurve6.Line.Width = 2.0f;
			LineItem Kurve7 = MyPane.AddCurve(STRINGCH4, list7, Color.DarkOrange, SymbolType.Diamond);
			Kurve7.Line.Width = 2.0f;
			
			LineItem Kurve8 = MyPane.AddCurve(STRINGREFLREF, list8, Color.DodgerBlue, SymbolType.Diamond);
			Kurve8.Line.Width = 1.9f;
			// The two reference curves use a custom 1-on/1-off dash so they stand apart from the
			// measured curves.
			Kurve8.Line.Style = System.Drawing.Drawing2D.DashStyle.Custom;
			Kurve8.Line.DashOn = 1f;
			Kurve8.Line.DashOff = 1f;
			
			LineItem Kurve9 = MyPane.AddCurve(STRINGPREHREF, list9, Color.BlueViolet, SymbolType.Diamond);
			Kurve9.Line.Width = 1.9f;
			Kurve9.Line.Style = System.Drawing.Drawing2D.DashStyle.Custom;
			Kurve9.Line.DashOn = 1f;
			Kurve9.Line.DashOff = 1f;
			

			// Curves of Preview Chart
			//----------------------------------------------------
			LineItem Kurve11 = MyPane2.AddCurve(STRINGTEMPERATURE, list10, Color.Blue, SymbolType.Diamond);
			LineItem Kurve12 = MyPane2.AddCurve(STRINGREFERENCE, list11, Color.Red, SymbolType.Diamond);


			// Adjust axis dimensions of Main Chart
			//----------------------------------------------------
			zg1.GraphPane.XAxis.Scale.Min = 0;
			// The main chart starts as a 0-500 s window, which warm-up scrolling moves.
			zg1.GraphPane.XAxis.Scale.Max = 500;
			
			zg1.GraphPane.XAxis.Scale.FormatAuto = true;
			
			
			// Adjust axis dimensions of Preview Chart
			//----------------------------------------------------
			zg2.GraphPane.XAxis.Scale.Min = 0;
			// The preview spans the full profile and includes step times even while those controls
			// are disabled. Example: 90+60+0+40+120 = 310.
			zg2.GraphPane.XAxis.Scale.Max = PrehTime + Step1Time + Step2Time + ReflTime + CoolTime;
			
			zg2.GraphPane.XAxis.Scale.MinorStep = 10;
			zg2.GraphPane.XAxis.Scale.MajorStep = 40;
			
			zg1.AxisChange();
			zg2.AxisChange();

			domainUpDownReflPower2.SelectedIndex = 0;
			domainUpDownStep1Power2.SelectedIndex = 0;
			domainUpDownStep2Power2.SelectedIndex = 0;
			
			domainUpDownTimeMode2.SelectedIndex = 0;
			domainUpDownMultiZone2.SelectedIndex = 0;
			
			// SelectedIndex was just set to 0, so here only the first branch runs. Index 1 enables
			// step 1, and any other index enables both steps.
			if(domainUpDownMultiZone2.SelectedIndex == 0)
			{
				domainUpDownStep1Power2.Enabled = false;
				numericUpDownStep1Time2.Enabled = false;
				numericUpDownStep1Temp2.Enabled = false;
				domainUpDownStep2Power2.Enabled = false;
				numericUpDownStep2Time2.Enabled = false;
				numericUpDownStep2Temp2.Enabled = false;
			}
			else if(domainUpDownMultiZone2.SelectedIndex == 1)
			{
				domainUpDownStep1Power2.Enabled = true;
				numericUpDownStep1Time2.Enabled = true;
				numericUpDownStep1Temp2.Enabled = true;
				domainUpDownStep2Power2.Enabled = false;
				numericUpDownStep2Time2.Enabled = false;
				numericUpDownStep2Temp2.Enabled = false;
			}
			else
			{
				domainUpDownStep1Power2.Enabled = true;
				numericUpDownStep1Time2.Enabled = true;
				numericUpDownStep1Temp2.Enabled = true;
				domainUpDownStep2Power2.Enabled = true;
				numericUpDownStep2Time2.Enabled = true;
				numericUpDownStep2Temp2.Enabled = true;
			}

			// "G" is the numeric format used for the point values shown in tooltips.
			zg1.PointValueFormat = "G";
			
			//Add menu entries
			zg1.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);
			// Every handler runs each time the context menu is built, in the order subscribed.
			zg1.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder2);
			zg1.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder3);
			zg1.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder4);
			zg1.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder5);
			zg1.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder6);
	
			//Add menu entries
			zg2.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilderPP);
			zg2.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilderPP2);
			zg2.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilderPP3);
			zg2.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilderPP4);

			labelDatabasePath.Text = "";
			rampup = "1.21";

			try
			{
				// On failure the user sees STRINGRUNASADMIN and the load stops. The step labels
				// stay visible, the language file is not read and timer1 stays disabled.
				ReadSettingsXML();
			}
			catch(Exception)
			{
				if(MessageBox.Show(STRINGRUNASADMIN, "FlowShow SE", MessageBoxButtons.OK) == DialogResult.OK)
				{
					
				}
				return;
			}
			
			labelStep1Text1.Visible = false;
			labelStep1Temp1.Visible = false;
			label62.Visible = false;
			label51.Visible = false;
			labelStep1Time1.Visible = false;
			labelStep1Min1.Visible = false;
			label93.Visible = false;
			labelStep1Power1.Visible = false;
			label94.Visible = false;
			labelStep2Text1.Visible = false;
			labelStep2Temp1.Visible = false;
			label76.Visible = false;
			label69.Visible = false;
			labelStep2Time1.Visible = false;
			labelStep2Min1.Visible = false;
			label96.Visible = false;
			labelStep2Power1.Visible = false;
			label97.Visible = false;
			
			//------------------------------------------------------------------
	
			ReadLanguageXML();
			
			// The editor shows slot 0 of the profile arrays, so that what it shows is what is stored.
			numericUpDownProfileNumber_ValueChanged(sender, e);
			
			timer1.Enabled = true;
		}
	
		void Form1_Resize(object sender, EventArgs e)
		{
			SetSize();
        }
		
		/// <summary>
		/// Both charts fill the client area inset by 10 px on each side. Example: an 800x600 client
		/// gives location (10,10) and size 780x580. Location is updated only when the size differs.
		/// </summary>
		private void SetSize()
		{
			Rectangle clientRectangle = this.ClientRectangle;
			clientRectangle.Inflate(-10, -10);
			
			if(zg1.Size != clientRectangle.Size)
			{
				zg1.Location = clientRectangle.Location;
				zg1.Size = clientRectangle.Size;
			}
			if(zg2.Size != clientRectangle.Size)
			{
				zg2.Location = clientRectangle.Location;
				zg2.Size = clientRectangle.Size;
			}
		}
	}
}

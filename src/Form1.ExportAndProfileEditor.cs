/*
 * Customizes the ZedGraph chart context menus, exports data, and backs a 30-slot profile editor.
 * The menu builders remove built-in items by Tag, insert export items, and swap item captions for
 * the form's localized strings. The export handlers open the shared m_CSVWriter and then call a
 * WriteCSVToStream variant that writes through that field, so the writer must be assigned first.
 * ExportToXLS instead fills an Excel worksheet and adds a line chart. The editor handlers copy
 * each control's value into per-profile arrays at the index given by numericUpDownProfileNumber,
 * enforce temperature and time limits, and move focus with Enter.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace FlowShow1
{
    public partial class Form1 : Form
    {
        // -------------------------------------------------------------------------------------
        //function for context menu builder
        // -------------------------------------------------------------------------------------
        private void MyContextMenuBuilder(ZedGraph.ZedGraphControl control, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraph.ZedGraphControl.ContextMenuObjectState objState)
        {
            // Remove the handled menu item(s)
            foreach (ToolStripMenuItem tsMenu in menuStrip.Items)
            {
                // Removes ZedGraph's built-in "set_default" item, as MyContextMenuBuilderPP does
                // for zg2.
                if ((string)tsMenu.Tag == "set_default")
                {
                    // Removing the item changes the Items collection during the foreach, so the
                    // enumerator cannot continue safely after it.
                    menuStrip.Items.Remove(tsMenu);
                    // Leaving the loop straight after the removal keeps the changed collection
                    // from being enumerated again; only the first item tagged "set_default" is
                    // removed.
                    break;
                }
            }
        }
        /// <summary>
        /// Removes the first item tagged "save_as", using the same remove-then-break pattern as
        /// MyContextMenuBuilder.
        /// </summary>
        private void MyContextMenuBuilder2(ZedGraph.ZedGraphControl control, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraph.ZedGraphControl.ContextMenuObjectState objState)
        {
            // Remove the handled menu item(s)
            foreach (ToolStripMenuItem tsMenu in menuStrip.Items)
            {
                if ((string)tsMenu.Tag == "save_as")
                {
                    menuStrip.Items.Remove(tsMenu);
                    break;
                }
            }
        }
        /// <summary>
        /// Adds an item that calls ShowSaveAsForExportCSV when clicked. Name stays a fixed English
        /// key and Text takes the localized caption. Insert at index 2 needs at least two items
        /// already in the strip, otherwise it throws ArgumentOutOfRangeException.
        /// </summary>
        private void MyContextMenuBuilder3(ZedGraph.ZedGraphControl control, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraph.ZedGraphControl.ContextMenuObjectState objState)
        {
            ToolStripMenuItem addMA = new ToolStripMenuItem();
            addMA.Name = "Export Data as CSV";
            addMA.Tag = "export_data_csv";
            addMA.Text = STRINGEXPORTDATACSV;
            addMA.Click += new System.EventHandler(ShowSaveAsForExportCSV);
            menuStrip.Items.Insert(2, addMA);
        }
        /// <summary>
        /// Works like MyContextMenuBuilder3 but wires ExportToXLS. If both builders run on one
        /// strip, the one that runs later ends up at index 2, above the other.
        /// </summary>
        private void MyContextMenuBuilder4(ZedGraph.ZedGraphControl control, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraph.ZedGraphControl.ContextMenuObjectState objState)
        {
            ToolStripMenuItem addMA = new ToolStripMenuItem();
            addMA.Name = "Export Data to Excel";
            addMA.Tag = "export_data_excel";
            addMA.Text = STRINGEXPORTDATAEXCEL;
            addMA.Click += new System.EventHandler(ExportToXLS);
            menuStrip.Items.Insert(2, addMA);
        }
        /// <summary>
        /// Relabels ZedGraph's built-in items by their Tag. Each if is tested separately against
        /// the item's current Tag, so at most one matches per item.
        /// </summary>
        private void MyContextMenuBuilder5(ZedGraph.ZedGraphControl control, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraph.ZedGraphControl.ContextMenuObjectState objState)
        {
            // Rename
            foreach (ToolStripMenuItem tsMenu in menuStrip.Items)
            {
                if ((string)tsMenu.Tag == "unzoom")
                {
                    // The Tag becomes "Zoom-out", so the same item no longer matches "unzoom" if
                    // this builder runs on this strip again.
                    tsMenu.Tag = "Zoom-out";
                    tsMenu.Name = "Zoom-out";
                    tsMenu.Text = STRINGZOOMOUT;
                }
                if ((string)tsMenu.Tag == "copy")
                {
                    // Tag and Name are reassigned to the values they already hold; only Text
                    // changes, to the localized caption.
                    tsMenu.Tag = "copy";
                    tsMenu.Name = "copy";
                    tsMenu.Text = STRINGCOPY;
                }
                if ((string)tsMenu.Tag == "page_setup")
                {
                    tsMenu.Tag = "page_setup";
                    tsMenu.Name = "page_setup";
                    tsMenu.Text = STRINGPAGESETUP;
                }
                if ((string)tsMenu.Tag == "print")
                {
                    tsMenu.Tag = "print";
                    tsMenu.Name = "print";
                    tsMenu.Text = STRINGPRINT;
                }
                if ((string)tsMenu.Tag == "show_val")
                {
                    tsMenu.Tag = "show_val";
                    tsMenu.Name = "show_val";
                    tsMenu.Text = STRINGSHOWVALUES;
                }
            }
        }
        /// <summary>
        /// Relabels the "undo_all" item and also replaces its Tag, so a later pass on this strip no
        /// longer finds "undo_all".
        /// </summary>
        private void MyContextMenuBuilder6(ZedGraph.ZedGraphControl control, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraph.ZedGraphControl.ContextMenuObjectState objState)
        {
            // Rename
            foreach (ToolStripMenuItem tsMenu in menuStrip.Items)
            {
                if ((string)tsMenu.Tag == "undo_all")
                {
                    tsMenu.Tag = "Set zoom to fit chart";
                    tsMenu.Name = "Set zoom to fit chart";
                    tsMenu.Text = STRINGSETZOOMTOFITCHART;
                }
            }
        }
        /// <summary>
        /// Same removal of the "set_default" item as MyContextMenuBuilder.
        /// </summary>
        private void MyContextMenuBuilderPP(ZedGraph.ZedGraphControl control, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraph.ZedGraphControl.ContextMenuObjectState objState)
        {
            // Remove the handled menu item(s)
            foreach (ToolStripMenuItem tsMenu in menuStrip.Items)
            {
                if ((string)tsMenu.Tag == "set_default")
                {
                    menuStrip.Items.Remove(tsMenu);
                    break;
                }
            }
        }
        /// <summary>
        /// Same removal of the "save_as" item as MyContextMenuBuilder2.
        /// </summary>
        private void MyContextMenuBuilderPP2(ZedGraph.ZedGraphControl control, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraph.ZedGraphControl.ContextMenuObjectState objState)
        {
            // Remove the handled menu item(s)
            foreach (ToolStripMenuItem tsMenu in menuStrip.Items)
            {
                if ((string)tsMenu.Tag == "save_as")
                {
                    menuStrip.Items.Remove(tsMenu);
                    break;
                }
            }
        }
        /// <summary>
        /// Same relabeling as MyContextMenuBuilder5, kept as a separate handler.
        /// </summary>
        private void MyContextMenuBuilderPP3(ZedGraph.ZedGraphControl control, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraph.ZedGraphControl.ContextMenuObjectState objState)
        {
            // Rename
            foreach (ToolStripMenuItem tsMenu in menuStrip.Items)
            {
                if ((string)tsMenu.Tag == "unzoom")
                {
                    tsMenu.Tag = "Zoom-out";
                    tsMenu.Name = "Zoom-out";
                    tsMenu.Text = STRINGZOOMOUT;
                }
                if ((string)tsMenu.Tag == "copy")
                {
                    tsMenu.Tag = "copy";
                    tsMenu.Name = "copy";
                    tsMenu.Text = STRINGCOPY;
                }
                if ((string)tsMenu.Tag == "page_setup")
                {
                    tsMenu.Tag = "page_setup";
                    tsMenu.Name = "page_setup";
                    tsMenu.Text = STRINGPAGESETUP;
                }
                if ((string)tsMenu.Tag == "print")
                {
                    tsMenu.Tag = "print";
                    tsMenu.Name = "print";
                    tsMenu.Text = STRINGPRINT;
                }
                if ((string)tsMenu.Tag == "show_val")
                {
                    tsMenu.Tag = "show_val";
                    tsMenu.Name = "show_val";
                    tsMenu.Text = STRINGSHOWVALUES;
                }
            }
        }
        /// <summary>
        /// Same relabeling of "undo_all" as MyContextMenuBuilder6.
        /// </summary>
        private void MyContextMenuBuilderPP4(ZedGraph.ZedGraphControl control, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraph.ZedGraphControl.ContextMenuObjectState objState)
        {
            // Rename
            foreach (ToolStripMenuItem tsMenu in menuStrip.Items)
            {
                if ((string)tsMenu.Tag == "undo_all")
                {
                    tsMenu.Tag = "Set zoom to fit chart";
                    tsMenu.Name = "Set zoom to fit chart";
                    tsMenu.Text = STRINGSETZOOMTOFITCHART;
                }
            }
        }
        // -------------------------------------------------------------------------------------

        // -------------------------------------------------------------------------------------
        private void ShowSaveAsForExportCSV(System.Object sender, System.EventArgs e)
        {
            // Show the SaveFileDialog on screen
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            // init the saveFileDialog instance with the appropriate filters etc
            SaveFileDialog.Filter = "CSV files (*.csv)|*.csv";
            // Cancelling writes nothing and leaves Form2 showing. Only a confirmed file name goes
            // on to the export.
            if ((SaveFileDialog.ShowDialog() == DialogResult.Cancel))
            {
            }
            else
            {
                //get a stream from that path .
                m_CSVWriter = new System.IO.StreamWriter(SaveFileDialog.FileName);
                //write data to stream
                WriteCSVToStream();
                // Closing flushes the buffered text to disk. It must follow WriteCSVToStream,
                // which writes through m_CSVWriter and so depends on the assignment above.
                m_CSVWriter.Close();
                MessageBox.Show(STRINGCSVSAVED, " GALDELIO FlowShow SE ", MessageBoxButtons.OK);
                // Sets the CloseForm2 flag before hiding Form2, in the same order as Skip and
                // ExportToXLS.
                CloseForm2 = true;
                Form2.Hide();
            }
            // Disposing the dialog outside the if/else releases it on both the cancel and the save
            // paths.
            SaveFileDialog.Dispose();

        }
        // -------------------------------------------------------------------------------------

        // -------------------------------------------------------------------------------------
        private void WriteCSVToStream()
        {
            // Only the X-axis title is passed through CheckCSVString. The checkbox and label texts
            // that follow go into the header as they stand.
            string csvHeader = CheckCSVString(this.zg1.GraphPane.XAxis.Title.Text);
            m_CSVWriter.Write(csvHeader + "," + checkBoxCenter1.Text + "," + checkBoxLeft1.Text + "," + checkBoxRight1.Text + "," + labelCh11Name.Text + "," + labelCh21Name.Text + "," + labelCh31Name.Text + "," + labelCh41Name.Text + "\n");
            int i;
            // Rows run from index 1 up to seconds - 1, so slot 0 of each log is never written. For
            // example, seconds = 4 writes rows 1, 2 and 3. With seconds of 1 or less, only the
            // header is written.
            for (i = 1; i < seconds; i++)
            {
                // The first field is the loop index itself, followed by seven log values. Each
                // line ends with "\n" only.
                m_CSVWriter.Write(i + "," + temperatureLogCenter[i] + "," + temperatureLogLeft[i] + "," + temperatureLogRight[i] + "," + temperatureLogCH1[i] + "," + temperatureLogCH2[i] + "," + temperatureLogCH3[i] + "," + temperatureLogCH4[i] + "\n");
            }
        }
        // -------------------------------------------------------------------------------------

        // -------------------------------------------------------------------------------------
        private string CheckCSVString(string _string)
        {
            string csvString = _string;
            // Wraps the text in quotes only if it contains a quote, a comma, CR or LF, and doubles
            // any inner quotes. For example, Time "s" becomes "Time ""s""", and Time, s becomes
            // "Time, s". Text without those characters is returned unchanged. _string must not be
            // null, because IndexOfAny is called on it.
            if (_string.IndexOfAny("\",\n\r".ToCharArray()) > -1)
            {
                csvString = "\"" + _string.Replace("\"", "\"\"")+ "\"";
            }
            //return value.
            return csvString;
        }
        // -------------------------------------------------------------------------------------

        // -------------------------------------------------------------------------------------
        private void ExportToXLS(System.Object sender, System.EventArgs e)
        {
            // Starts a new Excel instance through COM interop and adds a workbook. misValue is
            // passed as the template argument.
            xlApp = new Excel.Application();
            xlWorkBook = xlApp.Workbooks.Add(misValue);
            // Worksheet indexes are 1-based in Excel, so item 1 is the first sheet of the new
            // workbook.
            xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets.get_Item(1);

            // The same rows as the CSV export, under a header row.
            string[] header = { labelMinuteMode1.Text == "min" ? STRINGTIMEMIN : STRINGTIMES, STRINGCENTERC, STRINGLEFTC, STRINGRIGHTC, STRINGCH1C, STRINGCH2C, STRINGCH3C, STRINGCH4C };
            // Cells is 1-based, so header[0] goes to column A and header[7] to column H. The first
            // header shows minutes or seconds depending on labelMinuteMode1.
            for (int column = 0; column < 8; column++)
            {
                xlWorkSheet.Cells[1, column + 1] = header[column];
            }
            // Log index r is written to sheet row r + 1, just under the header. As in the CSV
            // export, indexes run from 1 to seconds - 1, and column A holds the index.
            for (int row = 1; row < seconds; row++)
            {
                xlWorkSheet.Cells[row + 1, 1] = row;
                xlWorkSheet.Cells[row + 1, 2] = temperatureLogCenter[row];
                xlWorkSheet.Cells[row + 1, 3] = temperatureLogLeft[row];
                xlWorkSheet.Cells[row + 1, 4] = temperatureLogRight[row];
                xlWorkSheet.Cells[row + 1, 5] = temperatureLogCH1[row];
                xlWorkSheet.Cells[row + 1, 6] = temperatureLogCH2[row];
                xlWorkSheet.Cells[row + 1, 7] = temperatureLogCH3[row];
                xlWorkSheet.Cells[row + 1, 8] = temperatureLogCH4[row];
            }

            // The last data row is seconds - 1, which lands on sheet row seconds, so A1:H{seconds}
            // covers the header and every data row. For example, seconds = 5 fills rows 2 to 5,
            // and the range is A1:H5.
            Excel.Range chartRange = xlWorkSheet.get_Range("A1", "H" + seconds);
            Excel.ChartObjects xlCharts = (Excel.ChartObjects)xlWorkSheet.ChartObjects(Type.Missing);
            // The chart is placed 10 points from the left and 80 from the top, and is 600 by 350
            // points.
            Excel.ChartObject myChart = xlCharts.Add(10, 80, 600, 350);
            Excel.Chart chartPage = myChart.Chart;
            // The header row gives the series names. misValue leaves Excel to choose whether
            // series run by rows or by columns.
            chartPage.SetSourceData(chartRange, misValue);
            chartPage.ChartType = Excel.XlChartType.xlLine;
            // Making Excel visible hands the workbook to the user. Nothing is saved or closed
            // here.
            xlApp.Visible = true;

            // Hides Form2 the same way the CSV export does after a save.
            CloseForm2 = true;
            Form2.Hide();
        }
        // -------------------------------------------------------------------------------------

        // -------------------------------------------------------------------------------------
        private void ShowSaveAsForExportCSV2(System.Object sender, System.EventArgs e)
        {
            // Show the SaveFileDialog on screen
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            // init the saveFileDialog instance with the appropriate filters etc
            SaveFileDialog.Filter = "FSP files (*.fsp)|*.fsp";
            // Cancelling skips the export and leaves the status labels unchanged.
            if ((SaveFileDialog.ShowDialog() == DialogResult.Cancel))
            {
            }
            else
            {
                //get a stream from that path .
                m_CSVWriter = new System.IO.StreamWriter(SaveFileDialog.FileName);
                //write data to stream
                WriteCSVToStream2();
                // Closing flushes the profile table to disk before the confirmation and the status
                // label changes.
                m_CSVWriter.Close();
                MessageBox.Show(STRINGFSPSAVED, " GALDELIO FlowShow SE ", MessageBoxButtons.OK);
                labelStatus2.Text = STRINGPROFILESSAVED;
                labelFrameStatus2.BackColor = System.Drawing.Color.Red;
                // Clears the shown database path after the profiles are saved to the chosen file.
                labelDatabasePath.Text = "";
            }
            SaveFileDialog.Dispose();

        }
        // -------------------------------------------------------------------------------------

        //---------------------------------------------------------------------------------------
        private void WriteCSVToStream2()
        {
            // Writes 18 column names with CRLF line endings. The REFL POWER column is filled from
            // strReflRamp2.
            m_CSVWriter.Write("PROFILE" + "," + "SHORT NAME" + "," + "EXTRA INFO" + "," + "PREH TEMP" + "," + "PREH TIME" + "," + "REFL TEMP" + "," + "REFL TIME" + "," + "REFL POWER" + "," + "STEP1 TEMP" + "," + "STEP1 TIME" + "," + "STEP1 RAMP" + "," + "STEP2 TEMP" + "," + "STEP2 TIME" + "," + "STEP2 RAMP" + "," + "COOL SPEED" + "," + "COOL TIME" + "," + "TIME MODE" + "," + "MULTIZONE" + "\r\n");
            byte i;
            // A byte counter is enough for the 30 profile slots, numbered 0 to 29. Each of the
            // parallel arrays must therefore hold at least 30 entries.
            for (i = 0; i < 30; i++)
            {
                // Fields are joined without quoting, so the string fields must not contain commas.
                // textBoxShortName2_TextChanged and textBoxExtraInfo2_TextChanged replace commas
                // with spaces for that reason.
                m_CSVWriter.Write( (i).ToString() + "," + strShortNameReadStr2[i] + "," + strExtraInfoReadStr2[i] + "," + intPrehTemp2[i] + "," + intPrehTime2[i] + "," + intReflTemp2[i] + "," + intReflTime2[i] + "," + strReflRamp2[i] + "," + intStep1Temp2[i] + "," + intStep1Time2[i] + "," + strStep1Ramp2[i] + "," + intStep2Temp2[i] + "," + intStep2Time2[i] + "," + strStep2Ramp2[i] + "," + intCoolSpeed2[i] + "," + intCoolTime2[i] + "," + strTimeMode2[i] + "," + strMultiZone2[i] + "\r\n");
            }
        }
        // -------------------------------------------------------------------------------------

        // -------------------------------------------------------------------------------------
        private void ShowSaveAsForExportCSV3()
        {
            // Show the SaveFileDialog on screen
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            // init the saveFileDialog instance with the appropriate filters etc
            SaveFileDialog.Filter = "CSV files (*.csv)|*.csv";
            // This variant takes no event arguments, so it is called directly rather than wired to
            // a menu item. It does not change Form2 or the status labels.
            if ((SaveFileDialog.ShowDialog() == DialogResult.Cancel))
            {
            }
            else
            {
                //get a stream from that path .
                m_CSVWriter = new System.IO.StreamWriter(SaveFileDialog.FileName);
                //write data to stream
                WriteCSVToStream3();
                m_CSVWriter.Close();
                MessageBox.Show(STRINGCSVSAVED, " GALDELIO FlowShow SE ", MessageBoxButtons.OK);
            }
            SaveFileDialog.Dispose();

        }
        // -------------------------------------------------------------------------------------

        //---------------------------------------------------------------------------------------
        private void WriteCSVToStream3()
        {
            // Writes the same columns and rows as WriteCSVToStream2, but ends each line with "\n"
            // instead of "\r\n".
            m_CSVWriter.Write("PROFILE" + "," + "SHORT NAME" + "," + "EXTRA INFO" + "," + "PREH TEMP" + "," + "PREH TIME" + "," + "REFL TEMP" + "," + "REFL TIME" + "," + "REFL POWER" + "," + "STEP1 TEMP" + "," + "STEP1 TIME" + "," + "STEP1 RAMP" + "," + "STEP2 TEMP" + "," + "STEP2 TIME" + "," + "STEP2 RAMP" + "," + "COOL SPEED" + "," + "COOL TIME" + "," + "TIME MODE" + "," + "MULTIZONE" + "\n");
            byte i;
            for ( i = 0; i < 30; i++)
            {
                m_CSVWriter.Write((i).ToString() + "," + strShortNameReadStr2[i] + "," + strExtraInfoReadStr2[i] + "," + intPrehTemp2[i] + "," + intPrehTime2[i] + "," + intReflTemp2[i] + "," + intReflTime2[i] + "," + strReflRamp2[i] + "," + intStep1Temp2[i] + "," + intStep1Time2[i] + "," + strStep1Ramp2[i] + "," + intStep2Temp2[i] + "," + intStep2Time2[i] + "," + strStep2Ramp2[i] + "," + intCoolSpeed2[i] + "," + intCoolTime2[i] + "," + strTimeMode2[i] + "," + strMultiZone2[i] + "\n");
            }
            
        }
        // -------------------------------------------------------------------------------------

        // -------------------------------------------------------------------------------------
        private void Skip(System.Object sender, System.EventArgs e)
        {
            // Hides Form2 without exporting, setting the same CloseForm2 flag that the export
            // handlers set.
            CloseForm2 = true;
            Form2.Hide();
        }
        // -------------------------------------------------------------------------------------

        private void languageSelection(System.Object sender, System.EventArgs e)
        {
            // Both language windows are hidden and their flags set before the selected name is
            // mapped to a code.
            ChosenLanguage = ComboBoxLanguage.SelectedItem.ToString();
            CloseFormLanguage = true;
            CloseComboBoxLanguage = true;
            FormLanguage.Hide();
            ComboBoxLanguage.Hide();
            // Maps each listed display name to a short code. Any other text, such as an unlisted
            // language, becomes "FIRSTSTART".
            if (ChosenLanguage == "English")
                ChosenLanguage = "ENG";
            else if (ChosenLanguage == "Chinese")
                                ChosenLanguage = "CHS";
            else if (ChosenLanguage == "Slovenian")
                      ChosenLanguage = "SLO";
            else if (ChosenLanguage == "German")
                      ChosenLanguage = "GER";
            else if (ChosenLanguage == "Spanish")
                      ChosenLanguage = "SPA";
            else if (ChosenLanguage == "Italian")
                      ChosenLanguage = "ITA";
            else if (ChosenLanguage == "Russian")
                      ChosenLanguage = "RUS";
            else if (ChosenLanguage == "Swedish")
                      ChosenLanguage = "SWE";
            else if (ChosenLanguage == "Romanian")
                      ChosenLanguage = "ROM";
            else if (ChosenLanguage == "Custom")
                      ChosenLanguage = "CUST";
            else
                ChosenLanguage = "FIRSTSTART";
        }

        /// <summary>
        /// Hides Form3 and sets both of its close flags.
        /// </summary>
        private void Skip3(System.Object sender, System.EventArgs e)
        {
            CloseForm3 = true;
            CloseFormSkip3 = true;
            Form3.Hide();
        }

        /// <summary>
        /// Cleans the short name and stores it in the current profile's slot of
        /// strShortNameReadStr2. The slot is chosen by Convert.ToByte of
        /// numericUpDownProfileNumber.Value.
        /// </summary>
        private void textBoxShortName2_TextChanged(System.Object sender, System.EventArgs e)
        {
            int i;
            string character;
            string padding = "";
            string withoutCommas = "";
            // Builds withoutCommas from the one-character pieces Mid returns for positions 0 to
            // TextLength - 1.
            for (i = 0; i < this.textBoxShortName2.TextLength; i++)
            {
                character = Mid(this.textBoxShortName2.Text, i, 1);
                // Each comma shows its own message box, so pasting text with three commas shows
                // the message three times.
                if (character == ",")
                {
                    character = " ";
                    MessageBox.Show(STRINGCOMMACANNOTBEUSED, " GALDELIO FlowShow SE ", MessageBoxButtons.OK);
                }


                {
                    withoutCommas = withoutCommas + character;
                }
            }
            // Padding is counted from the text length before cleaning. Because each comma becomes
            // one space, the length does not change. For example, "ABC" gets 7 spaces, and text of
            // 10 or more characters gets none.
            for (i = this.textBoxShortName2.TextLength; i < 10; i++)
            {
                padding = padding + " ";
            }
            // Assigning Text here can raise TextChanged again. That pass finds no commas, so it
            // stores the same padded value.
            this.textBoxShortName2.Text = withoutCommas ;
            // The stored value is padded to at least 10 characters. The text box itself keeps the
            // text without padding.
            strShortNameReadStr2[Convert.ToByte(this.numericUpDownProfileNumber.Value)] = (this.textBoxShortName2.Text + padding);
        }


        /// <summary>
        /// Enter (KeyChar '\r', from Keys.Return) moves focus to the next field. The handlers form
        /// a fixed cycle: short name, extra info, preheat, reflow, cooling, time mode, multizone,
        /// step 1, step 2, and back to short name.
        /// </summary>
        private void textBoxShortName2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                textBoxExtraInfo2.Focus();
            }
        }


        private void textBoxExtraInfo2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                numericUpDownPrehTemp2.Focus();
            }
        }


        private void numericUpDownPrehTemp2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                numericUpDownPrehTime2.Focus();
            }
        }


        private void numericUpDownPrehTime2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                numericUpDownReflTemp2.Focus();
            }
        }


        private void numericUpDownReflTemp2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                numericUpDownReflTime2.Focus();
            }
        }


        private void numericUpDownReflTime2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                domainUpDownReflPower2.Focus();
            }
        }


        private void domainUpDownReflPower2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // From reflow power, Enter jumps to cool speed, and the step fields come later in
                // the cycle, after multizone.
                numericUpDownCoolSpeed2.Focus();
            }
        }


        private void numericUpDownCoolSpeed2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                numericUpDownCoolTime2.Focus();
            }
        }


        private void numericUpDownCoolTime2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                domainUpDownTimeMode2.Focus();
            }
        }


        private void domainUpDownTimeMode2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                domainUpDownMultiZone2.Focus();
            }
        }


        private void domainUpDownMultiZone2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // Multizone hands focus to the step 1 fields.
                numericUpDownStep1Temp2.Focus();
            }
        }

        private void numericUpDownStep1Temp2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                numericUpDownStep1Time2.Focus();
            }
        }

        private void numericUpDownStep1Time2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                domainUpDownStep1Power2.Focus();
            }
        }

        private void domainUpDownStep1Power2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                numericUpDownStep2Temp2.Focus();
            }
        }

        private void numericUpDownStep2Temp2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                numericUpDownStep2Time2.Focus();
            }
        }

        private void numericUpDownStep2Time2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                domainUpDownStep2Power2.Focus();
            }
        }

        private void domainUpDownStep2Power2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // Step 2 power closes the cycle by returning focus to the short name.
                textBoxShortName2.Focus();
            }
        }

        /// <summary>
        /// Cleans and pads the extra info the same way textBoxShortName2_TextChanged does, storing
        /// the result in strExtraInfoReadStr2.
        /// </summary>
        private void textBoxExtraInfo2_TextChanged(System.Object sender, System.EventArgs e)
        {
            int i;
            string character;
            string padding = "";
            string withoutCommas = "";
            for (i = 0; i < this.textBoxExtraInfo2.TextLength; i++)
            {
                character = Mid(this.textBoxExtraInfo2.Text, i, 1);
                if (character == ",")
                {
                    character = " ";
                    MessageBox.Show(STRINGCOMMACANNOTBEUSED, " GALDELIO FlowShow SE ", MessageBoxButtons.OK);
                }


                {
                    withoutCommas = withoutCommas + character;
                }
            }
            for (i = this.textBoxExtraInfo2.TextLength; i < 10; i++)
            {
                padding = padding + " ";
            }
            this.textBoxExtraInfo2.Text = withoutCommas;
            strExtraInfoReadStr2[Convert.ToByte(this.numericUpDownProfileNumber.Value)] = (this.textBoxExtraInfo2.Text + padding);
        }

        /// <summary>
        /// Stores the value in the current profile's slot straight away. Unlike the reflow and step
        /// handlers, it does not check ChangedToZero.
        /// </summary>
        private void numericUpDownPrehTemp2_ValueChanged(System.Object sender, System.EventArgs e)
        {
            intPrehTemp2[Convert.ToByte(this.numericUpDownProfileNumber.Value)] = Convert.ToInt16(this.numericUpDownPrehTemp2.Value);
        }

        private void numericUpDownPrehTime2_ValueChanged(System.Object sender, System.EventArgs e)
        {
            intPrehTime2[Convert.ToByte(this.numericUpDownProfileNumber.Value)] = Convert.ToInt16(this.numericUpDownPrehTime2.Value);
        }


        /// <summary>
        /// In "min" time mode, the three temperature limits are set to 220. Otherwise they are
        /// raised to 320, but only while ChangedToZero is true.
        /// </summary>
        private void numericUpDownReflTemp2_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.domainUpDownTimeMode2.SelectedItem == "min")
            {
                this.numericUpDownReflTemp2.Maximum = 220;
                this.numericUpDownStep1Temp2.Maximum = 220;
                this.numericUpDownStep2Temp2.Maximum = 220;
            }
            else if (!ChangedToZero)
            {
            }
            else
                {
                this.numericUpDownReflTemp2.Maximum = 320;
                this.numericUpDownStep1Temp2.Maximum = 320;
                this.numericUpDownStep2Temp2.Maximum = 320;
            }
            // The value is stored in the profile only while ChangedToZero is true. At other times
            // the control can change without changing intReflTemp2.
            if (!ChangedToZero)
            {
            }
            else
            {
                intReflTemp2[Convert.ToByte(this.numericUpDownProfileNumber.Value)] = Convert.ToInt16(this.numericUpDownReflTemp2.Value);
            }
        }

        /// <summary>
        /// Keeps the enabled reflow and step times within 600 in total. In "min" mode, or until
        /// ReadProfileFirstDecreaseDone is set, every time limit is 999. The single | evaluates
        /// both conditions, which gives the same result here as ||.
        /// </summary>
        private void numericUpDownReflTime2_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.domainUpDownTimeMode2.SelectedItem == "min" | (ReadProfileFirstDecreaseDone == false))
            {
                this.numericUpDownReflTime2.Maximum = 999;
                this.numericUpDownStep1Time2.Maximum = 999;
                this.numericUpDownStep2Time2.Maximum = 999;
            }
            else if (!ChangedToZero)
            {
            }
            else if (!this.numericUpDownStep1Time2.Enabled & !this.numericUpDownStep2Time2.Enabled)
            {
                // With both step times disabled, the reflow time alone may take the full 600.
                this.numericUpDownReflTime2.Maximum = 10 * 60;
            }
            else if (this.numericUpDownStep1Time2.Enabled & !this.numericUpDownStep2Time2.Enabled)
            {
                // Each of the two limits is 600 minus the other's value. For example, reflow 350
                // and step 1 200 give a step 1 limit of 250 and a reflow limit of 400.
                this.numericUpDownStep1Time2.Maximum = 10 * 60 - this.numericUpDownReflTime2.Value;
                this.numericUpDownReflTime2.Maximum = 10 * 60 - this.numericUpDownStep1Time2.Value;
                if (this.numericUpDownReflTime2.Value + this.numericUpDownStep1Time2.Value == 10 * 60)
                {
                    MessageBox.Show(STRINGSUMOF, "FlowShow SE", MessageBoxButtons.OK);
                }
            }
            else if (this.numericUpDownStep1Time2.Enabled & this.numericUpDownStep2Time2.Enabled)
            {
                // Each limit is 600 minus the other two values. For example, reflow 300, step 1
                // 200 and step 2 50 give limits of 100, 250 and 350. The message appears once the
                // sum reaches exactly 600. If step 1 is disabled but step 2 is enabled, no branch
                // matches and the limits stay as they are.
                this.numericUpDownStep2Time2.Maximum = 10 * 60 - this.numericUpDownReflTime2.Value - this.numericUpDownStep1Time2.Value;
                this.numericUpDownStep1Time2.Maximum = 10 * 60 - this.numericUpDownReflTime2.Value - this.numericUpDownStep2Time2.Value;
                this.numericUpDownReflTime2.Maximum = 10 * 60 - this.numericUpDownStep1Time2.Value - this.numericUpDownStep2Time2.Value;
                if (this.numericUpDownReflTime2.Value + this.numericUpDownStep1Time2.Value + this.numericUpDownStep2Time2.Value == 10 * 60)
                {
                    MessageBox.Show(STRINGSUMOF, "FlowShow SE", MessageBoxButtons.OK);
                }
            }
            if (!ChangedToZero)
            {
            }
            else
            {
                // The value is stored only while ChangedToZero is true, as with the reflow
                // temperature.
                intReflTime2[Convert.ToByte(this.numericUpDownProfileNumber.Value)] = Convert.ToInt16(this.numericUpDownReflTime2.Value);
            }
        }


        /// <summary>
        /// Stores the selected item's text in strReflRamp2, which fills the REFL POWER column of
        /// the profile export.
        /// </summary>
        private void domainUpDownReflPower2_SelectedItemChanged(System.Object sender, System.EventArgs e)
        {
            strReflRamp2[Convert.ToByte(this.numericUpDownProfileNumber.Value)] = Convert.ToString(this.domainUpDownReflPower2.SelectedItem);
        }

        private void numericUpDownCoolSpeed2_ValueChanged(System.Object sender, System.EventArgs e)
        {
            intCoolSpeed2[Convert.ToByte(this.numericUpDownProfileNumber.Value)] = Convert.ToInt16(this.numericUpDownCoolSpeed2.Value);
        }

        private void numericUpDownCoolTime2_ValueChanged(System.Object sender, System.EventArgs e)
        {
            intCoolTime2[Convert.ToByte(this.numericUpDownProfileNumber.Value)] = Convert.ToInt16(this.numericUpDownCoolTime2.Value);
        }


        /// <summary>
        /// Stores the time mode only. The temperature and time limits that depend on it are applied
        /// on the next value change of those controls.
        /// </summary>
        private void domainUpDownTimeMode2_SelectedItemChanged(System.Object sender, System.EventArgs e)
        {
            strTimeMode2[Convert.ToByte(this.numericUpDownProfileNumber.Value)] = Convert.ToString(this.domainUpDownTimeMode2.SelectedItem);
        }

        /// <summary>
        /// Applies the same limits and the same ChangedToZero-gated storing as
        /// numericUpDownReflTemp2_ValueChanged, but writes to intStep1Temp2.
        /// </summary>
        private void numericUpDownStep1Temp2_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.domainUpDownTimeMode2.SelectedItem == "min")
            {
                this.numericUpDownReflTemp2.Maximum = 220;
                this.numericUpDownStep1Temp2.Maximum = 220;
                this.numericUpDownStep2Temp2.Maximum = 220;
            }
            else if (!ChangedToZero)
            {
            }
            else
            {
                this.numericUpDownReflTemp2.Maximum = 320;
                this.numericUpDownStep1Temp2.Maximum = 320;
                this.numericUpDownStep2Temp2.Maximum = 320;
            }
            if (!ChangedToZero)
            {
            }
            else
            {
                intStep1Temp2[Convert.ToByte(this.numericUpDownProfileNumber.Value)] = Convert.ToInt16(this.numericUpDownStep1Temp2.Value);
            }
        }

        /// <summary>
        /// Adjusts only the step 1 limit, leaving the reflow and step 2 limits to their own
        /// handlers. The 999 case and the ChangedToZero gate work as in
        /// numericUpDownReflTime2_ValueChanged.
        /// </summary>
        private void numericUpDownStep1Time2_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (this.domainUpDownTimeMode2.SelectedItem == "min" | (ReadProfileFirstDecreaseDone == false))
            {
                this.numericUpDownReflTime2.Maximum = 999;
                this.numericUpDownStep1Time2.Maximum = 999;
                this.numericUpDownStep2Time2.Maximum = 999;
            }
            else if (!ChangedToZero)
            {
            }
            else if (!this.numericUpDownStep2Time2.Enabled)
            {
                // With step 2 disabled, step 1 may use whatever remains of 600 after the reflow
                // time. For example, reflow 450 gives a limit of 150.
                this.numericUpDownStep1Time2.Maximum = 10 * 60 - this.numericUpDownReflTime2.Value;
                if (this.numericUpDownReflTime2.Value + this.numericUpDownStep1Time2.Value == 10 * 60)
                {
                    MessageBox.Show(STRINGSUMOF, "FlowShow SE", MessageBoxButtons.OK);
                }
            }
            else if (this.numericUpDownStep2Time2.Enabled)
            {
                // With step 2 enabled, the step 2 time is also subtracted. For example, reflow 300
                // and step 2 100 give a step 1 limit of 200.
                this.numericUpDownStep1Time2.Maximum = 10 * 60 - this.numericUpDownReflTime2.Value - this.numericUpDownStep2Time2.Value;
                if (this.numericUpDownReflTime2.Value + this.numericUpDownStep1Time2.Value + this.numericUpDownStep2Time2.Value == 10 * 60)
                {
                    MessageBox.Show(STRINGSUMOF, "FlowShow SE", MessageBoxButtons.OK);
                }
            }
            if (!ChangedToZero)
            {
            }
            else
            {
                intStep1Time2[Convert.ToByte(this.numericUpDownProfileNumber.Value)] = Convert.ToInt16(this.numericUpDownStep1Time2.Value);
            }
        }


        /// <summary>
        /// Stores the selected step 1 power text in strStep1Ramp2, which fills the STEP1 RAMP
        /// column of the profile export.
        /// </summary>
        private void domainUpDownStep1Power2_SelectedItemChanged(System.Object sender, System.EventArgs e)
        {
            strStep1Ramp2[Convert.ToByte(this.numericUpDownProfileNumber.Value)] = Convert.ToString(this.domainUpDownStep1Power2.SelectedItem);
        }
    }
}

/*
 * Part of the main form: it holds the form's constants, controls and working fields, and when the
 * form is disposed it offers to export a chart that has data and then saves the user's settings.
 * Dispose copies the run-as-admin message into a static field, shows a small Form2 prompt with
 * CSV, Excel and Skip buttons when EmptyChart is false, and then copies checkbox states, channel
 * names, heater delay and ramp setting from the controls into static strings. Those static strings
 * are the only link between the form instance and the static writers, so they must be filled
 * before any settings are written. Dispose passes them on through WriteSettingsXML.
 * WriteSettingsFSS opens a writer on settings.fss and has WriteSettingsToStream join the same
 * strings into one comma-separated line, with CheckCSVString4 quoting the channel names.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ZedGraph;
using Microsoft.Win32.SafeHandles;
using Label = System.Windows.Forms.Label;

namespace FlowShow1
{
    public partial class Form1 : Form
    {
        private const double SMALL = 0.02;
        /// <summary>
        /// ENDOFFLASH minus ENDOFAPPFLASH is 16383 - 14335 = 2048, one more than SIZEOFBOOTFLASH.
        /// The three values stay consistent only if they are changed together.
        /// </summary>
        private const int ENDOFAPPFLASH = 14335;
        private const int SIZEOFBOOTFLASH = 2047;
        private const int ENDOFFLASH = 16383;
        private const int HEXNOOFWORDS = 1;
        private const int HEXADDRESSH = 3;
        private const int HEXADDRESSL = 5;
        private const int HEXENDOFLINE = 7;
        private const int PAGESIZE = 63;

        /// <summary>
        /// Shared between WriteSettingsFSS, which creates, flushes and closes it, and
        /// WriteSettingsToStream, which only writes to it. It is static because both methods are
        /// static.
        /// </summary>
        private static StreamWriter m_SettingsWriter;
        private static string test2 = null;

        /// <summary>
        /// These settings strings are set from the form's controls in Dispose just before saving.
        /// WriteSettingsToStream reads them back in this same order, one field each.
        /// </summary>
        static string registered;
        static string checkboxLeft;
        static string checkboxRight;
        static string checkboxCenter;
        static string checkboxCh1;
        static string checkboxCh2;
        static string checkboxCh3;
        static string checkboxCh4;
        static string checkboxReflReference;
        static string checkboxPrehReference;
        static string nameCh1;
        static string nameCh2;
        static string nameCh3;
        static string nameCh4;
        static string heaterdelaysec;
        static string rampup;
        /// <summary>
        /// Nothing in the code shown assigns this, so it may still be null when the settings line
        /// is built. In that case the last field is written empty.
        /// </summary>
        static string ChosenLanguage;
        /// <summary>
        /// Static copy of STRINGRUNASADMIN that Dispose fills at its start. The static
        /// WriteSettingsFSS shows this copy when writing fails.
        /// </summary>
        static string STRINGRUNASADMIN2;

        private System.Windows.Forms.Button buttonStart1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label reports;
        private System.Windows.Forms.Label labelCenter1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelOvenTime;
        private System.Windows.Forms.Label labelOvenTimeMode1;
        private System.Windows.Forms.Label label7;
        private ZedGraph.ZedGraphControl zg1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button buttonFW;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label labelOvenType2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label labelOvenType1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelOvenAndSerial3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxExtraInfo2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxShortName2;
        private System.Windows.Forms.Label labelReflTime;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelPrehTime;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button buttonRead2;
        private System.Windows.Forms.Button buttonSave2;
        private System.Windows.Forms.Button buttonOpen2;
        private ZedGraph.ZedGraphControl zg2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.RadioButton radioButtonLarge;
        private System.Windows.Forms.RadioButton radioButtonSmall;
        private System.Windows.Forms.RadioButton radioButtonMedium;
        private System.Windows.Forms.NumericUpDown numericUpDownProfileNumber;
        private System.Windows.Forms.CheckBox checkBoxFirmwareUpdates3;
        private System.Windows.Forms.CheckBox checkBoxWhitePapers3;
        private System.Windows.Forms.CheckBox checkBoxSendSN;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox checkBoxCenter1;
        private System.Windows.Forms.CheckBox checkBoxCh41;
        private System.Windows.Forms.CheckBox checkBoxCh31;
        private System.Windows.Forms.CheckBox checkBoxCh21;
        private System.Windows.Forms.CheckBox checkBoxCh11;
        private System.Windows.Forms.CheckBox checkBoxRight1;
        private System.Windows.Forms.CheckBox checkBoxLeft1;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.CheckBox checkBoxReference1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label labelCh41;
        private System.Windows.Forms.Label labelCh31;
        private System.Windows.Forms.Label labelCh21;
        private System.Windows.Forms.Label labelCh11;
        private System.Windows.Forms.Label labelRight1;
        private System.Windows.Forms.Label labelLeft1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label labelExtraInfo1;
        private System.Windows.Forms.Label labelShortName1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label labelStep2Time;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label labelStep1Time;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label labelCoolTime;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button buttonWriteAll2;
        private System.Windows.Forms.Button buttonWriteOne2;
        private System.Windows.Forms.NumericUpDown numericUpDownPrehTemp2;
        private System.Windows.Forms.NumericUpDown numericUpDownPrehTime2;
        private System.Windows.Forms.NumericUpDown numericUpDownReflTime2;
        private System.Windows.Forms.NumericUpDown numericUpDownReflTemp2;
        private System.Windows.Forms.NumericUpDown numericUpDownCoolTime2;
        private System.Windows.Forms.DomainUpDown domainUpDownReflPower2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DomainUpDown domainUpDownStep1Power2;
        private System.Windows.Forms.NumericUpDown numericUpDownStep1Time2;
        private System.Windows.Forms.NumericUpDown numericUpDownStep1Temp2;
        private System.Windows.Forms.NumericUpDown numericUpDownStep2Time2;
        private System.Windows.Forms.NumericUpDown numericUpDownStep2Temp2;
        private System.Windows.Forms.DomainUpDown domainUpDownTimeMode2;
        private System.Windows.Forms.NumericUpDown numericUpDownCoolSpeed2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DomainUpDown domainUpDownStep2Power2;
        private System.Windows.Forms.DomainUpDown domainUpDownMultiZone2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labelPrehTemp1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label labelPrehMin1;
        private System.Windows.Forms.Label labelPrehTime1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label labelReflMin1;
        private System.Windows.Forms.Label labelReflTime1;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label labelReflTemp1;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label labelStep2Min1;
        private System.Windows.Forms.Label labelStep2Time1;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label labelStep2Temp1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label labelStep1Min1;
        private System.Windows.Forms.Label labelStep1Time1;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label labelStep1Temp1;
        private System.Windows.Forms.Label labelStep1Text1;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label labelStep2Power1;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label labelStep1Power1;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label labelCoolMin1;
        private System.Windows.Forms.Label labelCoolTime1;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label labelCoolSpeed1;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label labelMultiZone1;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label labelReflPower1;
        private System.Windows.Forms.Label labelMinuteMode1;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelStep2Text1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBoxPrehReference1;
        private System.Windows.Forms.Label labelStatus2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelCurrentDatabase2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label labelDatabasePath;
        private System.Windows.Forms.Label labelCurrentProfileNumber1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label labelRegistered2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label labelCh11Name;
        private System.Windows.Forms.Label labelCh41Name;
        private System.Windows.Forms.Label labelCh31Name;
        private System.Windows.Forms.Label labelCh21Name;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label labelTick3;
        private System.Windows.Forms.Label labelCross3;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label labelSerialNumber3;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Button buttonCalibrate3;
        private System.Windows.Forms.Label labelStatusText3;
        private System.Windows.Forms.Label labelStatus3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label labelFrameStatus2;
        private System.Windows.Forms.Timer timerFrame2;
        private System.Windows.Forms.Label labelFrame3;
        private System.Windows.Forms.Timer timerFrame3;
        private System.Windows.Forms.Button buttonLanguage3;
        private System.Windows.Forms.Label label57;


        /// <summary>
        /// Working state for the running oven session and the chart, shared across the form's event
        /// handlers.
        /// </summary>
        int channel;
        int currenttime;
        int seconds;
        int seconds2;
        int minutes;
        int MinuteCounter;
        string OvenType1Str;
        int readDataByte;
        string dataToWrite;
        string ProfileNoToBeReadStr;
        byte ProfileNoToBeReadbyte;
        byte ProfileNoToBeWrittenbyte;
        byte ProfileNoToBeReadbyte2;
        double zg1ScaleMaxBackup;
        byte i;
        int i2;
        byte ProfNumber;
        bool AutoStartCheckedBackup;
        bool SetProfileAsCurrent = false;
        int rampup_ones;
        double rampup_decimals;
        string ShortNameReadStr;

        /// <summary>
        /// Chart points for the current run. The CSV and Excel export handlers wired up in Dispose
        /// work from the form's chart data.
        /// </summary>
        PointPairList m_pointPairList = new PointPairList();
        StreamWriter m_CSVWriter; // The stream object to write the CSV output to
        long mFileSize;
        int pages;
        int remainder;
        int mHandle = 0;
        int tempint = 0;

        string Password = null;
        int Ver;

        string PFmodelConnected;
        string PFmodelFirmware;

        /// <summary>
        /// Flash address and hex-line parsing state, kept as fields so that it persists between
        /// steps of a firmware transfer.
        /// </summary>
        int AddressFlash;
        int HexLine;
        int HexLineChar;
        int WordCounter;
        byte AddressFlashL;
        byte AddressFlashH;
        byte AddressFlashLBefore;
        byte AddressFlashHBefore;
        int NoOfPages;
        int Percents;

        /// <summary>
        /// Split lines of a hex file and the fields parsed from the current line: length, address,
        /// end-of-file marker, checksum and data byte.
        /// </summary>
        string[] HexLineArray;
        string[][] test3;
        string HexChar;
        string HexYes;
        int HexLengthInt;
        int HexAddressInt;
        int HexEndOfFileInt;
        int HexCheckSum;
        int HexByte;

        bool RegistrationExpired;

        /// <summary>
        /// Excel interop objects for the chart export that the Excel button in the Dispose prompt
        /// starts.
        /// </summary>
        Microsoft.Office.Interop.Excel.Application xlApp;
        Microsoft.Office.Interop.Excel.Workbook xlWorkBook;
        Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet;

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // The copy is made first so that the message is available to the catch blocks below
            // and in WriteSettingsFSS.
            STRINGRUNASADMIN2 = STRINGRUNASADMIN;

            // The export prompt appears only when the chart holds data. Setting EmptyChart to true
            // at the end of this block means a second pass through Dispose skips the prompt.
            if (EmptyChart == false)
            {
                Form2.Size = new System.Drawing.Size(300, 165);
                Form2.Text = "GALDELIO FlowShow SE";
                Form2.ShowIcon = false;

                // The three buttons are 83 px wide and sit at x = 12, 101 and 190. That leaves a 6
                // px gap between them (12 + 83 + 6 = 101), and the right edge falls at 273, inside
                // the 300 px wide dialog.
                Button buttonToCSV4 = new Button();
                buttonToCSV4.Text = STRINGTOCSV;
                buttonToCSV4.Name = "buttonToCSV4";
                buttonToCSV4.TabIndex = 0;
                buttonToCSV4.UseVisualStyleBackColor = true;
                buttonToCSV4.Size = new System.Drawing.Size(83, 39);
                buttonToCSV4.Location = new System.Drawing.Point(12, 76);
                Form2.Controls.Add(buttonToCSV4);
                // Each button is wired to a handler on this form, so the export runs with this
                // form's chart and fields while Form2 is still open.
                buttonToCSV4.Click += new EventHandler(this.ShowSaveAsForExportCSV);

                Button buttonToExcel4 = new Button();
                buttonToExcel4.Text = STRINGTOEXCELCHART;
                buttonToExcel4.Name = "buttonToExcel4";
                buttonToExcel4.TabIndex = 1;
                buttonToExcel4.UseVisualStyleBackColor = true;
                buttonToExcel4.Size = new System.Drawing.Size(83, 39);
                buttonToExcel4.Location = new System.Drawing.Point(101, 76);
                Form2.Controls.Add(buttonToExcel4);
                buttonToExcel4.Click += new EventHandler(this.ExportToXLS);

                Button buttonSkip4 = new Button();
                buttonSkip4.Text = STRINGSKIP;
                buttonSkip4.Name = "buttonSkip4";
                buttonSkip4.TabIndex = 2;
                buttonSkip4.UseVisualStyleBackColor = true;
                buttonSkip4.Size = new System.Drawing.Size(83, 39);
                buttonSkip4.Location = new System.Drawing.Point(190, 76);
                Form2.Controls.Add(buttonSkip4);
                buttonSkip4.Click += new EventHandler(this.Skip);

                // A bold heading across almost the full dialog width asks how the data should be
                // saved, above the button row that starts at y = 76.
                Label label = new System.Windows.Forms.Label();
                label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                label.Location = new System.Drawing.Point(3, 15);
                label.Name = "label1";
                label.Size = new System.Drawing.Size(275, 54);
                label.TabIndex = 3;
                label.Text = STRINGHOWDOYOUWANT;
                label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                Form2.Controls.Add(label);

                // ShowDialog does not return until Form2 is closed or hidden by one of its three
                // buttons. Closing it by its title bar skips the export, as Skip does.
                Form2.ShowDialog();
                if (CloseForm2 == false)
                {
                    Skip(Form2, EventArgs.Empty);
                }
                while (Form2.Visible == true) { this.Enabled = false; }
                while (CloseForm2 == false) { };
                // CloseForm2 is reset after hiding the dialog, so the flag does not carry over
                // into the next time Form2 is shown.
                Form2.Hide();
                CloseForm2 = false;

                EmptyChart = true;
            }

            //save settings to XML file
            registered = textBox3.Text;
            // Convert.ToString on a bool gives "True" or "False". A reader of the settings must
            // parse these words, not 1 or 0.
            checkboxLeft = Convert.ToString(checkBoxLeft1.Checked);
            checkboxRight = Convert.ToString(checkBoxRight1.Checked);
            checkboxCenter = Convert.ToString(checkBoxCenter1.Checked);
            checkboxCh1 = Convert.ToString(checkBoxCh11.Checked);
            checkboxCh2 = Convert.ToString(checkBoxCh21.Checked);
            checkboxCh3 = Convert.ToString(checkBoxCh31.Checked);
            checkboxCh4 = Convert.ToString(checkBoxCh41.Checked);
            checkboxPrehReference = Convert.ToString(checkBoxPrehReference1.Checked);
            checkboxReflReference = Convert.ToString(checkBoxReference1.Checked);
            // The channel names are taken from the label text as shown. They may contain commas or
            // quotes, which is why the CSV writer passes them through CheckCSVString4.
            nameCh1 = labelCh11Name.Text;
            nameCh2 = labelCh21Name.Text;
            nameCh3 = labelCh31Name.Text;
            nameCh4 = labelCh41Name.Text;
            // The heater delay and the ramp setting are stored as text in their default string
            // form.
            heaterdelaysec = Convert.ToString(ColdHeaterSeconds);
            rampup = Convert.ToString(OptimizedRamp);

            // Any exception while writing the settings shows the message; the components and
            // base disposal below run all the same.
            try
            {
                WriteSettingsXML();
            }
            catch (Exception)
            {
                MessageBox.Show(STRINGRUNASADMIN2, "FlowShow SE", MessageBoxButtons.OK);
            }

            // Components are disposed only on an explicit Dispose. Base disposal then runs in both
            // cases, after the settings have been saved.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }

        /// <summary>
        /// Writes the settings file settings.fss.
        /// The folder tests run in order, so "Program Files (x86)" wins over "Program Files"
        /// when both exist. "Programme" and "Programme (x86)" cover systems where that folder has a
        /// localised name. If none of them exists, the last path is used anyway and the write then
        /// fails into the catch below.
        /// </summary>
        private static void WriteSettingsFSS()
        {

            // Every failure in this block ends in the catch below. That includes a missing folder,
            // no write access, or a null channel name reaching CheckCSVString4.
            try
            {
                //path
                string STRINGPATH;
                if (System.IO.Directory.Exists("c:\\Program Files (x86)") == true)
                { STRINGPATH = "c:\\Program Files (x86)\\GALDELIO Laser & Electronics\\FlowShow SE"; }
                else if (System.IO.Directory.Exists("c:\\Programme") == true)
                { STRINGPATH = "c:\\Programme\\GALDELIO Laser & Electronics\\FlowShow SE"; }
                else if (System.IO.Directory.Exists("c:\\Programme (x86)") == true)
                { STRINGPATH = "c:\\Programme (x86)\\GALDELIO Laser & Electronics\\FlowShow SE"; }
                else if (System.IO.Directory.Exists("c:\\Program Files") == true)
                { STRINGPATH = "c:\\Program Files\\GALDELIO Laser & Electronics\\FlowShow SE"; }
                else { STRINGPATH = "c:\\Program Files\\GALDELIO Laser & Electronics\\FlowShow SE"; }


                // This StreamWriter constructor creates the file or overwrites an existing one, so
                // each save replaces the whole settings line rather than appending to it.
                m_SettingsWriter = new StreamWriter(STRINGPATH + "\\settings.fss");
                // WriteSettingsToStream reads m_SettingsWriter, so the writer has to be assigned
                // before this call.
                WriteSettingsToStream();
                // Flush, Close and Dispose run in this order only after the whole line has been
                // written without error.
                m_SettingsWriter.Flush();
                m_SettingsWriter.Close();
                m_SettingsWriter.Dispose();
            }
            catch (Exception)
            {
                // The message box has only an OK button, and the method ends after it either way,
                // so the file is simply not saved.
                if (MessageBox.Show(STRINGRUNASADMIN2, "FlowShow SE", MessageBoxButtons.OK) == System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }

        }

        /// <summary>
        /// Writes all settings as one line of 17 comma-separated fields with no line break. The
        /// field order and count are the file format, so a reader of settings.fss must split them
        /// in this same order. A channel name is quoted when it holds a comma or a quote. A null
        /// static field adds nothing through string concatenation and leaves an empty field, for
        /// example when ChosenLanguage was never set.
        /// </summary>
        private static void WriteSettingsToStream()
        {
            // Reads the shared static writer, which WriteSettingsFSS has to open first.
            m_SettingsWriter.Write
            (
                registered + ","
                + checkboxLeft + ","
                + checkboxRight + ","
                + checkboxCenter + ","
                + checkboxCh1 + ","
                + checkboxCh2 + ","
                + checkboxCh3 + ","
                + checkboxCh4 + ","
                + checkboxPrehReference + ","
                + checkboxReflReference + ","
                + CheckCSVString4(nameCh1) + ","
                + CheckCSVString4(nameCh2) + ","
                + CheckCSVString4(nameCh3) + ","
                + CheckCSVString4(nameCh4) + ","
                + heaterdelaysec + ","
                + rampup + ","
                + ChosenLanguage
            );

        }
        
        /// <summary>
        /// Quotes a CSV field only when it needs quoting and leaves it unchanged otherwise. For
        /// example, Ch1 stays Ch1, a,b becomes "a,b", and say "hi" becomes "say ""hi""". The
        /// argument must not be null, because IndexOfAny is called on it directly.
        /// </summary>
        private static string CheckCSVString4(string _string)
        {
            // Adds leading and trailing quotes with escaped characters when needed
            string returnString = _string;
            // Check to see if leading/trailing " is needed
            if (_string.IndexOfAny("\",\n\r".ToCharArray()) > -1)
            {
                // Replace " characters with ""
                returnString = "\"" + _string.Replace("\"", "\"\"") + "\"";
            }
            // Doubling each quote before wrapping the field keeps an inner quote from ending the
            // field early.
            return returnString;
        }
    }
}

/*
 * Holds the shared state of the main oven-monitoring form: a constructor, and the fields that the
 * form's other partial-class files read and write. Text shown to the user is kept in private,
 * non-readonly string fields, so code can reassign them at runtime. The form also keeps fixed-size
 * sample buffers for nine temperature readings, seven 10000-entry channel logs, and thirty-slot
 * profile tables. It holds one FTDI device object with its status and byte counters, and byte
 * buffers for USB reads and for firmware hex data. Every field initializer runs before the
 * constructor body, so all of these objects exist by the time InitializeComponent runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZedGraph;
using FTD2XX_NET;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO.Ports;//serial port
using System.Runtime.InteropServices;//used for hex format conversion
using System.Diagnostics;
using Microsoft.VisualBasic.FileIO;//registration



namespace FlowShow1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// This is the designer container field. It starts null and is only set if some code
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The field initializers create these three helper forms and the language combo box once
        /// for each Form1 instance, before the constructor runs. This means they are never null,
        /// even before InitializeComponent.
        /// </summary>
        Form Form2 = new Form();
        Form Form3 = new Form();
        Form FormLanguage = new Form();
        ComboBox ComboBoxLanguage = new ComboBox();
        /// <summary>
        /// Only indices 0–8 are valid here; index 9 throws IndexOutOfRangeException. The
        /// temperature2 array below has 8 slots, 0–7.
        /// </summary>
        double[] temperature = new double[9];
        /// <summary>
        /// There are seven parallel logs, one for each channel, matching the
        /// Center/Left/Right/CH1–CH4 captions below. Each log holds 10000 doubles (indices 0–9999),
        /// and writing index 10000 throws. All entries start at 0.0.
        /// </summary>
        double[] temperatureLogCenter = new double[10000];
        double[] temperatureLogLeft = new double[10000];
        double[] temperatureLogRight = new double[10000];
        double[] temperatureLogCH1 = new double[10000];
        double[] temperatureLogCH2 = new double[10000];
        double[] temperatureLogCH3 = new double[10000];
        double[] temperatureLogCH4= new double[10000];
        double[] temperature2 = new double[8];

        /// <summary>
        /// The user-facing strings start with these English values. They are plain instance fields
        /// rather than const or readonly, so assigning new text to them at runtime is allowed.
        /// </summary>
        private string STRINGTOCSV = "to CSV";
        private string STRINGTOEXCELCHART = "to Excel chart";
        private string STRINGSKIP = "Skip";
        private string STRINGHOWDOYOUWANT = "How do you want to save the recorded profile?";
        private string STRINGPROFILERECORDING = " profile recording\n";
        /// <summary>
        /// The phase names run WARMUP, PREHEAT, STEP1, STEP2, REFLOW, COOLDOWN. The later label
        /// sets (PREH/STEP1/STEP2/REFL/COOL) use the same stage names.
        /// </summary>
        private string STRINGWARMUP = "WARMUP";       
        private string STRINGPREHEAT = "PREHEAT";       
        private string STRINGSTEP1 = "STEP1";       
        private string STRINGSTEP2 = "STEP2";       
        private string STRINGREFLOW = "REFLOW";       
        private string STRINGCOOLDOWN = "COOLDOWN";       
        private string STRINGSTART = "Start the oven's profile first or enable Autostart";
        private string STRINGRECORDINGFINISHED = "RECORDING FINISHED";       
        private string STRINGRECORDINGSTOPPED = "Recording of the profile has been stopped. Oven's process is still active!";
        private string STRINGWARNING = "Warning";       
        private string STRINGCENTER = "Center";       
        private string STRINGLEFT = "Left";       
        private string STRINGRIGHT = "Right";       
        private string STRINGCH1 = "CH1";       
        private string STRINGCH2 = "CH2";       
        private string STRINGCH3 = "CH3";       
        private string STRINGCH4 = "CH4";       
        private string STRINGREFLREF = "Refl reference";       
        private string STRINGPREHREF = "Preh reference";       
        private string STRINGTEMPERATURE = "Temperature";       
        private string STRINGREFERENCE = "Reference";       
        /// <summary>
        /// These colon-terminated keys name each profile parameter in uppercase: short name, extra
        /// info, temperatures, times, powers, cool settings and the two mode flags.
        /// </summary>
        private string STRINGSHORTNAME = "SHORT NAME:";
        private string STRINGEXTRAINFO = "EXTRA INFO:";
        private string STRINGPREHTEMP = "PREH TEMP:";
        private string STRINGPREHTIME = "PREH TIME:";
        private string STRINGSTEP1TEMP = "STEP1 TEMP:";
        private string STRINGSTEP1TIME = "STEP1 TIME:";
        private string STRINGSTEP1POWER = "STEP1 POWER:";
        private string STRINGSTEP2TEMP = "STEP2 TEMP:";
        private string STRINGSTEP2TIME = "STEP2 TIME:";
        private string STRINGSTEP2POWER = "STEP2 POWER:";
        private string STRINGREFLTEMP = "REFL TEMP:";
        private string STRINGREFLTIME = "REFL TIME:";
        private string STRINGREFLPOWER = "REFL POWER:";
        private string STRINGCOOLSP = "COOL SP:";
        private string STRINGCOOLTIME = "COOL TIME:";
        private string STRINGMULTIZONE = "MULTI ZONE";
        private string STRINGTIMEMODE = "TIME MODE";
        /// <summary>
        /// These are column captions. The time column comes first, followed by one temperature
        /// column for each of the seven channels in the same order as the log arrays above.
        /// </summary>
        private string STRINGTIMES = "Time(s)";
        private string STRINGCENTERC = "CENTER(°C)";
        private string STRINGLEFTC = "LEFT(°C)";
        private string STRINGRIGHTC = "RIGHT(°C)";
        private string STRINGCH1C = "CH1(°C)";
        private string STRINGCH2C = "CH2(°C)";
        private string STRINGCH3C = "CH3(°C)";
        private string STRINGCH4C = "CH4(°C)";
        private string STRINGNODEVICE = "No device connected";
        private string STRINGCOMMUNICATION = "Communication failed!";
        private string STRINGOPENFAILED = "Open failed! Connect the ProtoFlow.";
        private string STRINGDISCONNECTPROTOMAT = "Disconnect the ProtoMat from USB if connected.";            
        private string STRINGTIMEMIN = "Time(min)";            
        private string STRINGDEVICEDISCONNECTED = "Device disconnected";            
        private string STRINGUNREGISTERED = "Unregistered";      
        private string STRINGREGISTERED = "Registered";      
        /// <summary>
        /// Both start captions are padded with trailing spaces, and STRINGSTOPLONG is too. The
        /// padding is part of the value, so trimming these strings changes the text displayed.
        /// </summary>
        private string STRINGSTARTRUNNING = "Start...        ";
        private string STRINGSTARTRUNNING2 = "Start           ";
        private string STRINGCONNECTED = " connected";            
        private string STRINGLOADINGDEVICE = "Loading device data";            
        private string STRINGDATABASENOTSAVED = "Current database not saved.";            
        private string STRINGPROFILESOPENED = "Profiles opened from file.";            
        private string STRINGCANNOTREADPROFILERECORDING = "Cannot read profiles during profile recording. Stop the recording first.";            
        private string STRINGPROFILESREAD = "Profiles read.";            
        private string STRINGCANNOTSAVEPROFILERECORDING = "Cannot save profile during profile recording. Stop the recording first.";            
        /// <summary>
        /// The 0–29 range stated here matches the 30-slot profile arrays further down. Profile
        /// number 29 maps to the last index, and 30 would be out of range.
        /// </summary>
        private string STRINGTYPEDOWNPROFNUMBER = "Type down the profile number to be written(0-29). Profile will be set as current.";
        private string STRINGVALUE = "Value should be between 0 and 29. Writing aborted.";
        private string STRINGPROFILEWRITTEN = "Profile written.";
        private string STRINGCANNOTSAVEPROFILESRECORDING = "Cannot save profiles during profile recording. Stop the recording first.";
        private string STRINGCANNOTSAVEALLOVENACTIVE = "Cannot save profiles while the oven is still active. Finish the current profile first.";
        /// <summary>
        /// This is a fragment pair that reads as a sentence when a profile number sits between the
        /// two parts. For example, "Writting profile " + 7 + ". Wait..." gives "Writting profile 7.
        /// Wait...". The leading and trailing spaces are part of the values.
        /// </summary>
        private string STRINGWRITTINGPROFILE = "Writting profile ";
        private string STRINGWRITTINGPROFILEWAIT = ". Wait...";    
        private string STRINGPROFILESWRITTEN = "Profiles written.";
        private string STRINGEXPORTDATACSV = "Export Data as CSV";
        private string STRINGEXPORTDATAEXCEL = "Export data to Excel(create chart)";
        private string STRINGZOOMOUT = "Zoom-out";
        private string STRINGSETZOOMTOFITCHART = "Set zoom to fit chart";
        private string STRINGCSVSAVED = "CSV File Saved";
        private string STRINGFSPSAVED = "FSP File Saved";
        private string STRINGPROFILESSAVED = "Profiles saved to file.";
        private string STRINGCOMMACANNOTBEUSED = "Comma(,) cannot be used. Space has been used instead.";
        private string STRINGUPGRADINGFIRMWARE = "Upgrading firmware. Please wait!";
        private string STRINGUPGRADINGDONE = "Upgrading done. ProtoFlow S/E restarted.";
        /// <summary>
        /// The 5-character limit appears both in the prompt and in the error text on the next line.
        /// If one changes, the other has to change with it to stay consistent.
        /// </summary>
        private string STRINGTYPEDOWNCHNAME = "Type down the channel name (max. 5 characters):";
        private string STRINGNAMESHOULDBE = "Name should be max. 5 characters long";
        private string STRINGTRIALEXCEEDED = "30-day trial period exceeded! Please register to receive the licence.";
        private string STRINGTURNOFFANDCONFIRM = "Turn OFF the oven and confirm by clicking OK";
        /// <summary>
        /// The embedded \n ends the first line, so the instructions that follow start on a new
        /// line.
        /// </summary>
        private string STRINGPUTTHEOVEN = "Put the oven into boot mode \n";
        private string STRINGTURNONANDPRESS = "(Turn ON the oven and press adequate arrow key  within 1 sec. Oven confirms the boot mode with OK). Please select:";
        private string STRINGDOWNFORMAIN = "- DOWN for Main program upgrade";
        private string STRINGUPFORHEATING = "- UP for Heating control upgrade";
        private string STRINGPRESSTHEBUTTON = "Press the adequate button below to start the select firmware. ";
        private string STRINGUPGRADETAKES = "Upgrade takes up to 10 min, main menu is shown when upgrade is successfully finished.";
        private string STRINGOPTIMIZATIONRUNS = "Optimization runs one profile to get a device specific ramp rate, which is included in Profile assistant to precisely set the parameters.";
        private string STRINGTURNONTHEOVENOPTIMIZE = "Turn ON the oven and confirm the optimization.";
        private string STRINGCANNOTUSEOPTIMIZE = "FlowShow SE cannot be used during optimization. Check ocassionally to confirm opening/closing the drawer after the WARMUP.";
        private string STRINGOPTIMIZATIONINPROGRESS = "Optimization in progress. Do not turn off the oven. Please wait.";
        /// <summary>
        /// This fragment pair wraps a value in parentheses. With 0.9 between the parts, the result
        /// reads "Inappropriate ramp-up rate(0.9). Default ramp has been used instead. Contact
        /// GALDELIO support!" The restoring-backup pair on the following lines works the same way.
        /// </summary>
        private string STRINGINAPPROPRIATERAMP = "Inappropriate ramp-up rate(";
        private string STRINGDEFAULTRAMP = "). Default ramp has been used instead. Contact GALDELIO support!";
        private string STRINGRESTORINGBACKUP = "Restoring backup(";
        private string STRINGPLEASEWAIT = "). Please wait...";
        private string STRINGOPTIMIZATIONDONE = "Optimization done. Ramp rate has been added to Profiling assistant.";
        private string STRINGUPGRADEFAILED = "Upgrade failed --> Please restart procedure!";
        /// <summary>
        /// The percentage fragment pair reads "Upgrading firmware. 40% done. Please wait." when 40
        /// is placed between the two parts.
        /// </summary>
        private string STRINGUPGRADINGFIRMWARE2 = "Upgrading firmware. ";
        private string STRINGPERCENTDONE = "% done. Please wait.";
        private string STRINGERASEDONE = "Erase done.";
        private string STRINGPROFILERECORDINGTAB = "Profile recording";
        private string STRINGBUILTIN = "Built-in sensors";
        private string STRINGCURRENTOVENPROFILE = "Current oven profile";
        /// <summary>
        /// The \r\n splits this caption over two lines. The autostart caption further down uses the
        /// same technique.
        /// </summary>
        private string STRINGPREHEATREFERENCE = "Preheat\r\nreference";
        /// <summary>
        /// The Step1/Step2 captions end with "T=" and contain inner padding, so any value appended
        /// after them follows the equals sign directly.
        /// </summary>
        private string STRINGSTEP2TEMPIS = "Step2           T=";
        private string STRINGMULTIZONE2 = "MultiZone";
        private string STRINGPREHEAT2 = "Preheat";
        private string STRINGCOOLDOWN2 = "Cooldown";
        private string STRINGREFLOW2 = "Reflow";
        private string STRINGSTEP1TEMPIS = "Step1           T=";
        private string STRINGDESCRIPTION = "description";
        private string STRINGMEASUREMENT = "Measurement";
        private string STRINGEXTRAINFO2 = "Extra info";
        private string STRINGSHORTNAME2 = "Short name";
        private string STRINGREFLOWREFERENCE = "Reflow reference";
        private string STRINGAUTOSTART = "Autostart\r\n(REGISTER)";
        private string STRINGSTATUS = "Status";
        private string STRINGPROCESSTIME = "Process time";
        private string STRINGSTOPLONG = "Stop           ";
        private string STRINGPROFILERECORDER = "Profile recorder";
        private string STRINGPROFILEPROGRAMMING = "Profile programming";
        private string STRINGADMIN = "Admin";
        private string STRINGPROFILINGASSISTANT = "Profiling assistant";
        private string STRINGACTIVEDATABASE = "Active database:";
        private string STRINGNODATABASE = "No database:";
        private string STRINGTIMEMODE2 = "Time mode";
        private string STRINGCOOLTIME2 = "Cool time";
        private string STRINGCOOLSPEED2 = "Cool speed";
        private string STRINGSTEP2POWER2 = "Step 2 power";
        private string STRINGSTEP2TIME2 = "Step 2 time";
        private string STRINGSTEP2TEMP2 = "Step 2 temp";
        private string STRINGSTEP1POWER2 = "Step 1 power";
        private string STRINGSTEP1TIME2 = "Step 1 time";
        private string STRINGSTEP1TEMP2 = "Step 1 temp";
        private string STRINGPCBSIZE = "PCB SIZE";
        private string STRINGLARGE = "LARGE";
        private string STRINGMEDIUM = "MEDIUM";
        private string STRINGSMALL = "SMALL";
        private string STRINGPROFILENUMBER = "Profile number";
        private string STRINGREFLPOWER2 = "Refl power";
        private string STRINGREFLTIME2 = "Refl time";
        private string STRINGREFLTEMP2 = "Refl temp";
        private string STRINGPREHTIME2 = "Preh time";
        private string STRINGPREHTEMP2 = "Preh temp";
        private string STRINGWRITEONE = "Write one ";
        private string STRINGWRITEALL = "Write all ";
        private string STRINGDRAW = "Draw ";
        private string STRINGOPEN = "Open";
        private string STRINGREADALL = "Read all ";
        private string STRINGSAVE = "Save ";
        private string STRINGSERIALNUMBER = "Serial number";
        private string STRINGFIRMWAREANDSOFTWARE = "Firmware and software updates";
        private string STRINGWHITEPAPERS = "White papers";
        private string STRINGSENDSN = "send SN";
        private string STRINGREGISTERTOGAIN = "Register to gain some benefits (up-to-date firmware upgrades, technical documents, newsletter, etc.):";
        private string STRINGREGISTRATIONKEY = "REGISTRATION KEY:";
        private string STRINGOPTIMIZE = "Optimize ";
        private string STRINGHELP = "Help ";
        private string STRINGEMAIL = "Email ";
        private string STRINGSEND = "Send ";
        private string STRINGFIRMWARE = "Firmware ";
        /// <summary>
        /// 600 s is the cap on REFLOW + STEP1 + STEP2 time. For example, 300 + 200 + 150 = 650 s
        /// breaks the stated rule, while 300 + 200 + 100 = 600 s stays within it.
        /// </summary>
        private string STRINGSUMOF = "Sum of REFLOW, STEP1 and STEP2 time shouldn't be longer than 600s.";
        private string STRINGRUNASADMIN = "Settings could not be saved. Please, set the FlowShow SE to run as administrator and restart the program.";
        private string STRINGCOPY = "Copy";
        private string STRINGPAGESETUP = "Page Setup";
        private string STRINGPRINT = "Print...";
        private string STRINGSHOWVALUES = "Show Point Values";
        private string STRINGCANNOTREAD = "Cannot read profiles while the oven is still active. Finish the current profile first.";
        private string STRINGCANNOTSAVE = "Cannot save profiles while the oven is still active. Finish the current profile first.";
        private string STRINGCANNOTUPGRADE = "Cannot upgrade firmware while the oven is still active. Finish the current profile first.";
        private string STRINGCANNOTSAVEOPTIMIZE = "Cannot start optimization while the oven is still active. Finish the current profile first.";

        private string STRINGLANGUAGE = "Language";

        bool GoOut = true;
        /// <summary>
        /// In FTD2XX_NET, byte counts and device counts are passed to the driver as uint by
        /// reference. These counters are therefore uint, and they start at zero.
        /// </summary>
        uint numBytesToRead = 0;
        uint ftdiDeviceCount = 0;       
        /// <summary>
        /// This single FTDI object is shared by the whole form, so every open, read and write goes
        /// through the same device handle.
        /// </summary>
        FTDI myFtdiDevice = new FTDI();
        /// <summary>
        /// FT_STATUS is an enum, so the default-constructed value is 0, which is FT_OK in
        /// FTD2XX_NET. The status reads as OK until a driver call stores another value.
        /// </summary>
        FTDI.FT_STATUS ftStatus = new FTDI.FT_STATUS();
        bool OvenConnectedBool = false;
        int RedrawChart = 1;
        uint ProtoflowDeviceIndex = 0;
        bool OvenIsRegistered = false;
        int SelectedProfileNumber = 0;
        uint numBytesWritten = 0;
        uint numBytesRead = 0;
        /// <summary>
        /// This is a 32768-byte receive buffer. It is allocated once and reused, so it keeps bytes
        /// from earlier reads until they are overwritten.
        /// </summary>
        byte[] readData = new byte[32768];
        /// <summary>
        /// This one-byte buffer sends a single byte through the FTDI write call.
        /// </summary>
        byte[] dataToWriteTest = new byte[1];
        bool StartRecording=false;
        bool EmptyChart = true;
        /// <summary>
        /// These close/refresh flags all start false, and GoOut starts true.
        /// </summary>
        bool CloseForm2 = false;
        bool CloseForm3 = false;
        bool CloseFormSkip3 = false;
        bool CloseFormLanguage = false;
        bool CloseComboBoxLanguage = false;
        bool RefreshLanguage= false;
        bool FirstRefreshLanguage = false;
        /// <summary>
        /// The serial number, its prefix and the connection text start empty rather than null, so
        /// they can be concatenated or compared before a device is found.
        /// </summary>
        string stringOvenSerial = "";
        string stringOvenSerialPrefix = "";
        string OvenConnected = "";
        int NumberOfDigits = 0;
        /// <summary>
        /// OptimizedRamp starts at 1.210. The value stays at this default until another value is
        /// assigned to it.
        /// </summary>
        double OptimizedRamp = 1.210;
        /// <summary>
        /// ColdHeaterSeconds starts at 5.
        /// </summary>
        int ColdHeaterSeconds = 5;
        bool OptimizationActive = false;
        /// <summary>
        /// These are parallel arrays with one slot per profile. The same index in each array
        /// describes one profile, for indices 0–29. The int slots start at 0 and the string slots
        /// start as null, so code reading an unfilled profile sees zeros and nulls. The arrays must
        /// all stay 30 long together.
        /// </summary>
        string[] strShortNameReadStr2 = new string[30];
        string[] strExtraInfoReadStr2 = new string[30];
        int[] intPrehTemp2 = new int[30];
        int[] intPrehTime2 = new int[30];
        int[] intReflTemp2 = new int[30];
        int[] intReflTime2 = new int[30];
        /// <summary>
        /// Ramp, time-mode and multi-zone values are stored as strings, unlike the int temperatures
        /// and times next to them.
        /// </summary>
        string[] strReflRamp2 = new string[30];
        int[] intStep1Temp2 = new int[30];
        int[] intStep1Time2 = new int[30];
        string[] strStep1Ramp2 = new string[30];
        int[] intStep2Temp2 = new int[30];
        int[] intStep2Time2 = new int[30];
        string[] strStep2Ramp2 = new string[30];
        int[] intCoolSpeed2 = new int[30];
        int[] intCoolTime2 = new int[30];
        string[] strTimeMode2 = new string[30];
        string[] strMultiZone2 = new string[30];
        bool ReadProfileFirstDecreaseDone = false;
        bool ChangedToZero = false;

        /// <summary>
        /// This is a 150000-byte buffer for hex file data. It is allocated once for each form, and
        /// its content persists between uses until overwritten.
        /// </summary>
        byte[] HexFileArray = new byte[150000];

        byte SelectedAVR=0;
        int j = 0;
        /// <summary>
        /// Each list entry is one string array. The list starts empty and is never null.
        /// </summary>
        List<string[]> parsedData = new List<string[]>();
        int charcount = 0;
        int linecount = 0;
        /// <summary>
        /// HexDataInt holds 16 ints, indices 0–15.
        /// </summary>
        int[] HexDataInt = new int[16];
        int EndOfLine = 0;
        int flashpages = 0;

        /// <summary>
        /// The field initializers above have already run by the time this constructor body
        /// executes. The helper forms, the FTDI object and all the buffers therefore exist before
        /// InitializeComponent builds the controls.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These five values start as plain field-name words until code assigns them.
        /// </summary>
        string valueSalutation = "salutation";
        string valueName = "name";
        string valueSurname = "surname";
        string valueCompany = "company";
        string valueCountry = "country";

        /// <summary>
        /// One OpenFileDialog is created for each form and reused. Settings such as its filter or
        /// last path carry over between uses unless they are reset.
        /// </summary>
        OpenFileDialog openFileDialog1 = new OpenFileDialog();
        /// <summary>
        /// System.Reflection.Missing.Value is the object that COM interop accepts for an omitted
        /// optional argument. Excel interop methods have many optional parameters, and this field
        /// lets callers pass it for each parameter they skip.
        /// </summary>
        object misValue = System.Reflection.Missing.Value;

    }
}

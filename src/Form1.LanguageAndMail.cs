/*
 * Localizes the main window and mails registration details. ReadLanguageXML can first show a
 * language picker. It then builds the path of a per-language XML file from ChosenLanguage and
 * copies the text of each recognized element into the string field of the same name. Finally it
 * writes those fields into the captions of the tabs, labels, check boxes and buttons. The language
 * button sets RefreshLanguage and calls ReadLanguageXML, which clears the flag after the picker
 * closes. The registration handler mails the captions of the checked benefit boxes, so its message
 * carries whatever interface language was loaded last, and InputBox is a standalone modal text
 * prompt that returns the dialog result together with the typed text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using FTD2XX_NET;

using System.Xml;

using System.Net.Mail;

using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace FlowShow1
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// ChosenLanguage is read only after the optional picker has closed, so any change made
        /// while the picker is open takes effect in this same call. The many string fields are
        /// instance state shared with the rest of the form; a call that loads no file leaves them
        /// exactly as they were.
        /// </summary>
        private void ReadLanguageXML()
        {
            // The picker is built and shown only on request; without the flag the method skips
            // straight to reloading the file for the current ChosenLanguage and relabelling the
            // controls, with no question to the user.
            if (RefreshLanguage)
            {
                // The fixed 300 x 190 size fits the controls placed below: the combo box spans x
                // 12 to 271 (12 + 259) and the OK button x 110 to 180 (110 + 70).
                FormLanguage.Size = new Size(300, 190);
                FormLanguage.Text = "GALDELIO FlowShow SE";
                FormLanguage.ShowIcon = false;
                FormLanguage.StartPosition = FormStartPosition.CenterScreen;

                ComboBoxLanguage.Size = new Size(259, 21);
                ComboBoxLanguage.Name = "comboBoxLanguage";
                ComboBoxLanguage.TabIndex = 0;
                // DropDownList accepts only the listed entries, so the user cannot type a language
                // name; the selection is one of the ten items.
                ComboBoxLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
                ComboBoxLanguage.FormattingEnabled = true;

                // Clearing first keeps the list at ten entries when the picker is opened again;
                // AddRange alone would append a second copy of every name on each call.
                ComboBoxLanguage.Items.Clear();
                ComboBoxLanguage.Items.AddRange(new object[]
                        {
                            "English",
                            "Chinese",
                            "Slovenian",
                            "German",
                            "Spanish",
                            "Italian",
                            "Russian",
                            "Swedish",
                            "Romanian",
                            "Custom"
                        });
                
                ComboBoxLanguage.Location = new Point(12, 76);
                ComboBoxLanguage.Size = new Size(259, 21);
                // The picker opens with English selected on every call, not with the language
                // currently in use.
                ComboBoxLanguage.SelectedItem = "English";
                
                
                
                // The form and combo box are fields reused across calls, while the OK button and
                // the label are created anew each time; clearing the controls first drops the
                // previous call's button and label so they do not pile up on top of the new ones.
                FormLanguage.Controls.Clear();
                 FormLanguage.Controls.Add(ComboBoxLanguage);
                 System.Windows.Forms.Button button10 = new System.Windows.Forms.Button();
                 button10.Text = "OK";
                button10.Name = "buttonOKlanguage";
                button10.TabIndex = 1;
                button10.UseVisualStyleBackColor = true;
                
                button10.Size = new System.Drawing.Size(70, 25);
                button10.Location = new System.Drawing.Point(110, 115);
                 FormLanguage.Controls.Add(button10);
                 // languageSelection is attached only to this call's new button, so reopening the
                 // picker never adds the handler a second time to the same button.
                 button10.Click += new System.EventHandler(languageSelection);
                 System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
                 label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                 label4.Location = new System.Drawing.Point(3, 30);
                 label4.Name = "labelLANGUAGE1";
                 label4.Size = new System.Drawing.Size(275, 54);
                 label4.TabIndex = 2;
                 label4.Text = "Select language:";
                 label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                 FormLanguage.Controls.Add(label4);

                 // This call blocks until the language form closes. The steps after it depend on
                 // the choice made there; closing it by its title bar keeps the current language.
                 FormLanguage.ShowDialog();
                 // Both close flags are raised together only when CloseFormLanguage is still false
                 // once the dialog has ended; if it is already true, CloseComboBoxLanguage keeps
                 // whatever value it had.
                 if (!CloseFormLanguage)
                 {
                     CloseFormLanguage = true;
                     CloseComboBoxLanguage = true;
                 }
               
                 ComboBoxLanguage.Show();
                 
                while (FormLanguage.Visible)
                     this.Enabled = false;
                     
                while (!CloseFormLanguage)
                {
                 }

                while (!CloseComboBoxLanguage)
                {
                }

                // Clearing the flag means the next call skips the picker and only reloads the file
                // and captions, until something sets RefreshLanguage again.
                RefreshLanguage = false;
                // Mono leaves this window disabled when a modal dialog is hidden rather than closed.
                this.Enabled = true;
                
            }

                // Only these ten codes lead to a file read. The | operator on bool is the
                // non-short-circuit logical OR, so every comparison runs, which gives the same
                // result as || for these comparisons. Any other value, null included, skips
                // loading but still runs the caption updates after this block.
                if (ChosenLanguage=="ENG" |
                    ChosenLanguage=="SLO" |
                    ChosenLanguage=="CHS" |
                    ChosenLanguage=="GER" |
                    ChosenLanguage=="SPA" |
                    ChosenLanguage=="ITA" |
                    ChosenLanguage=="RUS" |
                    ChosenLanguage=="SWE" |
                    ChosenLanguage=="ROM" |
                    ChosenLanguage=="CUST" )
                    {


                    // The path is the first of four program folders on drive C that exists,
                    // followed by the install subfolder and lang_<code>.xml; for example, with
                    // ChosenLanguage "SWE" and C:\Program Files (x86) present, the file read is
                    // lang_SWE.xml in that folder's install subfolder.
                    string xmlFile;

                    // Folders are tried in this order, so when both C:\Program Files (x86) and
                    // C:\Program Files exist, the (x86) path is chosen even if the file sits only
                    // under the other one.
                    if (System.IO.Directory.Exists("c:\\Program Files (x86)"))
                    {
                        xmlFile = "C:\\Program Files (x86)\\GALDELIO Laser & Electronics\\FlowShow SE\\lang_" + ChosenLanguage + ".xml";
                    }
                    else if (System.IO.Directory.Exists("c:\\Program Files"))
                    {
                        xmlFile = "C:\\Program Files\\GALDELIO Laser & Electronics\\FlowShow SE\\lang_" + ChosenLanguage + ".xml";
                    }
                    else if (System.IO.Directory.Exists("c:\\Programme"))
                    {
                        xmlFile = "C:\\Programme\\GALDELIO Laser & Electronics\\FlowShow SE\\lang_" + ChosenLanguage + ".xml";
                    }
                    else if (System.IO.Directory.Exists("c:\\Programme (x86)"))
                    {
                        xmlFile = "C:\\Programme (x86)\\GALDELIO Laser & Electronics\\FlowShow SE\\lang_" + ChosenLanguage + ".xml";
                    }
                    else
                    {
                        // When none of the four folders exists, the (x86) path is used anyway; the
                        // existence check further down then finds no file and the method returns.
                        xmlFile = "C:\\Program Files (x86)\\GALDELIO Laser & Electronics\\FlowShow SE\\lang_" + ChosenLanguage + ".xml";
                    }
                    

                    XmlTextReader xmlReader = new XmlTextReader(xmlFile);
                    // With no resolver, references to external resources such as a DTD are not
                    // fetched while the file is read.
                    xmlReader.XmlResolver = null;

                    // When the file is absent the method returns here, before any caption is set,
                    // so both the controls and the string fields keep what they had; the caption
                    // block at the end runs only after a completed load or when the code is not
                    // one of the ten.
                    if (System.IO.File.Exists(xmlFile))
                    {
                        
                    }
                    else
                        return;


                    //if xml file doesn't exist, exit function


                    string currentLabel = "";
                    // Each element start records its name, and the next Text node is stored in the
                    // field with that same name. For <STRINGSAVE>Save</STRINGSAVE> the Element
                    // node sets currentLabel to STRINGSAVE, the Text node assigns Save to
                    // STRINGSAVE, and the EndElement node matches no case. Whitespace between
                    // elements arrives as Whitespace nodes and CDATA as CDATA nodes, so neither
                    // changes any field.
                    while (xmlReader.Read())
                    {
                        switch (xmlReader.NodeType)
                        {
                            // currentLabel is not reset at end tags, so text that follows a
                            // closing tag is filed under the last element that was opened.
                            case XmlNodeType.Element:
                                currentLabel = xmlReader.Name;
                                break;
                            case XmlNodeType.Text:
                                // Case labels must match element names exactly, letter case
                                // included. Unknown names, such as the root element, fall through
                                // with no effect; an element without text leaves its field at the
                                // previous value, and a name appearing twice keeps the later text.
                                // Adding a string therefore needs a field, a case here and, if it
                                // is shown, an assignment to a control in the caption block.
                                switch (currentLabel)
                                {
                                    case "STRINGTOCSV":
                                    STRINGTOCSV = xmlReader.Value;
                                    break;
                                    case "STRINGTOEXCELCHART":
                                    STRINGTOEXCELCHART = xmlReader.Value;
                                    break;
                                    case "STRINGSKIP":
                                    STRINGSKIP = xmlReader.Value;
                                    break;
                                    case "STRINGHOWDOYOUWANT":
                                    STRINGHOWDOYOUWANT = xmlReader.Value;
                                    break;
                                    case "STRINGPROFILERECORDING":
                                    STRINGPROFILERECORDING = xmlReader.Value;
                                    break;
                                    case "STRINGWARMUP":
                                    STRINGWARMUP = xmlReader.Value;
                                    break;
                                    case "STRINGPREHEAT":
                                    STRINGPREHEAT = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP1":
                                    STRINGSTEP1 = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP2":
                                    STRINGSTEP2 = xmlReader.Value;
                                    break;
                                    case "STRINGREFLOW":
                                    STRINGREFLOW = xmlReader.Value;
                                    break;
                                    case "STRINGCOOLDOWN":
                                    STRINGCOOLDOWN = xmlReader.Value;
                                    break;
                                    case "STRINGSTART":
                                    STRINGSTART = xmlReader.Value;
                                    break;
                                    case "STRINGRECORDINGFINISHED":
                                    STRINGRECORDINGFINISHED = xmlReader.Value;
                                    break;
                                    case "STRINGRECORDINGSTOPPED":
                                    STRINGRECORDINGSTOPPED = xmlReader.Value;
                                    break;
                                    case "STRINGWARNING":
                                    STRINGWARNING = xmlReader.Value;
                                    break;
                                    case "STRINGCENTER":
                                    STRINGCENTER = xmlReader.Value;
                                    break;
                                    case "STRINGLEFT":
                                    STRINGLEFT = xmlReader.Value;
                                    break;
                                    case "STRINGRIGHT":
                                    STRINGRIGHT = xmlReader.Value;
                                    break;
                                    case "STRINGCH1":
                                    STRINGCH1 = xmlReader.Value;
                                    break;
                                    case "STRINGCH2":
                                    STRINGCH2 = xmlReader.Value;
                                    break;
                                    case "STRINGCH3":
                                    STRINGCH3 = xmlReader.Value;
                                    break;
                                    case "STRINGCH4":
                                    STRINGCH4 = xmlReader.Value;
                                    break;
                                    case "STRINGREFLREF":
                                    STRINGREFLREF = xmlReader.Value;
                                    break;
                                    case "STRINGPREHREF":
                                    STRINGPREHREF = xmlReader.Value;
                                    break;
                                    case "STRINGTEMPERATURE":
                                    STRINGTEMPERATURE = xmlReader.Value;
                                    break;
                                    case "STRINGREFERENCE":
                                    STRINGREFERENCE = xmlReader.Value;
                                    break;
                                    case "STRINGSHORTNAME":
                                    STRINGSHORTNAME = xmlReader.Value;
                                    break;
                                    case "STRINGEXTRAINFO":
                                    STRINGEXTRAINFO = xmlReader.Value;
                                    break;
                                    case "STRINGPREHTEMP":
                                    STRINGPREHTEMP = xmlReader.Value;
                                    break;
                                    case "STRINGPREHTIME":
                                    STRINGPREHTIME = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP1TEMP":
                                    STRINGSTEP1TEMP = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP1TIME":
                                    STRINGSTEP1TIME = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP1POWER":
                                    STRINGSTEP1POWER = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP2TEMP":
                                    STRINGSTEP2TEMP = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP2TIME":
                                    STRINGSTEP2TIME = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP2POWER":
                                    STRINGSTEP2POWER = xmlReader.Value;
                                    break;
                                    case "STRINGREFLTEMP":
                                    STRINGREFLTEMP = xmlReader.Value;
                                    break;
                                    case "STRINGREFLTIME":
                                    STRINGREFLTIME = xmlReader.Value;
                                    break;
                                    case "STRINGREFLPOWER":
                                    STRINGREFLPOWER = xmlReader.Value;
                                    break;
                                    case "STRINGCOOLSP":
                                    STRINGCOOLSP = xmlReader.Value;
                                    break;
                                    case "STRINGCOOLTIME":
                                    STRINGCOOLTIME = xmlReader.Value;
                                    break;
                                    case "STRINGMULTIZONE":
                                    STRINGMULTIZONE = xmlReader.Value;
                                    break;
                                    case "STRINGTIMEMODE":
                                    STRINGTIMEMODE = xmlReader.Value;
                                    break;
                                    case "STRINGTIMES":
                                    STRINGTIMES = xmlReader.Value;
                                    break;
                                    
                                    // The C-suffixed names are fields separate from STRINGCENTER,
                                    // STRINGLEFT, STRINGRIGHT and STRINGCH1 to STRINGCH4; each
                                    // element fills only its own field, so a file must supply both
                                    // forms for both to change.
                                    case "STRINGCENTERC":
                                    STRINGCENTERC = xmlReader.Value;
                                    break;
                                    case "STRINGLEFTC":
                                    STRINGLEFTC = xmlReader.Value;
                                    break;
                                    case "STRINGRIGHTC":
                                    STRINGRIGHTC = xmlReader.Value;
                                    break;
                                    case "STRINGCH1C":
                                    STRINGCH1C = xmlReader.Value;
                                    break;
                                    case "STRINGCH2C":
                                    STRINGCH2C = xmlReader.Value;
                                    break;
                                    case "STRINGCH3C":
                                    STRINGCH3C = xmlReader.Value;
                                    break;
                                    case "STRINGCH4C":
                                    STRINGCH4C = xmlReader.Value;
                                    break;
                                    
                                    
                                    case "STRINGNODEVICE":
                                    STRINGNODEVICE = xmlReader.Value;
                                    break;
                                    case "STRINGCOMMUNICATION":
                                    STRINGCOMMUNICATION = xmlReader.Value;
                                    break;
                                    case "STRINGOPENFAILED":
                                    STRINGOPENFAILED = xmlReader.Value;
                                    break;
                                    case "STRINGDISCONNECTPROTOMAT":
                                    STRINGDISCONNECTPROTOMAT = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGTIMEMIN":
                                    STRINGTIMEMIN = xmlReader.Value;
                                    break;
                                    case "STRINGDEVICEDISCONNECTED":
                                    STRINGDEVICEDISCONNECTED = xmlReader.Value;
                                    break;
                                    case "STRINGUNREGISTERED":
                                    STRINGUNREGISTERED = xmlReader.Value;
                                    break;
                                    case "STRINGREGISTERED":
                                    STRINGREGISTERED = xmlReader.Value;
                                    break;
                                    case "STRINGSTARTRUNNING":
                                    STRINGSTARTRUNNING = xmlReader.Value;
                                    break;
                                    case "STRINGSTARTRUNNING2":
                                    STRINGSTARTRUNNING2 = xmlReader.Value;
                                    break;
                                    
                                    
                                    
                                    case "STRINGCONNECTED":
                                    STRINGCONNECTED = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGLOADINGDEVICE":
                                    STRINGLOADINGDEVICE = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGDATABASENOTSAVED":
                                    STRINGDATABASENOTSAVED = xmlReader.Value;
                                    break;
                                    case "STRINGPROFILESOPENED":
                                    STRINGPROFILESOPENED = xmlReader.Value;
                                    break;
                                    case "STRINGCANNOTREADPROFILERECORDING":
                                    STRINGCANNOTREADPROFILERECORDING = xmlReader.Value;
                                    break;
                                    case "STRINGPROFILESREAD":
                                    STRINGPROFILESREAD = xmlReader.Value;
                                    break;
                                    case "STRINGCANNOTSAVEPROFILERECORDING":
                                    STRINGCANNOTSAVEPROFILERECORDING = xmlReader.Value;
                                    break;
                                    case "STRINGTYPEDOWNPROFNUMBER":
                                    STRINGTYPEDOWNPROFNUMBER = xmlReader.Value;
                                    break;
                                    case "STRINGVALUE":
                                    STRINGVALUE = xmlReader.Value;
                                    break;
                                    case "STRINGPROFILEWRITTEN":
                                    STRINGPROFILEWRITTEN = xmlReader.Value;
                                    break;
                                    case "STRINGCANNOTSAVEPROFILESRECORDING":
                                    STRINGCANNOTSAVEPROFILESRECORDING = xmlReader.Value;
                                    break;
                                    case "STRINGCANNOTSAVEALLOVENACTIVE":
                                    STRINGCANNOTSAVEALLOVENACTIVE = xmlReader.Value;
                                    break;
                                    case "STRINGWRITTINGPROFILE":
                                    STRINGWRITTINGPROFILE = xmlReader.Value;
                                    break;
                                    case "STRINGWRITTINGPROFILEWAIT":
                                    STRINGWRITTINGPROFILEWAIT = xmlReader.Value;
                                    break;
                                    case "STRINGPROFILESWRITTEN":
                                    STRINGPROFILESWRITTEN = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGEXPORTDATACSV":
                                    STRINGEXPORTDATACSV = xmlReader.Value;
                                    break;
                                    case "STRINGEXPORTDATAEXCEL":
                                    STRINGEXPORTDATAEXCEL = xmlReader.Value;
                                    break;
                                    case "STRINGZOOMOUT":
                                    STRINGZOOMOUT = xmlReader.Value;
                                    break;
                                    case "STRINGSETZOOMTOFITCHART":
                                    STRINGSETZOOMTOFITCHART = xmlReader.Value;
                                    break;
                                    case "STRINGCSVSAVED":
                                    STRINGCSVSAVED = xmlReader.Value;
                                    break;
                                    case "STRINGFSPSAVED":
                                    STRINGFSPSAVED = xmlReader.Value;
                                    break;
                                    case "STRINGPROFILESSAVED":
                                    STRINGPROFILESSAVED = xmlReader.Value;
                                    break;
                                    case "STRINGCOMMACANNOTBEUSED":
                                    STRINGCOMMACANNOTBEUSED = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGUPGRADINGFIRMWARE":
                                    STRINGUPGRADINGFIRMWARE = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGUPGRADINGDONE":
                                    STRINGUPGRADINGDONE = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGTYPEDOWNCHNAME":
                                    STRINGTYPEDOWNCHNAME = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGNAMESHOULDBE":
                                    STRINGNAMESHOULDBE = xmlReader.Value;
                                    break;
                                    case "STRINGTRIALEXCEEDED":
                                    STRINGTRIALEXCEEDED = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGTURNOFFANDCONFIRM":
                                    STRINGTURNOFFANDCONFIRM = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGPUTTHEOVEN":
                                    STRINGPUTTHEOVEN = xmlReader.Value;
                                    break;
                                    case "STRINGTURNONANDPRESS":
                                    STRINGTURNONANDPRESS = xmlReader.Value;
                                    break;
                                    case "STRINGDOWNFORMAIN":
                                    STRINGDOWNFORMAIN = xmlReader.Value;
                                    break;
                                    case "STRINGUPFORHEATING":
                                    STRINGUPFORHEATING = xmlReader.Value;
                                    break;
                                    case "STRINGPRESSTHEBUTTON":
                                    STRINGPRESSTHEBUTTON = xmlReader.Value;
                                    break;
                                    
                                    
                                    
                                    case "STRINGUPGRADETAKES":
                                    STRINGUPGRADETAKES = xmlReader.Value;
                                    break;
                                    case "STRINGOPTIMIZATIONRUNS":
                                    STRINGOPTIMIZATIONRUNS = xmlReader.Value;
                                    break;
                                    case "STRINGTURNONTHEOVENOPTIMIZE":
                                    STRINGTURNONTHEOVENOPTIMIZE = xmlReader.Value;
                                    break;
                                    case "STRINGCANNOTUSEOPTIMIZE":
                                    STRINGCANNOTUSEOPTIMIZE = xmlReader.Value;
                                    break;
                                    case "STRINGOPTIMIZATIONINPROGRESS":
                                    STRINGOPTIMIZATIONINPROGRESS = xmlReader.Value;
                                    break;
                                    case "STRINGINAPPROPRIATERAMP":
                                    STRINGINAPPROPRIATERAMP = xmlReader.Value;
                                    break;
                                    case "STRINGDEFAULTRAMP":
                                    STRINGDEFAULTRAMP = xmlReader.Value;
                                    break;
                                    case "STRINGRESTORINGBACKUP":
                                    STRINGRESTORINGBACKUP = xmlReader.Value;
                                    break;
                                    case "STRINGPLEASEWAIT":
                                    STRINGPLEASEWAIT = xmlReader.Value;
                                    break;
                                    case "STRINGOPTIMIZATIONDONE":
                                    STRINGOPTIMIZATIONDONE = xmlReader.Value;
                                    break;
                                    case "STRINGUPGRADEFAILED":
                                    STRINGUPGRADEFAILED = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGUPGRADINGFIRMWARE2":
                                    STRINGUPGRADINGFIRMWARE2 = xmlReader.Value;
                                    break;
                                    case "STRINGPERCENTDONE":
                                    STRINGPERCENTDONE = xmlReader.Value;
                                    break;
                                    
                                    
                                    
                                    case "STRINGERASEDONE":
                                    STRINGERASEDONE = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGPROFILERECORDINGTAB":
                                    STRINGPROFILERECORDINGTAB = xmlReader.Value;
                                    break;
                                    case "STRINGBUILTIN":
                                    STRINGBUILTIN = xmlReader.Value;
                                    break;
                                    case "STRINGCURRENTOVENPROFILE":
                                    STRINGCURRENTOVENPROFILE = xmlReader.Value;
                                    break;
                                    case "STRINGPREHEATREFERENCE":
                                    STRINGPREHEATREFERENCE = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP2TEMPIS":
                                    STRINGSTEP2TEMPIS = xmlReader.Value;
                                    break;
                                    
                                    // Several captions in the block at the end use these
                                    // 2-suffixed fields rather than the plain ones loaded earlier;
                                    // for example label17 takes STRINGPREHEAT2, not STRINGPREHEAT,
                                    // and label92 takes STRINGCOOLDOWN2.
                                    case "STRINGMULTIZONE2":
                                    STRINGMULTIZONE2 = xmlReader.Value;
                                    break;
                                    case "STRINGPREHEAT2":
                                    STRINGPREHEAT2 = xmlReader.Value;
                                    break;
                                    case "STRINGCOOLDOWN2":
                                    STRINGCOOLDOWN2 = xmlReader.Value;
                                    break;
                                    case "STRINGREFLOW2":
                                    STRINGREFLOW2 = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP1TEMPIS":
                                    STRINGSTEP1TEMPIS = xmlReader.Value;
                                    break;
                                    case "STRINGDESCRIPTION":
                                    STRINGDESCRIPTION = xmlReader.Value;
                                    break;
                                    case "STRINGMEASUREMENT":
                                    STRINGMEASUREMENT = xmlReader.Value;
                                    break;
                                    case "STRINGEXTRAINFO2":
                                    STRINGEXTRAINFO2 = xmlReader.Value;
                                    break;
                                    case "STRINGSHORTNAME2":
                                    STRINGSHORTNAME2 = xmlReader.Value;
                                    break;
                                    case "STRINGAUTOSTART":
                                    STRINGAUTOSTART = xmlReader.Value;
                                    break;
                                    case "STRINGSTATUS":
                                    STRINGSTATUS = xmlReader.Value;
                                    break;
                                    case "STRINGPROCESSTIME":
                                    STRINGPROCESSTIME = xmlReader.Value;
                                    break;
                                    case "STRINGSTOPLONG":
                                    STRINGSTOPLONG = xmlReader.Value;
                                    break;
                                    case "STRINGPROFILERECORDER":
                                    STRINGPROFILERECORDER = xmlReader.Value;
                                    break;
                                    
                                    
                                    case "STRINGPROFILEPROGRAMMING":
                                    STRINGPROFILEPROGRAMMING = xmlReader.Value;
                                    break;
                                    case "STRINGADMIN":
                                    STRINGADMIN = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGPROFILINGASSISTANT":
                                    STRINGPROFILINGASSISTANT = xmlReader.Value;
                                    break;
                                    case "STRINGACTIVEDATABASE":
                                    STRINGACTIVEDATABASE = xmlReader.Value;
                                    break;
                                    case "STRINGNODATABASE":
                                    STRINGNODATABASE = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGTIMEMODE2":
                                    STRINGTIMEMODE2 = xmlReader.Value;
                                    break;
                                    case "STRINGCOOLTIME2":
                                    STRINGCOOLTIME2 = xmlReader.Value;
                                    break;
                                    case "STRINGCOOLSPEED2":
                                    STRINGCOOLSPEED2 = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP2POWER2":
                                    STRINGSTEP2POWER2 = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP2TIME2":
                                    STRINGSTEP2TIME2 = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP2TEMP2":
                                    STRINGSTEP2TEMP2 = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP1POWER2":
                                    STRINGSTEP1POWER2 = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP1TIME2":
                                    STRINGSTEP1TIME2 = xmlReader.Value;
                                    break;
                                    case "STRINGSTEP1TEMP2":
                                    STRINGSTEP1TEMP2 = xmlReader.Value;
                                    break;
                                    case "STRINGPCBSIZE":
                                    STRINGPCBSIZE = xmlReader.Value;
                                    break;
                                    case "STRINGLARGE":
                                    STRINGLARGE = xmlReader.Value;
                                    break;
                                    case "STRINGMEDIUM":
                                    STRINGMEDIUM = xmlReader.Value;
                                    break;
                                    case "STRINGSMALL":
                                    STRINGSMALL = xmlReader.Value;
                                    break;
                                    case "STRINGPROFILENUMBER":
                                    STRINGPROFILENUMBER = xmlReader.Value;
                                    break;
                                    case "STRINGREFLPOWER2":
                                    STRINGREFLPOWER2 = xmlReader.Value;
                                    break;
                                    case "STRINGREFLTIME2":
                                    STRINGREFLTIME2 = xmlReader.Value;
                                    break;
                                    case "STRINGREFLTEMP2":
                                    STRINGREFLTEMP2 = xmlReader.Value;
                                    break;
                                    case "STRINGPREHTIME2":
                                    STRINGPREHTIME2 = xmlReader.Value;
                                    break;
                                    case "STRINGPREHTEMP2":
                                    STRINGPREHTEMP2 = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGWRITEONE":
                                    STRINGWRITEONE = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGWRITEALL":
                                    STRINGWRITEALL = xmlReader.Value;
                                    break;
                                    case "STRINGDRAW":
                                    STRINGDRAW = xmlReader.Value;
                                    break;
                                    case "STRINGOPEN":
                                    STRINGOPEN = xmlReader.Value;
                                    break;
                                    case "STRINGREADALL":
                                    STRINGREADALL = xmlReader.Value;
                                    break;
                                    case "STRINGSAVE":
                                    STRINGSAVE = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGSERIALNUMBER":
                                    STRINGSERIALNUMBER = xmlReader.Value;
                                    break;
                                    
                                    
                                    case "STRINGFIRMWAREANDSOFTWARE":
                                    STRINGFIRMWAREANDSOFTWARE = xmlReader.Value;
                                    break;
                                    case "STRINGWHITEPAPERS":
                                    STRINGWHITEPAPERS = xmlReader.Value;
                                    break;
                                    case "STRINGSENDSN":
                                    STRINGSENDSN = xmlReader.Value;
                                    break;
                                    case "STRINGREGISTERTOGAIN":
                                    STRINGREGISTERTOGAIN = xmlReader.Value;
                                    break;
                                    case "STRINGREGISTRATIONKEY":
                                    STRINGREGISTRATIONKEY = xmlReader.Value;
                                    break;
                                    case "STRINGOPTIMIZE":
                                    STRINGOPTIMIZE = xmlReader.Value;
                                    break;
                                    case "STRINGHELP":
                                    STRINGHELP = xmlReader.Value;
                                    break;
                                    case "STRINGEMAIL":
                                    STRINGEMAIL = xmlReader.Value;
                                    break;
                                    case "STRINGSEND":
                                    STRINGSEND = xmlReader.Value;
                                    break;
                                    case "STRINGFIRMWARE":
                                    STRINGFIRMWARE = xmlReader.Value;
                                    break;
                                    
                                    
                                    case "STRINGSUMOF":
                                    STRINGSUMOF = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGRUNASADMIN":
                                    STRINGRUNASADMIN = xmlReader.Value;
                                    break;
                                    
                                    case "STRINGCOPY":
                                    STRINGCOPY = xmlReader.Value;
                                    break;
                                    case "STRINGPAGESETUP":
                                    STRINGPAGESETUP = xmlReader.Value;
                                    break;
                                    case "STRINGPRINT":
                                    STRINGPRINT = xmlReader.Value;
                                    break;
                                    case "STRINGSHOWVALUES":
                                    STRINGSHOWVALUES = xmlReader.Value;
                                    break;
                                    case "STRINGCANNOTREAD":
                                    STRINGCANNOTREAD = xmlReader.Value;
                                    break;
                                    case "STRINGCANNOTSAVE":
                                    STRINGCANNOTSAVE = xmlReader.Value;
                                    break;
                                    case "STRINGCANNOTUPGRADE":
                                    STRINGCANNOTUPGRADE = xmlReader.Value;
                                    break;
                                    case "STRINGCANNOTSAVEOPTIMIZE":
                                    STRINGCANNOTSAVEOPTIMIZE = xmlReader.Value;
                                    break;
                                    // STRINGLANGUAGE becomes the caption of the language button
                                    // itself, so after a switch that button shows the new
                                    // language's word for it.
                                    case "STRINGLANGUAGE":
                                    STRINGLANGUAGE = xmlReader.Value;
                                    break;
                                }
                                // This break leaves the outer switch after a Text node; every
                                // other node type, such as comments, declarations or end tags,
                                // passes through the loop without effect.
                                break;
                        }
                    } //all reads
                    // The reader is closed once every node has been read, releasing the file
                    // before the controls are updated.
                    xmlReader.Close();
            }

                    // Captions are written on every call that gets past the file check, from
                    // whatever the string fields hold at this point. A file lacking an element
                    // therefore leaves that control with the earlier language's text, and an
                    // unrecognized ChosenLanguage simply reapplies the strings loaded last.
                    tabPage1.Text = STRINGPROFILERECORDINGTAB;
                    label61.Text = STRINGBUILTIN;
                    label42.Text = STRINGCURRENTOVENPROFILE;
                    checkBoxPrehReference1.Text = STRINGPREHEATREFERENCE;
                    labelStep2Text1.Text = STRINGSTEP2TEMPIS;
                    label103.Text = STRINGTIMEMODE2;
                    label108.Text = STRINGMULTIZONE2;
                    label92.Text = STRINGCOOLDOWN2;
                    label85.Text = STRINGREFLOW2;
                    labelStep1Text1.Text = STRINGSTEP1TEMPIS;
                    label17.Text = STRINGPREHEAT2;
                    label54.Text = STRINGDESCRIPTION;
                    label53.Text = STRINGMEASUREMENT;
                    label49.Text = STRINGEXTRAINFO2;
                    label40.Text = STRINGSHORTNAME2;
                    checkBoxReference1.Text = STRINGREFLREF;
                    checkBoxRight1.Text = STRINGRIGHT;
                    checkBoxLeft1.Text = STRINGLEFT;
                    checkBoxCenter1.Text = STRINGCENTER;
                    checkBox1.Text = STRINGAUTOSTART;
                    
                    // The oven name and STRINGCONNECTED are joined with no separator, so the
                    // translated text must carry any leading space; with OvenConnected "Oven" and
                    // STRINGCONNECTED " connected" the label reads "Oven connected". The same test
                    // and join are repeated for the labels on the other two tabs.
                    if (OvenConnectedBool)
                        labelOvenType1.Text = OvenConnected + STRINGCONNECTED;
                    else
                        labelOvenType1.Text = STRINGNODEVICE;
                    label1.Text = STRINGSTATUS;
                    label7.Text = STRINGPROCESSTIME;
                    buttonStart1.Text = STRINGSTARTRUNNING2;
                    button2.Text = STRINGSTOPLONG;
                    label46.Text = STRINGPROFILERECORDER;
                    
                    tabPage2.Text = STRINGPROFILEPROGRAMMING;
                    label30.Text = STRINGPROFILINGASSISTANT;
                    label13.Text = STRINGACTIVEDATABASE;
                    labelCurrentDatabase2.Text = STRINGNODATABASE;
                    label6.Text = STRINGSTATUS;
                    label72.Text = STRINGMULTIZONE2;
                    label68.Text = STRINGTIMEMODE2;
                    label66.Text = STRINGCOOLTIME2;
                    label63.Text = STRINGCOOLSPEED2;
                    label64.Text = STRINGSTEP2POWER2;
                    label59.Text = STRINGSTEP2TIME2;
                    label60.Text = STRINGSTEP2TEMP2;
                    label55.Text = STRINGSTEP1POWER2;
                    label56.Text = STRINGSTEP1TIME2;
                    label33.Text = STRINGPCBSIZE;
                    radioButtonLarge.Text = STRINGLARGE;
                    radioButtonSmall.Text = STRINGSMALL;
                    radioButtonMedium.Text = STRINGMEDIUM;
                    label32.Text = STRINGPROFILENUMBER;
                    label25.Text = STRINGSTEP1TEMP2;
                    label24.Text = STRINGREFLPOWER2;
                    label23.Text = STRINGREFLTIME2;
                    label22.Text = STRINGREFLTEMP2;
                    label21.Text = STRINGPREHTIME2;
                    label20.Text = STRINGPREHTEMP2;
                    label19.Text = STRINGEXTRAINFO2;
                    label16.Text = STRINGSHORTNAME2;
                    // Same connected-or-no-device choice as on the first tab, applied to the
                    // programming tab's own oven label.
                    if (OvenConnectedBool)
                        labelOvenType2.Text = OvenConnected + STRINGCONNECTED;
                    else
                        labelOvenType2.Text = STRINGNODEVICE;
                    buttonWriteOne2.Text = STRINGWRITEONE;
                    buttonWriteAll2.Text = STRINGWRITEALL;
                    button7.Text = STRINGDRAW;
                    buttonOpen2.Text = STRINGOPEN;
                    buttonRead2.Text = STRINGREADALL;
                    buttonSave2.Text = STRINGSAVE;

                    tabPage3.Text = STRINGADMIN;
                    labelStatusText3.Text = STRINGSTATUS;
                    label52.Text = STRINGSERIALNUMBER;
                    // The registered text needs both flags, so with the oven disconnected the
                    // label reads unregistered even when OvenIsRegistered is true; & on two bools
                    // evaluates both sides and acts as a plain logical AND.
                    if (OvenIsRegistered & OvenConnectedBool)
                        labelRegistered2.Text = STRINGREGISTERED;
                    else
                        labelRegistered2.Text = STRINGUNREGISTERED;
                    // These three check box captions are also the lines button5_Click copies into
                    // the registration mail, so the mail lists the chosen benefits in the
                    // interface language of the moment.
                    checkBoxFirmwareUpdates3.Text = STRINGFIRMWAREANDSOFTWARE;
                    checkBoxWhitePapers3.Text = STRINGWHITEPAPERS;
                    checkBoxSendSN.Text = STRINGSENDSN;
                    if (OvenConnectedBool)
                        labelOvenAndSerial3.Text = OvenConnected + STRINGCONNECTED;
                    else
                        labelOvenAndSerial3.Text = STRINGNODEVICE;
                    label15.Text = STRINGREGISTERTOGAIN; ;
                    label14.Text = STRINGREGISTRATIONKEY; ;
                    buttonCalibrate3.Text = STRINGOPTIMIZE;
                    button1.Text = STRINGHELP;
                    button9.Text = STRINGEMAIL;
                    button5.Text = STRINGSEND;
                    buttonFW.Text = STRINGFIRMWARE;
                    buttonLanguage3.Text = STRINGLANGUAGE;
                    



        }   //readlanguagexml

        /// <summary>
        /// Builds a throwaway modal form, shows it, and returns the result of the button or key
        /// that closed it. value goes in as the initial text and comes back holding whatever the
        /// box contains; it is written back on Cancel and on closing the window too, so a caller
        /// that must keep the old value on cancel has to check the returned DialogResult first.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            

            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            // Title, prompt and starting text are filled in before layout, so the autosized label
            // width used for the form width below is that of promptText.
            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            // Giving each button a DialogResult makes a click close the modal form and hand that
            // result to ShowDialog, without any click handlers.
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            // Positions assume a 396 x 107 client area: the text box runs from x 12 to 384, the
            // buttons from 228 to 303 and 309 to 384, leaving 12 pixels on the right.
            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            // The text box keeps its default top-left anchor and gains the right edge, so it
            // stretches with the form's width, while both buttons stay pinned to the bottom-right
            // corner; the width change below relies on these anchors.
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width is max(300, label.Right + 10). For a prompt ending at x 250 it becomes
            // 300, 96 less than 396, so the text box narrows from 372 to 276 and the OK and Cancel
            // buttons move left to x 132 and 213; a prompt ending at x 500 widens the form to 510.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            // A fixed dialog border with no minimize or maximize box keeps the user from resizing
            // the form away from the size set above.
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Through these two properties Enter triggers OK and Escape triggers Cancel.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            // ShowDialog blocks until OK, Cancel, Enter, Escape or the close box ends the dialog;
            // closing with the close box returns Cancel.
            DialogResult dialogResult = form.ShowDialog();
            
            // The text is read before Dispose, since the form and its controls are released right
            // after.
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }

        /// <summary>
        /// Asks for the registration details and mails them, with the benefits chosen and, when
        /// send SN is checked, the oven's model and serial number. The SMTP server and sender come
        /// from the program's configuration, and so does the recipient.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // InputBoxRegistration3 receives the five fields by ref; any result other than OK
            // returns here, before a body is built or any mail is sent.
            if (InputBoxRegistration3("FlowShow SE", STRINGREGISTERTOGAIN, ref valueSalutation, ref valueName, ref valueSurname, ref valueCompany, ref valueCountry) != DialogResult.OK)
            {
                return;
            }

            // The body starts with salutation, name and surname on one line, then company and
            // country each on its own line, all ending in \n; an empty field leaves its spaces or
            // a blank line in place, for example an empty name gives two spaces between salutation
            // and surname.
            string body = valueSalutation + " " + valueName + " " + valueSurname + "\n" + valueCompany + "\n" + valueCountry + "\n";
            // Each benefit line is the box's current caption, set by ReadLanguageXML, so switching
            // the language changes the wording sent; an unchecked box adds nothing.
            foreach (CheckBox benefit in new CheckBox[] { checkBoxFirmwareUpdates3, checkBoxWhitePapers3 })
            {
                if (benefit.Checked)
                {
                    body = body + benefit.Text + "\n";
                }
            }
            if (checkBoxSendSN.Checked)
            {
                // The serial line joins the oven name, one space, then the prefix and serial with
                // nothing between them.
                body = body + OvenConnected + " " + stringOvenSerialPrefix + stringOvenSerial + "\n";
            }

            // Building the message and sending it both sit in the try, so a missing or malformed
            // recipient setting, which makes To.Add throw, or any SMTP failure ends in a message
            // box showing the exception text; no retry follows.
            try
            {
                MailMessage mail = new MailMessage();
                // The recipient is read from appSettings on each click, so a changed configuration
                // file takes effect at the next start without further code.
                mail.To.Add(System.Configuration.ConfigurationManager.AppSettings["RegistrationRecipient"]);
                mail.Subject = "Registration";
                mail.Body = body;
                // Send is synchronous, so the window waits until the server accepts the message or
                // the call fails.
                new SmtpClient().Send(mail);
            }
            catch (Exception ex)
            {
                // Only the exception's message text is shown; nothing here clears the entered
                // details held in the value fields.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens a new mail to the registration address in the user's mail program.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            // The address is read from appSettings on each click; if the setting is absent,
            // concatenating null yields just "mailto:", so the mail program opens a message with
            // no recipient filled in.
            System.Diagnostics.Process.Start("mailto:" + System.Configuration.ConfigurationManager.AppSettings["RegistrationRecipient"]);
        }

        private void buttonLanguage3_Click(object sender, EventArgs e)
        {
            
            // Setting the flag before the call makes ReadLanguageXML show the picker first; the
            // method clears it again afterwards, so later calls skip the picker until the flag is
            // set once more.
            RefreshLanguage = true;
            ReadLanguageXML();

        }

    
    } // form1

}

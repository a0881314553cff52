/*
 * Loads and saves the application's settings as a flat XML file whose root element holds one child
 * element per setting. ReadSettingsXML picks the settings path and walks the file node by node,
 * keeping the text of each known element in a string field. It then turns those strings into
 * checkbox states, label texts, the heater delay and the ramp value, and sets language-dependent
 * captions. WriteSettingsXML picks the same path and rewrites the whole file from the same string
 * fields, so the two methods share those fields and the element names. The file must be closed
 * after reading before it can be written again.
 */
using System;
using System.Windows.Forms;

namespace FlowShow1
{
    partial class Form1
    {
        ///////////////////////// XML

        private void ReadSettingsXML()
        {
            string finalPath;

            // Four install folders are probed in this order and the first one that exists decides
            // the path. If none exists, the (x86) path is used anyway, and the File.Exists check
            // below then ends the method. WriteSettingsXML repeats this choice, so both lists must
            // change together.
            if (System.IO.Directory.Exists("c:\\Program Files (x86)"))
            {
                finalPath = "C:\\Program Files (x86)\\GALDELIO Laser & Electronics\\FlowShow SE\\settings.xml";
            }
            else if (System.IO.Directory.Exists("c:\\Program Files"))
            {
                finalPath = "C:\\Program Files\\GALDELIO Laser & Electronics\\FlowShow SE\\settings.xml";
            }
            else if (System.IO.Directory.Exists("c:\\Programme"))
            {
                finalPath = "C:\\Programme\\GALDELIO Laser & Electronics\\FlowShow SE\\settings.xml";
            }
            else if (System.IO.Directory.Exists("c:\\Programme (x86)"))
            {
                finalPath = "C:\\Programme (x86)\\GALDELIO Laser & Electronics\\FlowShow SE\\settings.xml";
            }
            else
            {
                // folder does not exists on this computer
                finalPath = "C:\\Program Files (x86)\\GALDELIO Laser & Electronics\\FlowShow SE\\settings.xml";
            }

            System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(finalPath);
            // Setting XmlResolver to null keeps the reader from resolving external resources, such
            // as DTDs, that the file refers to.
            reader.XmlResolver = null;
            // With no file, the method returns before touching any field or control, so the
            // captions set at the end are not applied either.
            if (!System.IO.File.Exists(finalPath))
                return;

            // Holds the name of the most recent start element, and each Text node is credited to
            // it. Whitespace between elements comes as Whitespace nodes, not Text, so it never
            // overwrites a setting.
            string name = "";

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case System.Xml.XmlNodeType.Element: // The node is an Element.
                        name = reader.Name;
                        break;
                    case System.Xml.XmlNodeType.Text: 
                        // Unknown element names are ignored. An element written empty yields no
                        // Text node, so its field keeps its earlier value. Comment nodes fall
                        // outside both cases and are skipped.
                        switch (name)
                        {
                            case "REGISTERED":
                                registered = reader.Value;
                                break;
                            case "CHECKBOXLEFT":
                                checkboxLeft = reader.Value;
                                break;
                            case "CHECKBOXRIGHT":
                                checkboxRight = reader.Value;
                                break;
                            case "CHECKBOXCENTER":
                                checkboxCenter = reader.Value;
                                break;
                            case "CHECKBOXCH1":
                                checkboxCh1 = reader.Value;
                                break;
                            case "CHECKBOXCH2":
                                checkboxCh2 = reader.Value;
                                break;
                            case "CHECKBOXCH3":
                                checkboxCh3 = reader.Value;
                                break;
                            case "CHECKBOXCH4":
                                checkboxCh4 = reader.Value;
                                break;
                            case "CHECKBOXPREHREFERENCE":
                                checkboxPrehReference = reader.Value;
                                break;
                            case "CHECKBOXREFLREFERENCE":
                                checkboxReflReference = reader.Value;
                                break;
                            case "NAMECH1":
                                nameCh1 = reader.Value;
                                break;
                            case "NAMECH2":
                                nameCh2 = reader.Value;
                                break;
                            case "NAMECH3":
                                nameCh3 = reader.Value;
                                break;
                            case "NAMECH4":
                                nameCh4 = reader.Value;
                                break;
                            case "HEATERDELAYSEC":
                                heaterdelaysec = reader.Value;
                                break;
                            case "RAMPUP":
                                rampup = reader.Value;
                                break;
                            case "CHOSENLANGUAGE":
                                ChosenLanguage = reader.Value;
                                break;
                        }
                        break;
                }
            }
            // Closed here, or the open file keeps WriteSettingsXML from saving at close.
            reader.Close();

            textBox3.Text = registered;
            // Convert.ToBoolean accepts "True" or "False" in any letter case and returns false for
            // a null string. Any other text throws a FormatException, which is not caught here.
            checkBoxLeft1.Checked = Convert.ToBoolean(checkboxLeft);
            checkBoxRight1.Checked = Convert.ToBoolean(checkboxRight);
            checkBoxCenter1.Checked = Convert.ToBoolean(checkboxCenter);
            checkBoxCh11.Checked = Convert.ToBoolean(checkboxCh1);
            checkBoxCh21.Checked = Convert.ToBoolean(checkboxCh2);
            checkBoxCh31.Checked = Convert.ToBoolean(checkboxCh3);
            checkBoxCh41.Checked = Convert.ToBoolean(checkboxCh4);
            checkBoxPrehReference1.Checked = Convert.ToBoolean(checkboxPrehReference);
            checkBoxReference1.Checked = Convert.ToBoolean(checkboxReflReference);
            labelCh11Name.Text = nameCh1;
            labelCh21Name.Text = nameCh2;
            labelCh31Name.Text = nameCh3;
            labelCh41Name.Text = nameCh4;
            // Convert.ToInt32 gives 0 for a null string and throws on text that is not a whole
            // number.
            ColdHeaterSeconds = Convert.ToInt32(heaterdelaysec);

            // The ramp setting is stored as one string and split by the two Mid calls into a ones
            // part and a decimals part. Each part is parsed with Convert.ToInt16, which throws on
            // non-numeric text.
            rampup_ones = Convert.ToInt16(Mid(rampup, 0, 1));
            rampup_decimals = Convert.ToInt16(Mid(rampup, 2, 2));

            OptimizedRamp = rampup_ones + (rampup_decimals / 100);
            
            // These captions come from the language string fields, so they follow whatever
            // language those fields hold when this method runs.
            tabPage1.Text = STRINGPROFILERECORDINGTAB;
            label61.Text = STRINGBUILTIN;

            // When OvenConnectedBool is true, the oven label shows the connected device's name
            // followed by the connected text; otherwise it shows the no-device text.
            if (OvenConnectedBool == true)
                labelOvenType1.Text = OvenConnected + STRINGCONNECTED;
            else
                labelOvenType1.Text = STRINGNODEVICE;

            label1.Text = STRINGSTATUS;
            buttonLanguage3.Text = STRINGLANGUAGE;
        }
        /// <summary>
        /// Overwrites the settings file with the current values of the string fields, using the
        /// element names that ReadSettingsXML matches on. It writes the fields as they are, so a
        /// change made on a control reaches the file only if it was copied into its field first.
        /// </summary>
        private void WriteSettingsXML()
        {
            string finalPath;

            // This is the same path choice as in ReadSettingsXML; keep the two in step so settings
            // are read from and written to one file.
            if (System.IO.Directory.Exists("c:\\Program Files (x86)"))
            {
                finalPath = "C:\\Program Files (x86)\\GALDELIO Laser & Electronics\\FlowShow SE\\settings.xml";
            }
            else if (System.IO.Directory.Exists("c:\\Program Files"))
            {
                finalPath = "C:\\Program Files\\GALDELIO Laser & Electronics\\FlowShow SE\\settings.xml";
            }
            else if (System.IO.Directory.Exists("c:\\Programme"))
            {
                finalPath = "C:\\Programme\\GALDELIO Laser & Electronics\\FlowShow SE\\settings.xml";
            }
            else if (System.IO.Directory.Exists("c:\\Programme (x86)"))
            {
                finalPath = "C:\\Programme (x86)\\GALDELIO Laser & Electronics\\FlowShow SE\\settings.xml";
            }
            else
            {
                // folder does not exists on this computer
                finalPath = "C:\\Program Files (x86)\\GALDELIO Laser & Electronics\\FlowShow SE\\settings.xml";
            }

            // Returns when the file is missing, so this method only replaces an existing settings
            // file and never creates a new one.
            if (!System.IO.File.Exists(finalPath))
                return;

            // XmlTextWriter truncates and rewrites the file at this path.
            System.Xml.XmlTextWriter textWritter = new System.Xml.XmlTextWriter(finalPath, null);
            textWritter.Formatting = System.Xml.Formatting.Indented;

            textWritter.WriteStartDocument();
            // catalog is the single root element, and every setting is a direct child of it, which
            // is the flat layout the reader's name tracking relies on.
            textWritter.WriteStartElement("catalog");

            textWritter.WriteStartElement("REGISTERED");
            textWritter.WriteString(registered);
            textWritter.WriteEndElement();

            // The comments between settings carry no data; the reader handles only Element and
            // Text nodes, so they are skipped on load.
            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("CHECKBOXLEFT");
            textWritter.WriteString(checkboxLeft);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("CHECKBOXRIGHT");
            textWritter.WriteString(checkboxRight);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("CHECKBOXCENTER");
            textWritter.WriteString(checkboxCenter);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("CHECKBOXCH1");
            textWritter.WriteString(checkboxCh1);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("CHECKBOXCH2");
            textWritter.WriteString(checkboxCh2);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("CHECKBOXCH3");
            textWritter.WriteString(checkboxCh3);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("CHECKBOXCH4");
            textWritter.WriteString(checkboxCh4);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("CHECKBOXPREHREFERENCE");
            textWritter.WriteString(checkboxPrehReference);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("CHECKBOXREFLREFERENCE");
            textWritter.WriteString(checkboxReflReference);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("NAMECH1");
            textWritter.WriteString(nameCh1);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("NAMECH2");
            textWritter.WriteString(nameCh2);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("NAMECH3");
            textWritter.WriteString(nameCh3);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("NAMECH4");
            textWritter.WriteString(nameCh4);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("HEATERDELAYSEC");
            textWritter.WriteString(heaterdelaysec);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("RAMPUP");
            textWritter.WriteString(rampup);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            textWritter.WriteStartElement("CHOSENLANGUAGE");
            textWritter.WriteString(ChosenLanguage);
            textWritter.WriteEndElement();

            textWritter.WriteComment("empty");

            // Closes catalog; start and end calls must stay paired or the document is not
            // well-formed.
            textWritter.WriteEndElement();

            textWritter.WriteEndDocument();

            // Flush and Close push the buffered output to disk and release the file, so the next
            // ReadSettingsXML can open it.
            textWritter.Flush();

            textWritter.Close();
        }
    }
}

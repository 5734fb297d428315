using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;

namespace FL593
{
    /// <summary>
    /// Provides access to the contents of device configuration files (version
    /// 1.0 schema) for use by FL593 laser drivers
    /// </summary>
    public class DevConfigFile
    {
        #region Constants

        // constant strings containing pieces of info used while reading and writing
        // device configuration files
        protected const string ConfigNS = "http://www.soldanor.com/schema/devcnf/1.0";
        protected const string FileFilters = "Device Configuration Files (*.devcnf)|*.devcnf||";
        protected const string DefaultExt = ".devcnf";
        protected const string TypeElement = "element";
        protected const string FileVersion = "1.0";
        protected const string DateFormat = "yyyy-MM-dd";

        #endregion Constants


        #region Vars

        /// <summary>This member provides the current schema, which is obtained from the
        /// embedded resource.</summary>
        protected XmlSchemaSet Schema;

        /// <summary>Indicates whether this class is up-to-date with the LD500 series
        /// adjustment features.</summary>
        public bool IsUpToDate;

        /// <summary>Holds the last modified date and time for the configuration as it
        /// was written to the file (or as it was read from the associated file).</summary>
        public DateTime Modified;

        /// <summary>Provides the comment provided in the configuration file head
        /// section.  This member can also be read prior to saving the configuration, in
        /// which case it will specify the comment about to be written to the file
        /// (thereby allowing for verification by the user, if desired).</summary>
        public string Comment;

        /// <summary>Provides the serial number for the device which this specified
        /// configuration data is for.  This member can also be read prior to saving the
        /// configuration, in which case it will specify the serial number about to be
        /// written to the file, for verification by the user.</summary>
        public string Serial;

        #region Device Rack

        /// <summary>Specifies the visible, user defined name of the device this
        /// configuration data is for (as displayed in the rack display).</summary>
        public string DevName;

        /// <summary>Specifies whether the given device is enabled on startup (if false,
        /// the device will be ignored by the main application and will not show up in
        /// the rack display).  Specified also as the Enable flag, in the software
        /// documentation.</summary>
        public bool Enable;

        /// <summary>Specifies whether or not the device is configured to track the laser
        /// diode current limit and setpoint between its two channels.  Where applicable,
        /// this flag corresponds directly to the actual tracking state of the device.
        /// Specified as the Track flag in the software documentation and the function
        /// manual.</summary>
        public bool Track;

        #endregion Device Rack

        #region Chan 1 Settings

        /// <summary>Specifies the configured, user defined channel name for channel 1 to
        /// be written to the configuration file (and, of course, where applicable, also
        /// copied into our channel 1 controller).  If no name is selected, the name for
        /// the channel will revert to its default (i.e. 'Chan 1').  Specified also as
        /// the 'Name' member in the software documentation.</summary>
        public string Chan1Name;

        /// <summary>Specifies whether channel 1 is or should be in current, or power
        /// control mode (false = current, true = power).</summary>
        public bool CPMode1;

        /// <summary>Specifies the configured setpoint current, or photodiode current
        /// (cp mode dependent), for channel 1.</summary>
        public double Set1;

        /// <summary>Specifies the configured laser diode current limit, or power limit,
        /// for channel 1.</summary>
        public double Limit1;

        /// <summary>Specifies the configured photodiode current sense resistance, in
        /// kilo-ohms, for channel 1.</summary>
        public double Rpd1;

        #endregion Chan 1 Settings

        #region Chan 2 Settings

        /// <summary>Specifies the configured, user defined channel name for channel 2 to
        /// be written to the configuration file (and, of course, where applicable, also
        /// copied into our channel 2 controller).  If no name is selected, the name for
        /// the channel will revert to its default (i.e. 'Chan 2').  Specified also as
        /// the 'Name' member in the software documentation.</summary>
        public string Chan2Name;

        /// <summary>Specifies whether channel 2 is or should be in current, or power
        /// control mode (false = current, true = power).</summary>
        public bool CPMode2;

        /// <summary>Specifies the configured setpoint current, or photodiode current
        /// (cp mode dependent), for channel 2.</summary>
        public double Set2;

        /// <summary>Specifies the configured laser diode current limit, or power limit,
        /// for channel 2.</summary>
        public double Limit2;

        /// <summary>Specifies the configured photodiode current sense resistance, in
        /// kilo-ohms, for channel 2.</summary>
        public double Rpd2;

        #endregion Chan 2 Settings

        #endregion Vars


        #region Ctors

        /// <summary>Creates and initializes a configuration class.</summary>
        public DevConfigFile()
        {
            // instantiate the schema...
            Schema = new XmlSchemaSet();

            // and add our schema...
            Schema.Add(ConfigNS, new XmlTextReader(new StringReader(
                Properties.Resources.devcfg_1_0)));

            // compile it to give us a readable bit
            Schema.Compile();

            // and initialize default values...
            Serial = "";
            DevName = "";
            Comment = "";
            Enable = false;
            Track = false;
            Chan1Name = "";
            Rpd1 = 0;
            CPMode1 = false;
            Set1 = 0;
            Limit1 = 0;
            Chan2Name = "";
            Rpd2 = 0;
            CPMode2 = false;
            Set2 = 0.00;
            Limit2 = 0;
            // and to false
            IsUpToDate = false;
        }

        #endregion Ctors

        #region Utility

        /// <summary>Creates a new node with the specified name and contents using the
        /// configuration namespace and element node type.</summary>
        /// <param name="Doc">The document the node will ultimately be placed into (used
        /// to create the node).</param>
        /// <param name="NodeName">The name of the node (tag).</param>
        /// <param name="Value">The value of the node.</param>
        /// <returns>Created and initialized the XML node.</returns>
        protected XmlNode CreateNode(XmlDocument Doc,
            string NodeName, string Value)
        {
            // instantiate the node...
            XmlNode Retval = Doc.CreateNode(TypeElement, NodeName, ConfigNS);

            // and set its value
            Retval.InnerText = Value;

            // then return it
            return Retval;
        }

        /// <summary>Creates a new parameter node with the specified parameter and its
        /// value which is found within a channel or device node.</summary>
        /// <param name="Doc">the XML document the node will be subsequently added to (so
        /// we can create it).</param>
        /// <param name="Name">the name attribute for the created node.</param>
        /// <param name="Value">the value attribute for the creates node.</param>
        /// <returns>Created and initialized the node.</returns>
        protected XmlNode CreateParam(XmlDocument Doc, string Name, string Value)
        {
            // create our node
            XmlNode Retval = Doc.CreateNode(TypeElement, "param", ConfigNS);

            // and our attributes
            XmlAttribute NameAttr = Doc.CreateAttribute("name");
            XmlAttribute ValueAttr = Doc.CreateAttribute("value");

            // then give it our values
            NameAttr.Value = Name;
            ValueAttr.Value = Value;

            // and attach them to the node...
            Retval.Attributes.Append(NameAttr);
            Retval.Attributes.Append(ValueAttr);

            // then give 'em the old RTN
            return Retval;
        }

        /// <summary>Creates a new channel node using the specified configuration
        /// namespace.</summary>
        /// <param name="Doc">The XML document the channel will be placed in.</param>
        /// <param name="Num">The channel number for the creates node.</param>
        /// <returns>Provides the initialized XML node.</returns>
        protected XmlNode CreateChan(XmlDocument Doc, string Num)
        {
            // create our channel node...
            XmlNode Retval = Doc.CreateNode(TypeElement, "chan", ConfigNS);

            // create our num attribute
            XmlAttribute NumAttr = Doc.CreateAttribute("num");

            // and set its value
            NumAttr.Value = Num;

            // then attach it to the node
            Retval.Attributes.Append(NumAttr);

            // and report the results
            return Retval;
        }

        #endregion Utility


        #region Parsing

        /// <summary>Checks to see whether the configuration header defines a device class
        /// which we can use.  Also reads the device comment and last modified date and
        /// time.</summary>
        protected bool CheckHead(XmlNodeList List)
        {
            // booleans to check the class and file version
            bool ClassCheck = false;
            bool FileCheck = false;

            // check to make sure it's valid...
            if (List.Count != 1)
            {
                // report an invalid file
                return false;
            }

            // grab the entry here
            XmlNode HeadNode = List.Item(0);

            // check all of it's children...
            foreach (XmlNode i in HeadNode.ChildNodes)
            {
                // check the named entries
                if (i.Name == "format")
                {
                    // check to see if this is a valid configuration file format
                    if (i.InnerText == FileVersion)
                    {
                        // report it's okay
                        FileCheck = true;
                    }
                }
                else if (i.Name == "devices")
                {
                    // check the children of the device list
                    foreach (XmlNode ii in i.ChildNodes)
                    {
                        // check the inner text against our class
                        if (ii.InnerText == "0x2001")
                        {
                            ClassCheck = true;
                        }
                    }
                }
                else if (i.Name == "modified")
                {
                    // parse the modified time...
                    DateTime.TryParse(i.InnerText, out this.Modified);
                }
                else if (i.Name == "comment")
                {
                    // grab the comment...
                    Comment = i.InnerText;
                }
                else if (i.Name == "serial")
                {
                    // grab the serial number...
                    Serial = i.InnerText;
                }
            }

            // check our booleans to see if we have a valid file
            if (ClassCheck)
            {
                // report the result of the file format check...
                return FileCheck;
            }

            // report failure
            return false;
        }

        /// <summary>Parses the contents of the configuration file and loads it into our
        /// class's member variables.</summary>
        /// <param name="DC">the device class XML node to parse for configuration
        /// data.</param>
        protected bool ParseBody(XmlNode DC)
        {
            // initialize the device config params...
            DevName = "";
            Enable = false;
            Track = false;
            Chan1Name = "";
            CPMode1 = false;
            Rpd1 = 0;
            Set1 = 0;
            Limit1 = 0;
            Chan2Name = "";
            CPMode2 = false;
            Rpd2 = 0;
            Set2 = 0;
            Limit2 = 0;

            // check the incoming node
            if (DC == null)
            {
                // report the error
                return false;
            }

            // create the channel nodes...
            XmlNode Chan0 = null, Chan1 = null, Chan2 = null;

            string Name;

            // cycle through the class nodes assigning their associated channels...
            foreach (XmlNode i in DC)
            {
                // get the channel...
                Name = i.Attributes.GetNamedItem("num").Value;

                switch (Name)
                {
                    // assign that channel...
                    case "0":
                        Chan0 = i;
                        break;
                    case "1":
                        Chan1 = i;
                        break;
                    case "2":
                        Chan2 = i;
                        break;
                }
            }

            // check and see if we found our config...
            if (Chan0 == null)
            {
                // tell the user...
                MessageBox.Show("The configuration file appears to be incomplete.  Please use a different file or contact Lumicor Labs for further assistance.",
                    "File Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // and report the error...
                return false;
            }

            // initialize our use vars...
            string PName, PText;

            ChannelData Data1, Data2;

            /* NOTE: The normal layout for a FL593 configuration files starts off with the general
             *      info (i.e. channel 0).  If this device is assigned to track the current and
             *      power across it's two outputs, then we only parse channel 1's data, and
             *      assign that data to the global parameters.  If the device doesn't track, then
             *      we load both channel 1 and 2's data into their respecitve configuration
             *      parameters.
             */

            // first work with chan 0
            foreach (XmlNode i in Chan0)
            {
                // grab raw text
                PName = i.Attributes.GetNamedItem("name").Value;
                PText = i.Attributes.GetNamedItem("value").Value;

                // check them against known name
                switch (PName)
                {
                    // if desc, grab into the device description...
                    case "desc":
                        DevName = PText;
                        break;
                    case "enable":
                        // let me know if it is true or false...
                        if (PText == "true" || PText == "1")
                        {
                            Enable = true;
                        }
                        else if (PText == "false" || PText == "0")
                        {
                            Enable = false;
                        }
                        else
                        {
                            MessageBox.Show("The value specified in the configuration file for the Enable flag is invalid.  Please try using a different file, or contact Lumicor Labs for further assistance.",
                                "Field Format Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                            return false;
                        }
                        break;
                    case "track":
                        if (PText == "true" || PText == "1")
                        {
                            Track = true;
                        }
                        else if (PText == "false" || PText == "0")
                        {
                            Track = false;
                        }
                        else
                        {
                            MessageBox.Show("The value specified in the configuration file for the Track flag is invalid.  Please try using a different file, or contact Lumicor Labs for further assistance.",
                                "Field Format Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                            return false;
                        }
                        break;
                }
            }

            // now work with chan1
            if (!(ParseChan(Chan1, out Data1)))
            {
                MessageBox.Show("The configuration information in the specified file for channel 1 is has invalid or missing information.  Please use a different file or contact Lumicor Labs for assistance.",
                    "Corrupt Configuration File", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            // save the parsing results
            Chan1Name = Data1.Name;
            CPMode1 = Data1.CPMode;

            // check to see if the Rpd1 setting is valid
            if (!(IsValueInRange(Data1.Rpd, 0.002, 100,
                "Channel 1 PD Sense Resistor")))
            {
                return false;
            }

            // save the rest
            Rpd1 = Data1.Rpd;

            // switch the checks on whether or not we're tracking
            if (Track)
            {
                // check ld limit1 and set1 according to half ranges
                if (!(IsValueInRange(Data1.Limit, 0,
                    0.5, "Channel 1 Laser Diode Limit Current")))
                {
                    return false;
                }

                // save the stuff
                Limit1 = Data1.Limit;

                // check and see if we're in power mode, or current mode
                if (CPMode1)
                {
                    // check the current setpoint in literal ranges...
                    if (!(IsValueInRange(Data1.Set, 0, (1 / Rpd1),
                        "Channel 1 PD Current Setpoint")))
                    {
                        return false;
                    }

                    // record it...
                    Set1 = Data1.Set;
                }
                else
                {
                    // check the current setpoint in half ranges...
                    if (!(IsValueInRange(Data1.Set, 0,
                        0.5, "Channel 1 LD Current Setpoint")))
                    {
                        return false;
                    }

                    // record it...
                    Set1 = Data1.Set;
                }
            }
            else
            {
                // check ld limit1 and set1 according to full range
                if (!(IsValueInRange(Data1.Limit, 0,
                    0.25, "Channel 1 Laser Diode Limit Current")))
                {
                    return false;
                }

                // save the stuff
                Limit1 = Data1.Limit;

                if (CPMode1)
                {
                    // check the current setpoint in literal ranges...
                    if (!(IsValueInRange(Data1.Set, 0, (1 / Rpd1),
                        "Channel 1 PD Current Setpoint")))
                    {
                        return false;
                    }

                    // record it...
                    Set1 = Data1.Set;
                }
                else
                {
                    // check the current setpoint in full ranges...
                    if (!(IsValueInRange(Data1.Set, 0,
                        0.25, "Channel 1 LD Current Setpoint")))
                    {
                        return false;
                    }

                    // record it...
                    Set1 = Data1.Set;
                }
            }

            // leave if we're in track mode
            if (Track) {
                return true;
            }

            // now work with chan2
            if (!(ParseChan(Chan2, out Data2)))
            {
                MessageBox.Show("The configuration information int he specified file for channel 2 is has invalid or missing information.  Please use a different file or contact Lumicor Labs for assistance.",
                     "Corrupt Configuration File", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // and report the error...
                return false;
            }

            // save the parsing results
            Chan2Name = Data2.Name;
            CPMode2 = Data2.CPMode;

            // check to see if the Rpd2 setting is valid
            if (!(IsValueInRange(Data2.Rpd, 0.002, 100,
                "Channel 2 PD Sense Resistor")))
            {
                return false;
            }

            // save the rest
            Rpd2 = Data2.Rpd;

            // check our ld limit2 and set2
            if (!(IsValueInRange(Data2.Limit, 0,
                0.25, "Channel 2 LD Current Limit")))
            {
                return false;
            }

            // save the stuff
            Limit2 = Data2.Limit;

            // now check the setpoint..
            if (CPMode2)
            {
                // check the current setpoint in the computed range...
                if (!(IsValueInRange(Data2.Set, 0, (1 / Rpd2), "Channel 2 PD Current Setpoint")))
                {
                    return false;
                }
            }
            else
            {
                // check the current setpoitn in the full range...
                if (!(IsValueInRange(Data2.Set, 0,
                    0.25, "Channel 2 LD Current Setpoint")))
                {
                    return false;
                }
            }

            // save the stuff
            Set2 = Data2.Set;

            // and report success
            return true;
        }

        /// <summary>Checks to see whether the given value is in range.</summary>
        /// <param name="num">The number to check.</param>
        /// <param name="min">The minimum number the number must be.</param>
        /// <param name="max">The maximum number the number must be.</param>
        /// <param name="field">The configuration field we're checking.</param>
        protected bool IsValueInRange(double num, double min, double max, string field)
        {
            // check the number
            if ((num < min) || (num > max))
            {
                // report the error...
                MessageBox.Show(string.Format("The numeric value for the {0} field in the configuration file is out of the acceptable range.  Please try using a different file, or contact Lumicor Labs for further assistance.", field),
                    "Value Out Of Range", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // and report invalid result
                return false;
            }

            // report valid result
            return true;
        }

        /// <summary>Converts the contents of Org to a valid number (as defined by
        /// TryParse).</summary>
        /// <param name="Org">The original string</param>
        /// <param name="Result">The result of the conversion or zero if it fails</param>
        /// <param name="fld">The field we're trying to convert</param>
        /// <returns>True if it succeeds, false if it fails.</returns>
        protected bool CvtToNum(string Org, ref double Result, string fld)
        {
            // try and convert and report the result
            if (!double.TryParse(Org, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out Result))
            {
                // tell the user
                MessageBox.Show(string.Format("The value in the configuration file for the {0} parameter was not a value numeric quantity.  Try using a different file or contact Lumicor Labs for further assistance.", fld),
                    "Field Format Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // and report false
                return false;
            }

            // if we got past that, then we're OK
            return true;
        }

        /// <summary>Parses the specified channel node and grabs the desired config
        /// parameters for it.</summary>
        /// <param name="Chan">a reference to the specified channel node.</param>
        /// <param name="Data">a reference to the channel data structure to load.</param>
        /// <returns>True if successful, false otherwise.</returns>
        protected bool ParseChan(XmlNode Chan, out ChannelData Data)
        {
            // initialize the result structure and our use vars
            Data = new ChannelData();
            string PName, PText;

            // a missing channel node means missing information
            if (Chan == null)
            {
                return false;
            }

            // now work with chan
            foreach (XmlNode i in Chan.ChildNodes)
            {
                // grab raw text
                PName = i.Attributes.GetNamedItem("name").Value;
                PText = i.Attributes.GetNamedItem("value").Value;

                // check them against known names
                switch (PName)
                {
                    // if desc, grab into the device description...
                    case "desc":
                        Data.Name = PText;
                        break;
                    case "rpd":
                        // convert and report code to handle this...
                        if (!CvtToNum(PText, ref Data.Rpd, "Rpd"))
                        {
                            return false;
                        }
                        break;
                    case "mode":
                        // let me know if it is true or false...
                        if (PText == "current")
                        {
                            Data.CPMode = false;

                            break;
                        }
                        else if (PText == "power")
                        {
                            Data.CPMode = true;

                            break;
                        }
                        else
                        {
                            MessageBox.Show("The value specified for the feedback mode in the configuration file is not valid.  Try using a different file, or contact Lumicor Labs for further assistance.",
                                "Field Format Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                            return false;
                        }
                    case "set":
                        // convert and report code to handle this...
                        if (!CvtToNum(PText, ref Data.Set, "Setpoint Current"))
                        {
                            return false;
                        }
                        break;
                    case "limit":
                        // same as above...
                        if (!CvtToNum(PText, ref Data.Limit, "Limit Current"))
                        {
                            return false;
                        }

                        break;
                }
            }

            // report success
            return true;
        }

        /// <summary>Extracts the specified device class node from the device list.</summary>
        /// <param name="Classes">The device class list from the file.</param>
        /// <param name="Target">the target device identifier class to search for.</param>
        protected XmlNode GetDevClassDetails(XmlNodeList Classes, string Target)
        {
            // initialize...
            XmlNode Retval = null;
            bool Found = false;

            // now cycle through it to get our actual device class
            foreach (XmlNode i in Classes)
            {
                // scroll through the attributes checking to see if any of them
                // match our device class...
                foreach (XmlAttribute ii in i.Attributes)
                {
                    if (ii.Name == "id")
                    {
                        if (ii.Value == Target)
                        {
                            // set our found flag
                            Found = true;

                            // break out of the current loop
                            break;
                        }
                    }
                }

                // check our flag
                if (Found)
                {
                    // and grab our result, then leave
                    Retval = i;
                    break;
                }
            }

            // report the result..
            return Retval;
        }

        #endregion Parsing


        #region Saving

        /// <summary>Prompts for a save to path, then saves the device configuration to a
        /// file.</summary>
        /// <returns>True if it succesfully save, false if it is cancelled, or otherwise
        /// fails.</returns>
        public bool Save()
        {
            // create the dialog box
            SaveFileDialog Dialog = new SaveFileDialog();

            // and a result var to cover both save situations
            bool Result = false;

            // initialize the dialog filter stuff
            Dialog.Filter = FileFilters;
            Dialog.FilterIndex = 0;
            Dialog.AddExtension = true;
            Dialog.DefaultExt = DefaultExt;
            Dialog.CheckPathExists = true;
            Dialog.Title = "Save Configuration To File";
            Dialog.OverwritePrompt = true;

            // now show it
            if (Dialog.ShowDialog() == DialogResult.Cancel)
            {
                // dispose of the dialog...
                Dialog.Dispose();

                // and report failure
                return false;
            }

            // if the user didn't cancel, call our worker function to do the work...
            Result = this.Save(Dialog.FileName);

            // dispose of it...
            Dialog.Dispose();

            // and report the result..
            return Result;
        }

        /// <summary>Saves the device configuration to the given path.</summary>
        /// <param name="SavePath">The path to save the file to.</param>
        /// <returns>True if the save was successful, false otherwise.</returns>
        public bool Save(string SavePath)
        {
            // create our document
            XmlDocument DT = new XmlDocument(Schema.NameTable);

            // create our elements
            XmlNode Config = DT.CreateNode(TypeElement, "dev:config", ConfigNS);
            XmlNode Head = DT.CreateNode(TypeElement, "head", ConfigNS);
            XmlNode Body = DT.CreateNode(TypeElement, "body", ConfigNS);
            XmlNode DevList = DT.CreateNode(TypeElement, "devices", ConfigNS);
            XmlNode DevClass = DT.CreateNode(TypeElement, "class",
                ConfigNS);

            // create our temps
            XmlNode Temp;
            XmlAttribute IdAttr;

            // grab the modified time
            Modified = DateTime.Now;

            // create our head and body nodes
            Head.AppendChild(this.CreateNode(DT, "format", FileVersion));
            Head.AppendChild(this.CreateNode(DT, "modified", Modified.ToString(DateFormat)));
            Head.AppendChild(this.CreateNode(DT, "comment", Comment));
            Head.AppendChild(this.CreateNode(DT, "serial", Serial));

            // create the device list bit...
            DevList.AppendChild(this.CreateNode(DT, "device", "0x2001"));
            Head.AppendChild(DevList);

            // now create our channel parameters
            Temp = this.CreateChan(DT, "0");
            Temp.AppendChild(this.CreateParam(DT, "desc", DevName));
            Temp.AppendChild(this.CreateParam(DT, "enable", (Enable ? "true" : "false" )));
            Temp.AppendChild(this.CreateParam(DT, "track", (Track ? "true" : "false")));

            DevClass.AppendChild(Temp);

            // create channel 1 params
            Temp = this.CreateChan(DT, "1");
            Temp.AppendChild(this.CreateParam(DT, "desc", Chan1Name));
            Temp.AppendChild(this.CreateParam(DT, "rpd", Rpd1.ToString(CultureInfo.InvariantCulture)));
            Temp.AppendChild(this.CreateParam(DT, "mode", (CPMode1 ? "power" : "current")));
            Temp.AppendChild(this.CreateParam(DT, "set", Set1.ToString(CultureInfo.InvariantCulture)));
            Temp.AppendChild(this.CreateParam(DT, "limit", Limit1.ToString(CultureInfo.InvariantCulture)));

            DevClass.AppendChild(Temp);

            // check our tracking mode...
            if (!(Track))
            {
                // create channel 2 params
                Temp = this.CreateChan(DT, "2");
                Temp.AppendChild(this.CreateParam(DT, "desc", Chan2Name));
                Temp.AppendChild(this.CreateParam(DT, "rpd", Rpd2.ToString(CultureInfo.InvariantCulture)));
                Temp.AppendChild(this.CreateParam(DT, "mode", (CPMode2 ? "power" : "current")));
                Temp.AppendChild(this.CreateParam(DT, "set", Set2.ToString(CultureInfo.InvariantCulture)));
                Temp.AppendChild(this.CreateParam(DT, "limit", Limit2.ToString(CultureInfo.InvariantCulture)));

                DevClass.AppendChild(Temp);
            }

            // create our device id attribute
            IdAttr = DT.CreateAttribute("id");

            // give it our setting
            IdAttr.Value = "0x20";

            // and attach it to the Class node
            DevClass.Attributes.Append(IdAttr);

            // append it to the body...
            Body.AppendChild(DevClass);

            // link everything together...
            Config.AppendChild(Head);
            Config.AppendChild(Body);

            // last up, link it to the document...
            DT.AppendChild(Config);
            DT.InsertBefore(DT.CreateXmlDeclaration("1.0", "UTF-8", "yes"), Config);

            // now validate and save our document...
            try
            {
                DT.Schemas = Schema;
                DT.Validate(null);
                DT.Save(SavePath);
            }
            catch (XmlSchemaValidationException)
            {
                MessageBox.Show("Some of the values specified are not valid.  Please check the values for both channels and try saving again.",
                    "Configuration Data Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show("Unable to write to the specified file.  Please make sure the location is accessible, that you have write permissions to the specified location, and that the file specified is not read only.",
                    "Access Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
            catch (ArgumentException)
            {
                MessageBox.Show(string.Format("The specified path '{0}' contains some invalid characters.  Please specify a different path to save the configuration to.", SavePath),
                    "File Name Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
            catch (PathTooLongException)
            {
                MessageBox.Show("The specified file name is too long.  Please specify a path and filename that are less than 260 characters long.",
                    "File Name Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
            catch (DirectoryNotFoundException)
            {
                MessageBox.Show("The specified directory path could not be found or was not accessible.  please specify a different path to save the configuration to.",
                    "Path Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
            catch (IOException)
            {
                MessageBox.Show("There is insufficient space available to write the data to in the specified location, or another IO error occurred.  Please try saving to a different location.",
                    "File IO Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
            catch (NotSupportedException)
            {
                MessageBox.Show(string.Format("The specified path, '{0}', is invalid.  Please make sure you are specifying a logical path.  Physical device paths are not supported.", SavePath),
                    "Invalid File Name", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            // report success...
            return true;
        }

        #endregion Saving

        #region Loading

        /// <summary>Gets the user specified configuration file to open via a dialog box
        /// (which is part of this function).</summary>
        /// <returns>True if its successful, false otherwise.</returns>
        public bool Load()
        {
            // create the dialog box
            OpenFileDialog Dialog = new OpenFileDialog();

            // and a result var to cover both save situations
            bool Result = false;

            // initialize the dialog filter stuff...
            Dialog.Filter = FileFilters;
            Dialog.FilterIndex = 0;
            Dialog.AddExtension = true;
            Dialog.DefaultExt = DefaultExt;
            Dialog.CheckFileExists = true;
            Dialog.CheckPathExists = true;
            Dialog.Multiselect = false;
            Dialog.Title = "Open Configuration File";

            // now show it
            if (Dialog.ShowDialog() == DialogResult.Cancel)
            {
                // dispose of the dialog...
                Dialog.Dispose();

                // and report failure
                return false;
            }

            // if the user didn't cancel, call our worker function to do the work...
            Result = this.Load(Dialog.FileName);

            // dispose of it...
            Dialog.Dispose();

            // and report the result..
            return Result;
        }

        /// <summary>Loads the device configuration from the specified path.</summary>
        /// <param name="path">The path of the file to load.</param>
        /// <returns>True if the load was successful, false otherwise.</returns>
        public bool Load(string path)
        {
            // create our document (only need one)
            XmlDocument DT = new XmlDocument(Schema.NameTable);

            // don't resolve external entities
            DT.XmlResolver = null;

            // now load it...
            try
            {
                // load the schema to check against...
                DT.Schemas.Add(Schema);

                // then load the document
                DT.Load(path);

                // and validate it...
                DT.Validate(null);
            }
            catch (XmlException)
            {
                // report the file format is wrong
                MessageBox.Show(string.Format("The configuration file '{0}' does not appear to be valid.  The file may have been corrupted, or may not be of the correct type.  Please try a different file, or contact Lumicor Labs for further assistance with the specified file.",
                    path), "File Format Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // and report the error...
                return false;
            }
            catch (XmlSchemaValidationException)
            {
                MessageBox.Show(string.Format("The configuration file '{0}' does not conform to the file format for Lumicor configuration files.  Please try another file, or contact Lumicor Labs for further assistance with this file.",
                    path), "File Format Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            // make sure the head of the file has device class information
            // we can use...
            if (!(this.CheckHead(DT.GetElementsByTagName("head"))))
            {
                // tell the user
                MessageBox.Show("The specified file does not contain configuration information for an FL593 dual-channel laser driver.  Please try another file, or contact Lumicor Labs for further assistance with this file.",
                    "File Target Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            // check to see the result of our parse body function...
            if (!(this.ParseBody(
                this.GetDevClassDetails(
                DT.GetElementsByTagName("class"), "0x20"))))
            {
                // tell the user
                MessageBox.Show("The configuration section for an FL593 could not be located in the specified file.  Please try another file, or contact Lumicor Labs for further assistance with this file.",
                    "Device Class", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            // report success...
            return true;
        }

        /// <summary>Scales all of the amperage quantities for both channels in this
        /// configuration structure (thereby allowing it to communicate with the chassis
        /// ui).</summary>
        public void ScaleToAmps()
        {
            // now scale the setpoints...
            Set1 /= 1000;
            Limit1 /= 1000;

            Set2 /= 1000;
            Limit2 /= 1000;
        }

        /// <summary>Scales all of the amperage quantities for both channels
        /// in this configuration structure to milliamps.</summary>
        public void ScaleToMA()
        {
            // now scale the setpoints...
            Set1 *= 1000;
            Limit1 *= 1000;

            Set2 *= 1000;
            Limit2 *= 1000;
        }

        #endregion Loading
    }
}

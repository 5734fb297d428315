/*
 * Reads and writes the data logging configuration as an XML document in one namespace: a head with
 * format version, modification date and comment, and a body with the sample cadence and an ordered
 * list of field names. The constructor compiles the schema from an embedded resource and fills a
 * catalog of known fields, and every selected field name must come from that catalog. Saving
 * builds the document from the public fields and runs it through the same body checks used on
 * load. It then writes the file and opens it again, so the written file is schema-validated and
 * read back. Loading goes file, schema validation, head, then body, and each handled failure shows
 * a message box and returns false or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace FL593
{
	/// <summary>
	/// Holds one configuration in its public fields. Callers edit Cadence and Fields directly and
	/// then call Save, or call Open to replace them from a file.
	/// </summary>
	public class LogConfigFile
	{
		// schema and file information
		protected const string ConfigNS = "http://www.soldanor.com/schema/logcnf/1.0";
		protected const string FileFilter = "Data Logging Configuration (*.logcnf)|*.logcnf||";
		protected const string FileExt = ".logcnf";
		/// <summary>
		/// Written into the head and required to match exactly on load, so "1.1" or "1.0 " is
		/// rejected by IoGetHead. It is also passed as the version of the XML declaration, where
		/// XmlDocument accepts only "1.0".
		/// </summary>
		protected const string FileFormat = "1.0";
		/// <summary>
		/// Stores only the date, so a configuration saved at 14:30 reads back with Modified at
		/// midnight of that day.
		/// </summary>
		protected const string DateFormat = "yyyy-MM-dd";

		/// <summary>
		/// Compiled once per instance in the constructor and shared by documents built for saving
		/// and those loaded for reading.
		/// </summary>
		protected XmlSchemaSet Schema;
		/// <summary>
		/// Sample interval in milliseconds. Loading and saving accept 100 to 10000 inclusive, so
		/// the constructor's 0 must be replaced, for example by ResetToDefault, before Save can
		/// succeed.
		/// </summary>
		public uint Cadence;
		public string Format;
		public DateTime Modified;
		public string Comment;
		/// <summary>
		/// Ordered names of the selected fields. Each must be a key of AllFields and appear once,
		/// or IoGetBody rejects the list.
		/// </summary>
		public List<string> Fields;
		/// <summary>
		/// Catalog of every field a configuration may name, keyed by the same short name the
		/// template is given.
		/// </summary>
		public Dictionary<string, LogFieldTempl> AllFields;

		public LogConfigFile()
		{
			Cadence = 0;
			Format = "";
			Modified = DateTime.Now;
			Comment = "";
			Fields = new List<string>();
			AllFields = new Dictionary<string, LogFieldTempl>();

			Schema = new XmlSchemaSet();
			// The schema text is an embedded resource string, read through a StringReader and
			// compiled before any document uses it.
			Schema.Add(ConfigNS, new XmlTextReader(new StringReader(Properties.Resources.logcnf_1_0)));
			Schema.Compile();

			// Twelve entries follow, and a file naming any other key fails in IoGetBody.
			AllFields.Add("datetime",
				new LogFieldTempl(
					LogFieldTempl.FieldEnum.DateTime,
					"datetime",
					"Date/Time",
					"Date and time the data point was measured"));

			AllFields.Add("set",
				new LogFieldTempl(
					LogFieldTempl.FieldEnum.Setpoint,
					"set",
					"Setpoint",
					"LD/PD current setpoint value, depending on feedback mode"));

			AllFields.Add("setraw",
				new LogFieldTempl(
					LogFieldTempl.FieldEnum.SetRaw,
					"setraw",
					"Raw Setpoint",
					"Raw (hardware) set point value"));

			AllFields.Add("limit",
				new LogFieldTempl(
					LogFieldTempl.FieldEnum.Limit,
					"limit",
					"Limit",
					"Laser diode current limit"));

			AllFields.Add("limitraw",
				new LogFieldTempl(
					LogFieldTempl.FieldEnum.LimitRaw,
					"limitraw",
					"Raw Limit",
					"Raw (hardware) LD limit value"));

			AllFields.Add("imon",
				new LogFieldTempl(
					LogFieldTempl.FieldEnum.Imon,
					"imon",
					"Current Monitor",
					"Laser diode current monitor"));

			AllFields.Add("imonraw",
				new LogFieldTempl(
					LogFieldTempl.FieldEnum.ImonRaw,
					"imonraw",
					"Raw Current Monitor",
					"Raw (hardware) laser diode current monitor"));

			AllFields.Add("pmon",
				new LogFieldTempl(
					LogFieldTempl.FieldEnum.Pmon,
					"pmon",
					"Power Monitor",
					"Photodiode feedback current monitor"));

			AllFields.Add("pmonraw",
				new LogFieldTempl(
					LogFieldTempl.FieldEnum.PmonRaw,
					"pmonraw",
					"Raw Power Monitor",
					"Raw (hardware) photodiode feedback current monitor"));

			AllFields.Add("mode",
				new LogFieldTempl(
					LogFieldTempl.FieldEnum.Mode,
					"mode",
					"Feedback Mode",
					"Feedback mode (constant current or constant power)"));

			AllFields.Add("track",
				new LogFieldTempl(
					LogFieldTempl.FieldEnum.Track,
					"track",
					"Track Mode",
					"Indicates whether channels operate in parallel or independently"));

			AllFields.Add("output",
				new LogFieldTempl(
					LogFieldTempl.FieldEnum.OutputState,
					"output",
					"Output State",
					"Indicates whether output current is enabled or not"));
		}

		public void ResetToDefault()
		{
			// 250 ms lies within the 100 to 10000 range IoGetBody enforces, so a reset
			// configuration can be saved as is.
			Cadence = 250;
			Format = FileFormat;
			Modified = DateTime.Now;
			Comment = "Default Logging Configuration File";
			// Cleared first so repeated resets give the same five fields in this order.
			Fields.Clear();
			Fields.Add("datetime");
			Fields.Add("set");
			Fields.Add("limit");
			Fields.Add("imon");
			Fields.Add("pmon");
		}

		#region Save to File

		[System.ComponentModel.Description(
			 "Creates an XML node, and sets the InnerText property of the " +
			 "element to the specified value.")]
		protected XmlNode IoMakeNode(XmlDocument Doc, string name, string value)
		{
			// Each element carries ConfigNS with no prefix, so it is written under a default
			// namespace. GetElementsByTagName("head") and ("body") still find it by its plain name
			// when read back.
			XmlNode Node = Doc.CreateNode(XmlNodeType.Element, name, ConfigNS);
			Node.InnerText = value;
			return Node;
		}

		[System.ComponentModel.Description(
			 "Responsible for creating the head node and populating it with appropriate" +
			 "data.")]
		protected XmlNode IoMakeHead(XmlDocument Doc)
		{
			XmlNode Node = IoMakeNode(Doc, "head", "");
			// Building the head stamps the current time into the object, even if the later write
			// fails.
			Modified = DateTime.Now;

			Node.AppendChild(IoMakeNode(Doc, "format", FileFormat));
			Node.AppendChild(IoMakeNode(Doc, "modified", Modified.ToString(DateFormat)));
			Node.AppendChild(IoMakeNode(Doc, "comment", Comment));
			return Node;
		}

		[System.ComponentModel.Description(
			 "Responsible for creating the body of the logging configuration file, based on the data " +
			 "contained in this object.")]
		protected XmlNode IoMakeBody(XmlDocument Doc)
		{
			XmlNode Node = IoMakeNode(Doc, "body", "");
			XmlNode FieldsNode = IoMakeNode(Doc, "fields", "");

			Node.AppendChild(IoMakeNode(Doc, "cadence", Cadence.ToString()));

			// Field elements follow the order of Fields, and IoGetBody keeps that order when
			// reading.
			foreach(string field in Fields)
			{
				XmlNode FieldNode = IoMakeNode(Doc, "field", "");
				// The name attribute is created without a namespace, matching the unqualified
				// GetNamedItem("name") lookup in IoGetBody.
				XmlAttribute FieldNameAttr = Doc.CreateAttribute("name");
				FieldNameAttr.Value = field;
				FieldNode.Attributes.Append(FieldNameAttr);

				FieldsNode.AppendChild(FieldNode);
			}
			Node.AppendChild(FieldsNode);

			return Node;
		}

		[System.ComponentModel.Description(
			"Create the XML document, populate it with data, insert the XML header, " +
			"and return a reference to the document to the caller.")]
		protected XmlDocument IoMakeDoc()
		{
			// Sharing the schema's name table keeps element and namespace names consistent with
			// the compiled schema.
			XmlDocument Doc = new XmlDocument(Schema.NameTable);
			Doc.Schemas = Schema;
			XmlNode Root = IoMakeNode(Doc, "config", "");

			Root.AppendChild(IoMakeHead(Doc));
			Root.AppendChild(IoMakeBody(Doc));
			// The declaration must be the document's first node, so it is appended before the root
			// element. Its version comes from FileFormat.
			Doc.AppendChild(Doc.CreateXmlDeclaration(FileFormat, "utf-8", "yes"));
			Doc.AppendChild(Root);

			return Doc;
		}
		#endregion
		#region Load from File

		[System.ComponentModel.Description(
			"Parses the head of the specified document and grabs header fields.")]
		protected bool IoGetHead(XmlDocument Doc)
		{
			// Matched by qualified name across the whole document, so exactly one head element
			// must exist anywhere in it.
			XmlNodeList HeadList = Doc.GetElementsByTagName("head");
			XmlNode HeadNode = null;

			if(HeadList.Count != 1)
			{
				MessageBox.Show("The data logging configuration file appears to be formatted incorrectly.  Please try another file, or contact Northbeam Instruments for further assistance with this file.",
					"Data Logging Configuration File",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return false;
			}

			HeadNode = HeadList.Item(0);

			// Unknown children are skipped, and a missing one leaves that member unchanged.
			foreach(XmlNode Node in HeadNode.ChildNodes)
			{
				switch(Node.Name)
				{
					case "format":
						Format = Node.InnerText;
						break;
					case "modified":
						// If parsing fails, TryParse sets Modified to DateTime.MinValue rather
						// than keeping the prior value.
						DateTime.TryParse(Node.InnerText, out Modified);
						break;
					case "comment":
						Comment = Node.InnerText;
						break;
					default:
						break;
				}
			}

			// The head members above are already assigned when this check runs, so a rejected file
			// still leaves its format, date and comment in this object.
			if(Format != FileFormat)
			{
				MessageBox.Show("The configuration file specified does not correspond to the correct version of the file format.  Please try another file, or contact Northbeam Instruments for further assistance.",
					"File Format Version",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return false;
			}

			return true;
		}

		[System.ComponentModel.Description(
			"Parses the body of the document and populates the fields of this object with the data extracted from the " +
			"file.  This function also applies input validation to the incoming data.  The file must have valid and " +
			"properly structured data for this method to succeed.")]
		protected bool IoGetBody(XmlDocument Doc)
		{
			// Only the first body element is read.
			XmlNode BodyNode = Doc.GetElementsByTagName("body").Item(0);
			// The file's values are gathered apart and take effect only once all of them pass.
			List<string> NewFields = new List<string>();
			// Starts from the current cadence, so a file without a cadence element keeps it,
			// provided it is within range.
			uint NewCadence = Cadence;

			foreach(XmlNode Node in BodyNode.ChildNodes)
			{
				switch(Node.Name)
				{
					case "cadence":
						// A value that does not parse, such as "abc" or "-5", leaves NewCadence at
						// 0, which the range check then rejects.
						UInt32.TryParse(Node.InnerText, out NewCadence);
						break;
					case "fields":
						foreach(XmlNode FieldNode in Node.ChildNodes)
						{
							string FieldName = FieldNode.Attributes.GetNamedItem("name").Value;

							// With names "set", "imon", "set" the third entry stops the load, and
							// Fields and Cadence keep their old contents.
							if(NewFields.Contains(FieldName))
							{
								MessageBox.Show("Duplicate field entries were found in the specified file.  The file may be corrupt, and has not been loaded.  Please try a different file, or contact Northbeam Instruments for further assistance.",
									"Log Configuration File",
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
								return false;
							}

							if(AllFields.ContainsKey(FieldName))
							{
								NewFields.Add(FieldName);
							}
							else
							{
								MessageBox.Show(string.Format(
									"The field '{0}' is invalid in the specified logging configuration file.  Please select " +
									"another file, or contact Northbeam Instruments for further assistance.  The specified " +
									"logging configuration was NOT applied.", FieldName),
								"Logging Configuration Error",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
								return false;
							}
						} /* foreach */
						break;
				} /* switch */
			} /* foreach */

			// Inclusive bounds: 100 and 10000 pass, 99 and 10001 fail.
			if((NewCadence < 100) || (NewCadence > 10000))
			{
				MessageBox.Show(string.Format("The cadence specified in the file of {0} ms is invalid.  The cadence can be between 100 ms and 10 s.  Please try a different file, or contact Northbeam Instruments for further assistance.  The specified configuration has not been loaded.", NewCadence),
					"Invalid Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// A body with no fields element commits an empty list here.
			Fields.Clear();
			Fields.AddRange(NewFields);
			Cadence = NewCadence;
			return true;
		}

		[System.ComponentModel.Description(
			"Opens the specified file and handles any IO exceptions that may occur.  If the " +
			"file was opened successfully then a reference to the document is returned, otherwise " +
			"a null reference is returned.")]
		protected XmlDocument IoGetDoc(string path)
		{
			// Created on the schema's name table, like the documents IoMakeDoc builds.
			XmlDocument Doc = new XmlDocument(Schema.NameTable);
			XmlDocument RetDoc = null;

			try
			{
				// With no resolver, references to external documents in the file are not fetched
				// while loading.
				Doc.XmlResolver = null;
				Doc.Load(path);
				Doc.Schemas = Schema;
				// With a null handler, the first validation error is thrown as
				// XmlSchemaValidationException and handled below.
				Doc.Validate(null);

				// Set only after loading and validation pass, so every caught failure returns
				// null.
				RetDoc = Doc;
			}
			catch(System.Xml.XmlException)
			{
				MessageBox.Show(
					"The specified file does not appear to be correctly structured.  Please select a different file, or contact Northbeam Instruments for further assistance.",
					"Document Format Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			catch(System.Xml.Schema.XmlSchemaValidationException)
			{
				MessageBox.Show(
					"Some of the values specified are not valid.  The configuration may be corrupt or may have " +
					"been damaged.  Please select a different configuration or contact Northbeam Instruments for " +
					"further assistance.",
					"Data Logging Data Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			catch(System.UnauthorizedAccessException)
			{
				MessageBox.Show(
					"Unable to read from the specified file.  Please make sure the location is accessible, that you have " +
					"read permissions to the specified location.",
					"Access Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			catch(System.ArgumentException)
			{
				MessageBox.Show(string.Format(
					"The specified path '{0}' contains some invalid characters.  Please specify a different path to read the " +
					"configuration from.", path),
					"File Name Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			catch(System.IO.PathTooLongException)
			{
				// PathTooLongException and DirectoryNotFoundException derive from IOException, so
				// they must stay above its handler to get their own messages.
				MessageBox.Show(
					"The specified file name is too long.  Please specify a path and filename that are less than 260 characters long.",
					"File Name Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			catch(System.IO.DirectoryNotFoundException)
			{
				MessageBox.Show(
					"The specified directory path could not be found or was not accessible. please specify a different path to load the " +
					"configuration from.",
					"Path Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			catch(System.IO.IOException)
			{
				// Any other IOException, including a missing file, ends here.
				MessageBox.Show(
					"An error occurred reading the logging configuration file.  Please make sure the file is accessible and you have read access " +
					"to the file.",
					"File IO Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			catch(System.NotSupportedException)
			{
				MessageBox.Show(string.Format(
					"The specified path, '{0}', is invalid.  Please make sure you are specifying a logical path.  Physical " +
					"device paths are not supported.", path),
					"Invalid File Name",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			// Exceptions not listed above propagate to the caller.
			return RetDoc;
		}

		[System.ComponentModel.Description(
			"Opens a data logging configuration file, validating it against " +
			"the logcnf-1.0 schema, and parsing its contents into the fields of " +
			"this object.")]
		public bool Open(string path)
		{
			// Each stage shows its own message on failure, so this method only passes false on. If
			// the head reads but the body fails, the head members stay updated.
			XmlDocument Doc = IoGetDoc(path);
			if(Doc == null)
				return false;

			if(!IoGetHead(Doc))
				return false;

			if(!IoGetBody(Doc))
				return false;

			return true;
		}

		[System.ComponentModel.Description(
		"Opens a data logging configuration file, validating it against " +
		"the logcnf-1.0 schema, and parsing its contents into the fields of " +
		"this object.  A common dialog is displayed to prompt the user for " +
		"a data logging configuration file to process.")]
		public bool Open()
		{
			OpenFileDialog LogConfigOpenDialog = new OpenFileDialog();

			LogConfigOpenDialog.AddExtension = true;
			LogConfigOpenDialog.DefaultExt = FileExt;
			LogConfigOpenDialog.Filter = FileFilter;
			LogConfigOpenDialog.FilterIndex = 0;
			LogConfigOpenDialog.Multiselect = false;
			LogConfigOpenDialog.ValidateNames = true;
			LogConfigOpenDialog.CheckFileExists = true;
			LogConfigOpenDialog.CheckPathExists = true;
			LogConfigOpenDialog.Title = "Open Data Logging Configuration File";

			// Any result other than Cancel opens the selected file.
			if(LogConfigOpenDialog.ShowDialog() == DialogResult.Cancel)
				return false;
			else
				return Open(LogConfigOpenDialog.FileName);
		}

		[System.ComponentModel.Description(
			"Saves the current contents of this object to a .logcnf file, validating " +
			"the structure against the logcnf-1.0 schema.")]
		public bool Save(string path)
		{
			// The document is built before the try, so an exception while building it is not
			// handled here.
			XmlDocument Doc = IoMakeDoc();
			bool RetVal = false;

			try
			{
				// The values are checked as Open reads them back before the file is written.
				XmlDocument Check = new XmlDocument();
				// The round trip through text gives IoGetBody a plain document whose body it reads
				// like a loaded one. On success it rewrites Fields and Cadence with the same
				// values.
				Check.LoadXml(Doc.OuterXml);
				if(!IoGetBody(Check))
					return false;
				// Nothing is written unless the body checks pass, so a Cadence of 0 stops here
				// with the cadence message.
				Doc.Save(path);
				// Reopening validates the written file against the schema and reads it back. Its
				// result is what Save returns, so a file that is written but fails on reload still
				// gives false.
				RetVal = Open(path);
			}
			catch(System.Xml.Schema.XmlSchemaValidationException)
			{
				MessageBox.Show(
					"Some of the values specified are not valid.  Please check all of the options specified and try again, " +
					"or contact Northbeam Instruments for further assistance.",
					"Data Logging Data Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			catch(System.UnauthorizedAccessException)
			{
				MessageBox.Show(
					"Unable to write to the specified file.  Please make sure the location is accessible, that you have " +
					"write permissions to the specified location, and that the file specified is not read only.",
					"Access Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			catch(System.ArgumentException)
			{
				MessageBox.Show(string.Format(
					"The specified path '{0}' contains some invalid characters.  Please specify a different path to save the " +
					"configuration to.", path),
					"File Name Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			catch(System.IO.PathTooLongException)
			{
				MessageBox.Show(
					"The specified file name is too long.  Please specify a path and filename that are less than 260 characters long.",
					"File Name Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			catch(System.IO.DirectoryNotFoundException)
			{
				MessageBox.Show(
					"The specified directory path could not be found or was not accessible.  please specify a different path to save the " +
					"configuration to.",
					"Path Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			catch(System.IO.IOException)
			{
				// Besides a full disk, any IOException not caught above lands here.
				MessageBox.Show(
					"There is insufficient space available to write the data to in the specified location, or another IO error " +
					"occurred.  Please try saving to a different location.",
					"File IO Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			catch(System.NotSupportedException)
			{
				MessageBox.Show(string.Format(
					"The specified path, '{0}', is invalid.  Please make sure you are specifying a logical path.  Physical " +
					"device paths are not supported.", path),
					"Invalid File Name",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			return RetVal;
		}

		[System.ComponentModel.Description(
			"Saves the current contents of this object to a .logcnf file, validating " +
			"the structure against the logcnf-1.0 schema.  The user is prompted for the " +
			"location and filename to save to using the Save File common dialog.")]
		public bool Save()
		{
			SaveFileDialog DataLoggingSaveDialog = new SaveFileDialog();

			DataLoggingSaveDialog.AddExtension = true;
			DataLoggingSaveDialog.DefaultExt = FileExt;
			DataLoggingSaveDialog.Filter = FileFilter;
			DataLoggingSaveDialog.FilterIndex = 0;
			DataLoggingSaveDialog.ValidateNames = true;
			DataLoggingSaveDialog.CheckPathExists = true;
			DataLoggingSaveDialog.Title = "Save Data Logging Configuration File";

			// Any result other than Cancel saves to the chosen name.
			if(DataLoggingSaveDialog.ShowDialog() == DialogResult.Cancel)
				return false;
			else
				return Save(DataLoggingSaveDialog.FileName);
		}

		#endregion
	}
}

/*
 * Shows a fixed-size options dialog for SQL formatting and keeps it in step with the program's key
 * under HKEY_LOCAL_MACHINE\Software. The constructor reads each stored DWORD on its own and sets
 * the controls, falling back to a default state when the key or a value is missing. It also copies
 * the select-columns and one-line settings into the shared Options class. btnOk1_Click turns the
 * control states into integer codes, writes each one to the registry, copies it into the matching
 * Options field and closes the dialog; Cancel closes without writing anything. CheckedChanged
 * handlers tie the Keywords Upper checkbox to the word-case radios and disable every formatting
 * group while one-line output is ticked.
 */
namespace NiceSQL
{
	using System;
	using System.Windows.Forms;
	
	/// <summary>
	/// Summary description for FormOptions.
	/// </summary>
	public class FormOptions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioBtnEnd;
		private System.Windows.Forms.RadioButton radioBtnBeginning;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioBtnLower;
		private System.Windows.Forms.RadioButton radioBtnNoChange;
		private System.Windows.Forms.RadioButton radioBtnUpper;
		private System.Windows.Forms.CheckBox checkBoxXML;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBoxKeywordsUpper;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton radioBtnCommaBeginning;
		private System.Windows.Forms.RadioButton radioBtnCommaEnd;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioBtnParanthesisSame;
		private System.Windows.Forms.RadioButton radioBtnParanthesisNew;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBoxSelectColoumns;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.CheckBox checkBoxJoinNewLine;
		private System.Windows.Forms.CheckBox checkBoxFormatOneLine;
		private System.Windows.Forms.Button btnOk1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		// these are all the word case to be stored in the registry
		public int CASE_UPPER = 1;
		public int CASE_NO_CHANGE = 2;
		public int CASE_LOWER = 3;
		/// <summary>
		/// Neither keywords-only code has its own radio button. btnOk1_Click builds them from Lower
		/// or No change combined with the Keywords Upper tick.
		/// </summary>
		public int CASE_NO_CHANGE_KEYWORDS_ONLY = 4;
		public int CASE_LOWER_KEYWORDS_ONLY = 5;
		
		// these are all the comma position to be stored in the registry
		public int COMMA_BEGINNING = 1;
		public int COMMA_END = 2;

		// these are all the and/or position to be stored in the registry
		public int AND_OR_BEGINNING = 1;
		public int AND_OR_END = 2;

		// format type (SQL, XML etc)
		public int FORMAT_SQL = 1;
		/// <summary>
		/// When XML is unticked, btnOk1_Click writes FORMAT_SQL rather than 0, so the stored
		/// FormatXML value is 1 or 2.
		/// </summary>
		public int FORMAT_XML = 2;

		// these are all the Paranthesis position to be stored in the registry
		public int PARANTHESIS_SAME = 1;
		public int PARANTHESIS_NEW = 2;

		// new line after joins
		public int JOIN_NEWLINE = 1;

		/// <summary>
		/// Of the shared Options fields, the constructor changes only SELECT_COLOUMNS and
		/// SQL_ONE_LINE. The rest change only when Ok is pressed, so opening and cancelling leaves
		/// them as they were.
		/// </summary>
		public FormOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			int valueRead;
			
			// set all the controls on the form according to what is there in registry
			// case
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\niceSQL\");
			valueRead = 0;
			if (key != null)
			{
				try
				{
					// The int cast throws when the value is missing or is not a DWORD. The empty
					// catch then leaves valueRead at 0, which each later read starts from too.
					valueRead = (int) key.GetValue("WordCase");
				}
				catch
				{}
			}
			// The value is compared with the constants on Options, not with this form's fields.
			// Plain No change has no branch of its own: it, 0 from a missing value and any unknown
			// code all reach the final else.
			if (valueRead == Options.CASE_UPPER)
			{
				radioBtnUpper.Checked = true;
				radioBtnNoChange.Checked = false;
				radioBtnLower.Checked = false;
				// In each branch the checkbox is assigned after the radios, because changing a
				// radio runs the handlers below that enable the checkbox or clear its tick.
				checkBoxKeywordsUpper.Checked = false;
			}
			else if (valueRead == Options.CASE_LOWER)
			{
				radioBtnUpper.Checked = false;
				radioBtnNoChange.Checked = false;
				radioBtnLower.Checked = true;
				checkBoxKeywordsUpper.Checked = false;
			}
			else if (valueRead == Options.CASE_LOWER_KEYWORDS_ONLY)
			{
				radioBtnUpper.Checked = false;
				radioBtnNoChange.Checked = false;
				radioBtnLower.Checked = true;
				checkBoxKeywordsUpper.Checked = true;
			}
			else if (valueRead == Options.CASE_NO_CHANGE_KEYWORDS_ONLY)
			{
				radioBtnUpper.Checked = false;
				radioBtnNoChange.Checked = true;
				radioBtnLower.Checked = false;
				checkBoxKeywordsUpper.Checked = true;
			}
			else
			{
				radioBtnUpper.Checked = false;
				radioBtnNoChange.Checked = true;
				radioBtnLower.Checked = false;
				checkBoxKeywordsUpper.Checked = false;
			}
			
			// AND/OR position
			valueRead = 0;
			if (key != null)
			{
				try
				{
					valueRead = (int) key.GetValue("AndOr");
				}
				catch
				{}
			}
			// Only the Beginning code selects Beginning. A missing value (0) or any other code
			// selects End, which is also the designer default.
			if (valueRead == Options.AND_OR_BEGINNING)
			{
				radioBtnBeginning.Checked = true;
				radioBtnEnd.Checked = false;
			}
			else
			{
				radioBtnBeginning.Checked = false;
				radioBtnEnd.Checked = true;				
			}
			// Comma position
			valueRead = 0;
			if (key != null)
			{
				try
				{
					valueRead = (int) key.GetValue("Comma");
				}
				catch
				{}
			}
			// As with AND/OR, any value except the Beginning code puts the comma at the end of the
			// line.
			if (valueRead == Options.COMMA_BEGINNING)
			{
				radioBtnCommaBeginning.Checked = true;
				radioBtnCommaEnd.Checked = false;
			}
			else
			{
				radioBtnCommaBeginning.Checked = false;
				radioBtnCommaEnd.Checked = true;				
			}
			
			// paranthesis position
			valueRead = 0;
			if (key != null)
			{
				try
				{
					valueRead = (int) key.GetValue("Paranthesis");
				}
				catch
				{}
			}
			// Any value except the Same code selects New line, so one of the two buttons is always
			// checked after loading, even though the designer checks neither.
			if (valueRead == Options.PARANTHESIS_SAME)
			{
				radioBtnParanthesisSame.Checked = true;
				radioBtnParanthesisNew.Checked = false;
			}
			else
			{
				radioBtnParanthesisSame.Checked = false;
				radioBtnParanthesisNew.Checked = true;				
			}

			// select coloumns
			if (key != null)
			{
				try
				{
					// valueRead is not reset before this read. Options is assigned only after a
					// successful cast, so a missing or non-DWORD value keeps the current
					// Options.SELECT_COLOUMNS, while a missing key sets it to 1.
					valueRead = (int) key.GetValue("SelectColoumns");
					Options.SELECT_COLOUMNS = valueRead;
				}
				catch
				{}
			}
			else
			{
				Options.SELECT_COLOUMNS = 1;
			}
			// The box shows the shared value whichever path set it, so it also shows a count set
			// before this form opened.
			textBoxSelectColoumns.Text = Options.SELECT_COLOUMNS.ToString();

			// join newline yes
			valueRead = 0;
			if (key != null)
			{
				try
				{
					valueRead = (int) key.GetValue("JoinNewLine");
				}
				catch
				{}
			}
			// The checkbox is ticked only for the exact JOIN_NEWLINE code; 0 or any other value
			// leaves it clear.
			if (valueRead == Options.JOIN_NEWLINE)
			{
				checkBoxJoinNewLine.Checked = true;
			}
			else
			{
				checkBoxJoinNewLine.Checked = false;
			}

			// format type
			valueRead = 0;
			if (key != null)
			{
				try
				{
					valueRead = (int) key.GetValue("FormatXML");
				}
				catch
				{}
			}
			// Any stored value other than the XML code, including 1 and 0, leaves the XML checkbox
			// clear.
			if (valueRead == Options.FORMAT_XML)
			{
				checkBoxXML.Checked = true;
			}
			else
			{
				checkBoxXML.Checked = false;
			}

			// sql on one line
			valueRead = 0;
			if (key != null)
			{
				try
				{
					valueRead = (int) key.GetValue("SQLOnOneLine");
				}
				catch
				{}
				// The key is closed here because this is the last read, and only inside the null
				// check, since there is nothing to close otherwise.
				key.Close();
			}
			// This is compared with a literal 1, matching the 1 or 0 that btnOk1_Click writes for
			// this setting.
			if (valueRead == 1)
			{
				Options.SQL_ONE_LINE = 1;
				checkBoxFormatOneLine.Checked = true;
				// disable all formatting settings if the Format one lines is ON
				groupBox1.Enabled = false;
				groupBox2.Enabled = false;
				groupBox3.Enabled = false;
				groupBox4.Enabled = false;
				groupBox5.Enabled = false;
				groupBox6.Enabled = false;
			}
			else
			{
				Options.SQL_ONE_LINE = 0;
				checkBoxFormatOneLine.Checked = false;
				// enable all formatting settings if the Format one lines is OFF
				groupBox1.Enabled = true;
				groupBox2.Enabled = true;
				groupBox3.Enabled = true;
				groupBox4.Enabled = true;
				groupBox5.Enabled = true;
				groupBox6.Enabled = true;
			}

			btnCancel.Focus();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioBtnEnd = new System.Windows.Forms.RadioButton();
			this.radioBtnBeginning = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBoxKeywordsUpper = new System.Windows.Forms.CheckBox();
			this.radioBtnLower = new System.Windows.Forms.RadioButton();
			this.radioBtnNoChange = new System.Windows.Forms.RadioButton();
			this.radioBtnUpper = new System.Windows.Forms.RadioButton();
			this.checkBoxXML = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioBtnCommaEnd = new System.Windows.Forms.RadioButton();
			this.radioBtnCommaBeginning = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioBtnParanthesisNew = new System.Windows.Forms.RadioButton();
			this.radioBtnParanthesisSame = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxSelectColoumns = new System.Windows.Forms.TextBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.checkBoxJoinNewLine = new System.Windows.Forms.CheckBox();
			this.checkBoxFormatOneLine = new System.Windows.Forms.CheckBox();
			this.btnOk1 = new System.Windows.Forms.Button();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(392, 96);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioBtnEnd);
			this.groupBox2.Controls.Add(this.radioBtnBeginning);
			this.groupBox2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(200, 56);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(160, 80);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "AND/OR Position";
			// 
			// radioBtnEnd
			// 
			this.radioBtnEnd.Checked = true;
			this.radioBtnEnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.radioBtnEnd.Location = new System.Drawing.Point(24, 48);
			this.radioBtnEnd.Name = "radioBtnEnd";
			this.radioBtnEnd.TabIndex = 1;
			this.radioBtnEnd.TabStop = true;
			this.radioBtnEnd.Text = "End of line";
			// 
			// radioBtnBeginning
			// 
			this.radioBtnBeginning.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.radioBtnBeginning.Location = new System.Drawing.Point(24, 24);
			this.radioBtnBeginning.Name = "radioBtnBeginning";
			this.radioBtnBeginning.Size = new System.Drawing.Size(120, 24);
			this.radioBtnBeginning.TabIndex = 0;
			this.radioBtnBeginning.Text = "Beginning of line";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkBoxKeywordsUpper);
			this.groupBox1.Controls.Add(this.radioBtnLower);
			this.groupBox1.Controls.Add(this.radioBtnNoChange);
			this.groupBox1.Controls.Add(this.radioBtnUpper);
			this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(8, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(184, 168);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Word Case";
			// 
			// checkBoxKeywordsUpper
			// 
			this.checkBoxKeywordsUpper.Enabled = false;
			this.checkBoxKeywordsUpper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxKeywordsUpper.Location = new System.Drawing.Point(24, 112);
			this.checkBoxKeywordsUpper.Name = "checkBoxKeywordsUpper";
			this.checkBoxKeywordsUpper.Size = new System.Drawing.Size(120, 24);
			this.checkBoxKeywordsUpper.TabIndex = 3;
			this.checkBoxKeywordsUpper.Text = "Keywords Upper";
			this.checkBoxKeywordsUpper.CheckedChanged += new System.EventHandler(this.checkBoxKeywordsUpper_CheckedChanged);
			// 
			// radioBtnLower
			// 
			this.radioBtnLower.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.radioBtnLower.Location = new System.Drawing.Point(24, 72);
			this.radioBtnLower.Name = "radioBtnLower";
			this.radioBtnLower.Size = new System.Drawing.Size(80, 24);
			this.radioBtnLower.TabIndex = 2;
			this.radioBtnLower.Text = "Lower";
			this.radioBtnLower.CheckedChanged += new System.EventHandler(this.radioBtnLower_CheckedChanged);
			// 
			// radioBtnNoChange
			// 
			this.radioBtnNoChange.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.radioBtnNoChange.Location = new System.Drawing.Point(24, 48);
			this.radioBtnNoChange.Name = "radioBtnNoChange";
			this.radioBtnNoChange.Size = new System.Drawing.Size(88, 24);
			this.radioBtnNoChange.TabIndex = 1;
			this.radioBtnNoChange.Text = "No change";
			this.radioBtnNoChange.CheckedChanged += new System.EventHandler(this.radioBtnNoChange_CheckedChanged);
			// 
			// radioBtnUpper
			// 
			this.radioBtnUpper.Checked = true;
			this.radioBtnUpper.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.radioBtnUpper.Location = new System.Drawing.Point(24, 24);
			this.radioBtnUpper.Name = "radioBtnUpper";
			this.radioBtnUpper.Size = new System.Drawing.Size(72, 24);
			this.radioBtnUpper.TabIndex = 0;
			this.radioBtnUpper.TabStop = true;
			this.radioBtnUpper.Text = "Upper";
			this.radioBtnUpper.CheckedChanged += new System.EventHandler(this.radioBtnUpper_CheckedChanged);
			// 
			// checkBoxXML
			// 
			this.checkBoxXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxXML.Location = new System.Drawing.Point(32, 464);
			this.checkBoxXML.Name = "checkBoxXML";
			this.checkBoxXML.Size = new System.Drawing.Size(160, 24);
			this.checkBoxXML.TabIndex = 9;
			this.checkBoxXML.Text = "Format XML";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 440);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(304, 23);
			this.label1.TabIndex = 8;
			this.label1.Text = "Check this box to format XML instead of SQL";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioBtnCommaEnd);
			this.groupBox3.Controls.Add(this.radioBtnCommaBeginning);
			this.groupBox3.Location = new System.Drawing.Point(200, 144);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(160, 80);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Comma Position";
			// 
			// radioBtnCommaEnd
			// 
			this.radioBtnCommaEnd.Checked = true;
			this.radioBtnCommaEnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioBtnCommaEnd.Location = new System.Drawing.Point(24, 48);
			this.radioBtnCommaEnd.Name = "radioBtnCommaEnd";
			this.radioBtnCommaEnd.TabIndex = 1;
			this.radioBtnCommaEnd.TabStop = true;
			this.radioBtnCommaEnd.Text = "End of line";
			// 
			// radioBtnCommaBeginning
			// 
			this.radioBtnCommaBeginning.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioBtnCommaBeginning.Location = new System.Drawing.Point(24, 24);
			this.radioBtnCommaBeginning.Name = "radioBtnCommaBeginning";
			this.radioBtnCommaBeginning.Size = new System.Drawing.Size(120, 24);
			this.radioBtnCommaBeginning.TabIndex = 0;
			this.radioBtnCommaBeginning.Text = "Beginning of line";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(472, 48);
			this.panel1.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(456, 23);
			this.label3.TabIndex = 1;
			this.label3.Text = "Make your nice formatted SQL the way you want by changing these options";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(8, 4);
			this.label2.Name = "label2";
			this.label2.TabIndex = 0;
			this.label2.Text = "Options";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.radioBtnParanthesisNew);
			this.groupBox4.Controls.Add(this.radioBtnParanthesisSame);
			this.groupBox4.Location = new System.Drawing.Point(8, 232);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(184, 80);
			this.groupBox4.TabIndex = 4;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Paranthesis";
			// 
			// radioBtnParanthesisNew
			// 
			this.radioBtnParanthesisNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioBtnParanthesisNew.Location = new System.Drawing.Point(24, 48);
			this.radioBtnParanthesisNew.Name = "radioBtnParanthesisNew";
			this.radioBtnParanthesisNew.TabIndex = 1;
			this.radioBtnParanthesisNew.Text = "New line";
			// 
			// radioBtnParanthesisSame
			// 
			this.radioBtnParanthesisSame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioBtnParanthesisSame.Location = new System.Drawing.Point(24, 24);
			this.radioBtnParanthesisSame.Name = "radioBtnParanthesisSame";
			this.radioBtnParanthesisSame.TabIndex = 0;
			this.radioBtnParanthesisSame.Text = "Same line";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.textBoxSelectColoumns);
			this.groupBox5.Location = new System.Drawing.Point(200, 232);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(160, 80);
			this.groupBox5.TabIndex = 5;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Select coloums";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 18);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(128, 32);
			this.label4.TabIndex = 1;
			this.label4.Text = "Number of coloums on each line";
			// 
			// textBoxSelectColoumns
			// 
			this.textBoxSelectColoumns.Location = new System.Drawing.Point(48, 53);
			this.textBoxSelectColoumns.Name = "textBoxSelectColoumns";
			this.textBoxSelectColoumns.Size = new System.Drawing.Size(64, 21);
			this.textBoxSelectColoumns.TabIndex = 0;
			this.textBoxSelectColoumns.Text = "";
			this.textBoxSelectColoumns.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.checkBoxJoinNewLine);
			this.groupBox6.Location = new System.Drawing.Point(8, 320);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(352, 40);
			this.groupBox6.TabIndex = 10;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Joins";
			// 
			// checkBoxJoinNewLine
			// 
			this.checkBoxJoinNewLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxJoinNewLine.Location = new System.Drawing.Point(24, 16);
			this.checkBoxJoinNewLine.Name = "checkBoxJoinNewLine";
			this.checkBoxJoinNewLine.Size = new System.Drawing.Size(312, 16);
			this.checkBoxJoinNewLine.TabIndex = 0;
			this.checkBoxJoinNewLine.Text = "New line after JOINs (LEFT, INNER, etc...) and ON";
			// 
			// checkBoxFormatOneLine
			// 
			this.checkBoxFormatOneLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxFormatOneLine.Location = new System.Drawing.Point(32, 376);
			this.checkBoxFormatOneLine.Name = "checkBoxFormatOneLine";
			this.checkBoxFormatOneLine.Size = new System.Drawing.Size(408, 24);
			this.checkBoxFormatOneLine.TabIndex = 11;
			this.checkBoxFormatOneLine.Text = "Make SQL on one line (removing all uneeded white spaces etc)";
			this.checkBoxFormatOneLine.CheckedChanged += new System.EventHandler(this.checkBoxFormatOneLine_CheckedChanged);
			// 
			// btnOk1
			// 
			this.btnOk1.Location = new System.Drawing.Point(392, 64);
			this.btnOk1.Name = "btnOk1";
			this.btnOk1.TabIndex = 12;
			this.btnOk1.Text = "Ok";
			this.btnOk1.Click += new System.EventHandler(this.btnOk1_Click);
			// 
			// FormOptions
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(472, 495);
			this.ControlBox = false;
			this.Controls.Add(this.btnOk1);
			this.Controls.Add(this.checkBoxFormatOneLine);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.checkBoxXML);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.Name = "FormOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "niceSQL";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FormOptions_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Closes without touching the registry or Options, so any control changes made in the
		/// dialog are discarded.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Collects each setting from its controls, saves it to the registry, mirrors it into
		/// Options, and then closes the dialog.
		/// </summary>
		private void btnOk1_Click(object sender, System.EventArgs e)
		{
			int caseKeywords;
			Microsoft.Win32.RegistryKey key;
			int andOR;
			int paranthesis;
			int selectColoumns;
			int comma;
			int joins;			
			int formatType;
			int oneLine;

			// convert what is chosen as a case and set the registry value also
			int wordCase = 0;
			if (radioBtnUpper.Checked)
			{
				wordCase = this.CASE_UPPER;
			}
			if (radioBtnNoChange.Checked)
			{
				wordCase = this.CASE_NO_CHANGE;
			}
			if (radioBtnLower.Checked)
			{
				wordCase = this.CASE_LOWER;
			}
			if (radioBtnLower.Checked)
			{
				wordCase = this.CASE_LOWER;
			}

			// word case for keywords only
			// read if for keywords only caps
			caseKeywords = 0;
			if (checkBoxKeywordsUpper.Checked)
			{
				caseKeywords = 1;
			}
			// save the options fo the registry
			key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\niceSQL\");
			Options.CASE = wordCase;
			// For example, Lower with the tick gives wordCase 3 and caseKeywords 1, so 5 is
			// stored. Upper with a tick left over stays 1, because neither combination test
			// matches.
			if ((wordCase == this.CASE_LOWER) && (caseKeywords == 1))
			{
				Options.CASE = this.CASE_LOWER_KEYWORDS_ONLY;
			}
			if ((wordCase == this.CASE_NO_CHANGE) && (caseKeywords == 1))
			{
				Options.CASE = this.CASE_NO_CHANGE_KEYWORDS_ONLY;
			}

			key.SetValue("WordCase", Options.CASE);
			key.Close();

			// save and or to registry
			andOR = 0;
			if (radioBtnBeginning.Checked)
			{
				andOR = this.AND_OR_BEGINNING;
			}
			if (radioBtnEnd.Checked)
			{
				andOR = this.AND_OR_END;
			}
			key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\niceSQL\");
			key.SetValue("AndOr", andOR);
			key.Close();
			Options.AND_OR = andOR;

			// save paranthesis to registry
			paranthesis = 0;
			if (radioBtnParanthesisSame.Checked)
			{
				paranthesis = this.PARANTHESIS_SAME;
			}
			if (radioBtnParanthesisNew.Checked)
			{
				paranthesis = this.PARANTHESIS_NEW;
			}
			key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\niceSQL\");
			key.SetValue("Paranthesis", paranthesis);
			key.Close();
			Options.PARANTHESIS = paranthesis;

			// number of select coloumns
			selectColoumns = 1;
			// TryParse sets its output to 0 when parsing fails, so it is reset to 1. For example,
			// "abc" gives 1 and "3" gives 3; zero or negative numbers parse and are kept as
			// entered.
			if (!int.TryParse(textBoxSelectColoumns.Text, out selectColoumns))
			{
				selectColoumns = 1;
			}
			key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\niceSQL\");
			key.SetValue("SelectColoumns", selectColoumns);
			key.Close();
			Options.SELECT_COLOUMNS = selectColoumns;

			// Comma position
			comma = 0;
			if (radioBtnCommaBeginning.Checked)
			{
				comma = this.COMMA_BEGINNING;
			}
			if (radioBtnCommaEnd.Checked)
			{
				comma = this.COMMA_END;
			}
			key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\niceSQL\");
			key.SetValue("Comma", comma);
			key.Close();
			Options.COMMA = comma;

			// join on same line or next
			joins = 0;
			if (checkBoxJoinNewLine.Checked)
			{
				joins = this.JOIN_NEWLINE;
			}
			key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\niceSQL\");
			key.SetValue("JoinNewLine", joins);
			key.Close();
			Options.JOIN = joins;

			// Format type (SQL or XML)
			formatType = this.FORMAT_SQL;
			if (checkBoxXML.Checked)
			{
				formatType = this.FORMAT_XML;
			}
			key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\niceSQL\");
			key.SetValue("FormatXML", formatType);
			key.Close();
			Options.FORMAT_TYPE = formatType;

			// format entire SQL on one line
			oneLine = 0;
			// Stored as a literal 1 or 0, which the constructor reads back against the same
			// literal.
			if (checkBoxFormatOneLine.Checked)
			{
				oneLine = 1;
			}
			key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\niceSQL\");
			key.SetValue("SQLOnOneLine", oneLine);
			key.Close();
			Options.SQL_ONE_LINE = oneLine;

			// close the form
			this.Close();
		}

		/// <summary>
		/// Enables Keywords Upper only while No change is checked. radioBtnLower_CheckedChanged
		/// does the same for Lower, so switching to Upper disables the checkbox through the handler
		/// of whichever button is being unchecked.
		/// </summary>
		private void radioBtnNoChange_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioBtnNoChange.Checked)
			{
				checkBoxKeywordsUpper.Enabled = true;
			}
			else
			{
				checkBoxKeywordsUpper.Enabled = false;
			}
		}

		/// <summary>
		/// Clears the tick when Upper is chosen, so a tick from Lower or No change does not stay
		/// visible on the disabled checkbox.
		/// </summary>
		private void radioBtnUpper_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioBtnUpper.Checked)
			{
				checkBoxKeywordsUpper.Checked = false;
			}
		}

		/// <summary>
		/// Mirrors radioBtnNoChange_CheckedChanged for the Lower button.
		/// </summary>
		private void radioBtnLower_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioBtnLower.Checked)
			{
				checkBoxKeywordsUpper.Enabled = true;
			}
			else
			{
				checkBoxKeywordsUpper.Enabled = false;
			}
		}

		/// <summary>
		/// Nothing runs here; the checkbox state is read only in btnOk1_Click when Ok is pressed.
		/// </summary>
		private void checkBoxKeywordsUpper_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		// Disable the confirguration options if this checkbox is selected
		private void checkBoxFormatOneLine_CheckedChanged(object sender, System.EventArgs e)
		{
			// Disabling a group box greys out its child controls but keeps their values.
			// btnOk1_Click still saves them, and the XML checkbox stays usable because it sits
			// outside every group.
			if (checkBoxFormatOneLine.Checked)
			{
				groupBox1.Enabled = false;
				groupBox2.Enabled = false;
				groupBox3.Enabled = false;
				groupBox4.Enabled = false;
				groupBox5.Enabled = false;
				groupBox6.Enabled = false;
			}
			else
			{
				groupBox1.Enabled = true;
				groupBox2.Enabled = true;
				groupBox3.Enabled = true;
				groupBox4.Enabled = true;
				groupBox5.Enabled = true;
				groupBox6.Enabled = true;
			}
		}

		/// <summary>
		/// Empty: all loading happens in the constructor, before the form is shown.
		/// </summary>
		private void FormOptions_Load(object sender, System.EventArgs e)
		{

		}

	}
}

/*
 * Tests drive the options dialog as a user would, checking the static Options fields and what a
 * freshly opened dialog shows. Controls are found by name, set, and the dialog is closed with Ok
 * or Cancel. The registry and Options are shared by all tests, so each test first saves, through
 * Ok, any value it later asserts on.
 */
namespace NiceSQL.Tests
{
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// Drives FormOptions as the program creates it, with the registry that MONO_REGISTRY_PATH names.
	/// </summary>
	public class FormOptionsTests
	{
		private static FormOptions Open()
		{
			FormOptions form = new FormOptions();
			form.Show();
			return form;
		}

		private static T Find<T>(Form form, string name) where T : Control
		{
			// Passing true searches nested controls too, so controls inside group boxes are found;
			// indexing [0] throws if no control has that name.
			return (T) form.Controls.Find(name, true)[0];
		}

		private static bool Checked(Form form, string name)
		{
			Control control = Find<Control>(form, name);
			// Any control that is not a RadioButton is cast to CheckBox, so naming another kind of
			// control throws InvalidCastException.
			return control is RadioButton ? ((RadioButton) control).Checked : ((CheckBox) control).Checked;
		}

		private static void Check(Form form, string name, bool value)
		{
			Control control = Find<Control>(form, name);
			if (control is RadioButton)
			{
				((RadioButton) control).Checked = value;
			}
			else
			{
				((CheckBox) control).Checked = value;
			}
		}

		private static void Ok(Form form)
		{
			Find<Button>(form, "btnOk1").PerformClick();
		}

		/// <summary>
		/// These are the six group boxes that the one-line option is expected to disable and
		/// re-enable together.
		/// </summary>
		private static readonly string[] Groups = { "groupBox1", "groupBox2", "groupBox3", "groupBox4", "groupBox5", "groupBox6" };

		[Fact]
		public void OkSavesEveryChoiceAndANewFormShowsThem()
		{
			// Checking checkBoxKeywordsUpper along with radioBtnLower makes the expected CASE
			// CASE_LOWER_KEYWORDS_ONLY (5) rather than CASE_LOWER (3).
			string[] choices = { "radioBtnLower", "checkBoxKeywordsUpper", "radioBtnBeginning", "radioBtnCommaBeginning", "radioBtnParanthesisSame", "checkBoxJoinNewLine", "checkBoxXML" };
			FormOptions form = Open();
			// One-line formatting is cleared first, so the expected SQL_ONE_LINE is 0.
			Check(form, "checkBoxFormatOneLine", false);
			foreach (string name in choices)
			{
				Check(form, name, true);
			}
			Find<TextBox>(form, "textBoxSelectColoumns").Text = "3";
			Ok(form);
			Assert.True(form.IsDisposed);
			Assert.Equal(new[] { Options.CASE_LOWER_KEYWORDS_ONLY, Options.AND_OR_BEGINNING, Options.COMMA_BEGINNING, Options.PARANTHESIS_SAME, 3, Options.JOIN_NEWLINE, Options.FORMAT_XML, 0 }, new[] { Options.CASE, Options.AND_OR, Options.COMMA, Options.PARANTHESIS, Options.SELECT_COLOUMNS, Options.JOIN, Options.FORMAT_TYPE, Options.SQL_ONE_LINE });

			// as at a new start of the program
			Options.SELECT_COLOUMNS = 0;
			form = Open();
			foreach (string name in choices)
			{
				Assert.True(Checked(form, name), name);
			}
			Assert.False(Checked(form, "checkBoxFormatOneLine"));
			// SELECT_COLOUMNS was reset to 0, so this "3" can only come from the saved registry
			// value.
			Assert.Equal("3", Find<TextBox>(form, "textBoxSelectColoumns").Text);
			form.Close();

			// a value missing under the key shows its own fallback, not the value read before it
			Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"Software\niceSQL");
			// Only WordCase is written, as upper, so every other choice falls back and each listed
			// control should be unchecked.
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\niceSQL").SetValue("WordCase", Options.CASE_UPPER);
			form = Open();
			foreach (string name in choices)
			{
				Assert.False(Checked(form, name), name);
			}
			Assert.False(Checked(form, "checkBoxFormatOneLine"));
			form.Close();
		}

		[Fact]
		public void KeywordsUpperCombinesWithNoChangeAndIsClearedByUpper()
		{
			FormOptions form = Open();
			Check(form, "radioBtnNoChange", true);
			Check(form, "checkBoxKeywordsUpper", true);
			Ok(form);
			// Keywords-upper on top of no-change saves as CASE_NO_CHANGE_KEYWORDS_ONLY (4).
			Assert.Equal(Options.CASE_NO_CHANGE_KEYWORDS_ONLY, Options.CASE);

			form = Open();
			Assert.True(Checked(form, "checkBoxKeywordsUpper"));
			Check(form, "radioBtnUpper", true);
			// Choosing upper clears keywords-upper, so the save below is plain CASE_UPPER.
			Assert.False(Checked(form, "checkBoxKeywordsUpper"));
			Ok(form);
			Assert.Equal(Options.CASE_UPPER, Options.CASE);
		}

		[Fact]
		public void CancelClosesAndSavesNothing()
		{
			FormOptions form = Open();
			Check(form, "radioBtnCommaEnd", true);
			Ok(form);

			form = Open();
			Check(form, "radioBtnCommaBeginning", true);
			Find<Button>(form, "btnCancel").PerformClick();
			Assert.True(form.IsDisposed);
			// 2 is the value the first Ok saved for the comma-at-end button; Cancel leaves it in
			// place.
			Assert.Equal(2, Options.COMMA);

			form = Open();
			Assert.True(Checked(form, "radioBtnCommaEnd"));
			form.Close();
		}

		[Fact]
		public void AColumnCountThatIsNotANumberIsSavedAsOne()
		{
			FormOptions form = Open();
			Find<TextBox>(form, "textBoxSelectColoumns").Text = "abc";
			Ok(form);
			Assert.Equal(1, Options.SELECT_COLOUMNS);
		}

		[Fact]
		public void KeywordsUpperIsEnabledOnlyWithNoChangeOrLower()
		{
			FormOptions form = Open();
			CheckBox keywords = Find<CheckBox>(form, "checkBoxKeywordsUpper");
			// The sequence goes back to no-change and upper, so the test checks that Enabled
			// follows every change and not just the first.
			foreach (string name in new[] { "radioBtnUpper", "radioBtnNoChange", "radioBtnLower", "radioBtnNoChange", "radioBtnUpper" })
			{
				Check(form, name, true);
				Assert.Equal(name != "radioBtnUpper", keywords.Enabled);
			}
			form.Close();
		}

		[Fact]
		public void OneLineDisablesTheOptionGroupsAndIsShownAgain()
		{
			FormOptions form = Open();
			Check(form, "checkBoxFormatOneLine", true);
			Assert.All(Groups, name => Assert.False(Find<GroupBox>(form, name).Enabled));
			Check(form, "checkBoxFormatOneLine", false);
			Assert.All(Groups, name => Assert.True(Find<GroupBox>(form, name).Enabled));
			Check(form, "checkBoxFormatOneLine", true);
			Ok(form);
			Assert.Equal(1, Options.SQL_ONE_LINE);

			form = Open();
			Assert.True(Checked(form, "checkBoxFormatOneLine"));
			Assert.All(Groups, name => Assert.False(Find<GroupBox>(form, name).Enabled));
			form.Close();
		}
	}
}

namespace NiceSQL
{
	/// <summary>
	/// The formatting options in use. FormOptions reads them from the registry and sets them on Ok.
	/// </summary>
	public static class Options
	{
		// the values stored in the registry, the same as FormOptions' fields of these names
		public const int CASE_UPPER = 1;
		public const int CASE_LOWER = 3;
		public const int CASE_NO_CHANGE_KEYWORDS_ONLY = 4;
		public const int CASE_LOWER_KEYWORDS_ONLY = 5;
		public const int AND_OR_BEGINNING = 1;
		public const int COMMA_BEGINNING = 1;
		public const int PARANTHESIS_SAME = 1;
		public const int JOIN_NEWLINE = 1;
		public const int FORMAT_XML = 2;

		// the current settings
		public static int CASE;
		public static int AND_OR;
		public static int PARANTHESIS;
		public static int SELECT_COLOUMNS;
		public static int COMMA;
		public static int JOIN;
		public static int FORMAT_TYPE;
		public static int SQL_ONE_LINE;
	}
}

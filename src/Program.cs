namespace NiceSQL
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Starts the options dialog.
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new FormOptions());
		}
	}
}

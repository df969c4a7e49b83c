// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono lacks:
// only the members that 確率君's Form1 calls, doing their real work.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
	public enum MsgBoxStyle
	{
		Question = 32,
		Exclamation = 48
	}

	public static class Interaction
	{
		public static void MsgBox(object Prompt, MsgBoxStyle Buttons, object Title)
		{
			MessageBoxIcon icon = Buttons == MsgBoxStyle.Exclamation ? MessageBoxIcon.Exclamation : MessageBoxIcon.Question;
			string title = Title == null ? Application.ProductName : Title.ToString();
			MessageBox.Show(Convert.ToString(Prompt), title, MessageBoxButtons.OK, icon);
		}
	}

	public static class Conversion
	{
		/// <summary>
		/// This Val reads decimal numbers only, so &amp;H or &amp;O prefixed text gives 0, unlike
		/// Visual Basic's Val, which reads it as hexadecimal or octal.
		/// </summary>
		public static double Val(string InputStr)
		{
			string text = Regex.Replace(InputStr ?? "", @"\s", "");
			Match number = Regex.Match(text, @"^[+-]?([0-9]+\.?[0-9]*|\.[0-9]+)([eE][+-]?[0-9]+)?");
			return number.Success ? double.Parse(number.Value, CultureInfo.InvariantCulture) : 0;
		}
	}
}

namespace Microsoft.VisualBasic.CompilerServices
{
	public static class Conversions
	{
		public static double ToDouble(string Value)
		{
			double result;
			if (!double.TryParse(Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out result))
			{
				throw new InvalidCastException("Conversion from string \"" + Value + "\" to type 'Double' is not valid.");
			}
			return result;
		}

		public static long ToLong(string Value)
		{
			long result;
			if (long.TryParse(Value, NumberStyles.Integer, CultureInfo.CurrentCulture, out result))
			{
				return result;
			}
			return checked((long) Math.Round(ToDouble(Value)));
		}
	}
}

/*
 * Returns the longer of the text before the first newline and everything after it; ties go to the
 * latter.
 */
namespace DrateNex
{
	public static class StringUtils
	{
		public static string GetLongerLine(string text) {
			if(!text.Contains("\n")){
				return text;
			}
			int firstNewLineIndex = text.IndexOf("\n");
			string firstLine = text.Substring(0, firstNewLineIndex);
			string secondLine = text.Substring(firstNewLineIndex + 1);
			if (firstLine.Length > secondLine.Length) {
				return firstLine;
			}
			return secondLine;
		}
	}
}

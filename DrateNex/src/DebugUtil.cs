/*
 * Builds a call chain from stack frames for log messages. If W calls X and X calls GetCaller(2),
 * the result is "W.name->X.name".
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;

namespace DrateNex
{
	public static class DebugUtil
	{
		public static string GetCaller(int howFar = 1, string delimiter = "->")
		{
			StringBuilder builder = new StringBuilder();
            // Counting down puts the farthest frame first; frame 0 would be GetCaller itself. A
            // failing frame ends the loop, keeping what came before it.
            for (int i = howFar; i > 0; i--)
			{
				try
				{
					StackFrame frame = new StackFrame(i);
                    builder.Append(frame.GetMethod().DeclaringType.Name)
					.Append(".")
					.Append(frame.GetMethod().Name)
					.Append(delimiter);
				}
				catch
				{
					break;
				}
			}

			// With nothing appended, toRemove is negative and the empty string is returned as is.
			int toRemove = builder.Length - delimiter.Length;
			if (toRemove >= 0)
			{
				builder.Remove(toRemove, delimiter.Length);
			}
			return builder.ToString();
		}
	}
}

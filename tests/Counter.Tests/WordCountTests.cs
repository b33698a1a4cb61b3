/*
 * Checks the word count from counter.Main by feeding it one line through redirected console input
 * and capturing everything it writes.
 */
using System;
using System.IO;
using Xunit;

namespace Counter.Tests
{
	public class WordCountTests
	{
		private static string Run(string line)
		{
			TextReader oldIn = Console.In;
			TextWriter oldOut = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetIn(new StringReader(line + "\n"));
			Console.SetOut(output);
			try
			{
				counter.Main(new string[0]);
			}
			finally
			{
				// Restoring in finally keeps later tests on the real console even if Main throws.
				Console.SetIn(oldIn);
				Console.SetOut(oldOut);
			}
			return output.ToString();
		}

		[Fact]
		public void CountsWordsSkippingRunsOfSpaces()
		{
			// Runs of spaces count as one gap, so "a  b c" gives 3, and an empty line gives 0.
			Assert.Equal("Enter your text: 3" + Environment.NewLine, Run("a  b c"));
			Assert.Equal("Enter your text: 0" + Environment.NewLine, Run(""));
		}
	}
}

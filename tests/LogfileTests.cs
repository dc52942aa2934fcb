/*
 * Checks that each Logfile call appears in log.txt as a trace line headed by its category, the
 * Information event type and id 0.
 */
using System;
using System.IO;
using Renlaza.Repeater.Common.Util;
using Xunit;

namespace Renlaza.Repeater.Common.Tests
{
	public class LogfileTests
	{
		[Fact]
		public void EachSeverityLandsUnderItsCategory()
		{
			// A fresh GUID keeps each message distinct from lines left by earlier runs in the
			// shared file.
			string id = Guid.NewGuid().ToString();
			Logfile.Error("e" + id);
			Logfile.Warning("w" + id);
			Logfile.Information("i" + id);
			Logfile.Debug("d" + id);
			string log = File.ReadAllText("log.txt");
			Assert.Contains("Error Information: 0 : e" + id, log);
			Assert.Contains("Warning Information: 0 : w" + id, log);
			Assert.Contains("General Information: 0 : i" + id, log);
			Assert.Contains("General Information: 0 : d" + id, log);
		}

		[Fact]
		public void ExceptionIsLoggedAsErrorWithItsStackTrace()
		{
			try
			{
				throw new InvalidOperationException(Guid.NewGuid().ToString());
			}
			catch (Exception exc)
			{
				Logfile.Exception("fallo", exc);
				// Message, source and stack trace follow the prefix, separated by newlines.
				Assert.Contains(String.Format("Error Information: 0 : fallo {0}\n{1}\n{2}", exc.Message, exc.Source, exc.StackTrace), File.ReadAllText("log.txt"));
			}
		}
	}
}

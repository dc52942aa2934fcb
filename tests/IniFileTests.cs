/*
 * Writes an INI file and checks that IniFile.GetValue ignores case and padding in names and
 * returns the default for a missing key or file.
 */
using System.IO;
using Renlaza.Repeater.Common.Objects.Util;
using Xunit;

namespace Renlaza.Repeater.Common.Tests
{
	public class IniFileTests
	{
		[Fact]
		public void GetValueReadsTheKeyOfItsSection()
		{
			string file = Path.GetFullPath("test.ini");
			File.WriteAllText(file, "[Uno]\nclave=primera\n\n[ Dos ]\n Clave = segunda \nlarga=" + new string('x', 150) + "\n");
			Assert.Equal("segunda", IniFile.GetValue(file, "dos", "CLAVE", "no"));
			Assert.Equal("no", IniFile.GetValue(file, "Dos", "falta", "no"));
			Assert.Equal("no", IniFile.GetValue(file + ".falta", "Dos", "Clave", "no"));
			// A 150-character value comes back as only 99 characters.
			Assert.Equal(new string('x', 99), IniFile.GetValue(file, "Dos", "larga", "no"));
		}
	}
}

using System.Text;
using System.Runtime.InteropServices;

namespace Renlaza.Repeater.Common.Objects.Util
{
	/// <summary>
	/// Clase para manejar archivos de tipo INI
	/// </summary>
	public class IniFile
	{
		/// <summary>
		/// Metodo usado para cargar la información de los archivos de tipo INI
		/// </summary>
		/// <param name="lpAppName">nombre de la aplicación</param>
		/// <param name="lpKeyName">nombre del parámetro</param>
		/// <param name="lpDefault">valor por defecto</param>
		/// <param name="lpReturnedString">valor recorido</param>
		/// <param name="nSize">capacidad del valor</param>
		/// <param name="lpFileName">nombre del archivo</param>
		/// <returns></returns>
		[DllImport("KERNEL32.DLL",SetLastError=true,CharSet=System.Runtime.InteropServices.CharSet.Auto , EntryPoint="GetPrivateProfileStringW")]
		private static extern int GetPrivateProfileString(string lpAppName,string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize ,string lpFileName);
		
		/// <summary>
		/// Metodo usado para escribir la información to los archivos de tipo INI
		/// </summary>
		/// <param name="lpAppName">nombre de la aplicación</param>
		/// <param name="lpKeyName">nombre del parámetro</param>
		/// <param name="lpString">valor</param>
		/// <param name="lpFilename">nombre del archivo</param>
		/// <returns></returns>
		[DllImport("KERNEL32.DLL",SetLastError=true,CharSet=System.Runtime.InteropServices.CharSet.Auto , EntryPoint="WritePrivateProfileStringW")]
		private static extern int WritePrivateProfileString(string lpAppName,string lpKeyName,string lpString,string lpFilename);

		/// <summary>
		/// obtiene un valor de un archivo de tipo ini
		/// </summary>
		/// <param name="fileName">nombre del archivo</param>
		/// <param name="section">nombre de la sección del archivo</param>
		/// <param name="value">valor a buscar</param>
		/// <param name="defaultValue">valor por defecto</param>
		/// <returns></returns>
		public static string GetValue(string fileName, string section, string value, string defaultValue)
		{
			// The buffer holds 100 characters including the terminating null, so longer values
			// come back silently cut to 99 characters.
			StringBuilder sb=new StringBuilder(100);
			// The returned character count is ignored, so truncation is not reported. A missing
			// section or key yields defaultValue. A file name without a path is looked up in the
			// Windows directory, not the working directory.
			GetPrivateProfileString(section,value,defaultValue,sb,sb.Capacity,fileName);
			return sb.ToString();
		}
	}
} 

using System;
using System.IO;
using Renlaza.Repeater.Common.Objects.Util;
using Renlaza.Repeater.Common.Util;

namespace Renlaza.Repeater.Common.Example
{
	/// <summary>
	/// Programa de ejemplo: lee un valor de un archivo INI y lo escribe en el log.
	/// </summary>
	public class Program
	{
		/// <summary>
		/// Punto de entrada: Example.exe ARCHIVO SECCION CLAVE
		/// </summary>
		/// <param name="args">archivo, sección y clave</param>
		public static void Main(string[] args)
		{
			try
			{
				Logfile.Debug(String.Format("Leyendo [{1}] {2} de {0}", args[0], args[1], args[2]));
				string value = IniFile.GetValue(Path.GetFullPath(args[0]), args[1], args[2], "");
				if (value.Length == 0)
				{
					Logfile.Warning(String.Format("{0} no tiene valor", args[2]));
				}
				else
				{
					Logfile.Information(String.Format("{0} = {1}", args[2], value));
				}
			}
			catch (Exception exc)
			{
				Logfile.Exception("No se pudo leer el valor:", exc);
			}
		}
	}
}

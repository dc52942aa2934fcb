using System;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Renlaza.Repeater.Common.Util
{
	/// <summary>
	/// Maneja la clase estática con la cual se puede escribir los logs del servidor.
	/// </summary>
	public class Logfile
	{
		/// <summary>
		/// enumeración para definir los tipos de errores del sistema.
		/// </summary>
		internal enum Severity
		{
			/// <summary>
			/// Error Critico  
			/// </summary>
			Error=0,
			/// <summary>
			/// Advertencia
			/// </summary>
			Warning=1,
			/// <summary>
			/// Informacion
			/// </summary>
			Information=2,
			/// <summary>
			/// debug
			/// </summary>
			Debug=3
		}

		/// <summary>
		/// Metodo que agrega errores en el log
		/// </summary>
		/// <param name="message">mensaje del error</param>
		/// <param name="level">nivel del error</param>
        internal static void Write(Severity level, string message)
        {
            // Only Error and Warning get their own category. Information and Debug both stay
            // "General", so the category alone cannot tell them apart.
            string category = "General";

            switch (level)
            {
                case Logfile.Severity.Error:
                    category = "Error";
                    break;
                case Logfile.Severity.Warning:
                    category = "Warning";
                    break;
            }

            // A message is routed only if this category string matches one configured for the
            // logging block. Every message also goes to trace output, whatever its severity.
            Logger.Write(message, category);
            Trace.WriteLine(message);
        }

		/// <summary>
		/// Metodo para escribir una excepsion en el registro
		/// </summary>
		/// <param name="message">mensaje</param>
		/// <param name="exc">objeto de tipo excepsion</param>
		public static void Exception(string message,Exception exc)
		{
			// exc must not be null, or this throws before anything is written. The text is the
			// message and exception message on one line, then the source, then the stack trace.
			Error(String.Format("{0} {1}\n{2}\n{3}", message, exc.Message, exc.Source, exc.StackTrace));				
		}

		/// <summary>
		/// Metoo que agrega errores en el log
		/// </summary>
		/// <param name="message">mensaje</param>
		public static void Error(string message)
		{
			Write(Logfile.Severity.Error,message);
		}
		/// <summary>
		/// adiciona las infomaciones al log de registros
		/// </summary>
		/// <param name="message"></param>
		public static void Information(string message)
		{
			Write(Logfile.Severity.Information,message);
		}

		/// <summary>
		/// Metodo para escribir una notificación en el log del sistema
		/// </summary>
		/// <param name="message">mensaje</param>
		public static void Warning(string message)
		{
			Write(Logfile.Severity.Warning,message);
		}

		/// <summary>
		/// Metodo para escribir una notificación en el log del sistema
		/// </summary>
		/// <param name="message">mensaje</param>
		public static void Debug(string message)
		{
			Write(Logfile.Severity.Debug,message);
		}

	}
}

// Stand-in for Microsoft Enterprise Library's Logging block, which no registry here serves.
using System.Collections.Concurrent;
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
	/// <summary>
	/// Escribe los mensajes en la fuente de traza (TraceSource) que lleva el nombre de su categoría;
	/// sus listeners se configuran en system.diagnostics/sources y una categoría sin configurar no escribe nada.
	/// </summary>
	public static class Logger
	{
		private static readonly ConcurrentDictionary<string, TraceSource> sources = new ConcurrentDictionary<string, TraceSource>();

		/// <summary>
		/// Escribe un mensaje en una categoría
		/// </summary>
		/// <param name="message">mensaje</param>
		/// <param name="category">categoría</param>
		public static void Write(object message, string category)
		{
			TraceSource source = sources.GetOrAdd(category, name => new TraceSource(name));
			source.TraceData(TraceEventType.Information, 0, message);
			source.Flush();
		}
	}
}

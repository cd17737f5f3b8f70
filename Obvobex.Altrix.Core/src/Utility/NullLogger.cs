/*
 * Logging service that writes error, fatal, info and warn messages to the Windows Application
 * event log under the source name in sourceEvent, and discards debug and remote-error calls. Every
 * non-debug level funnels through Error, so each entry is written with the Error entry type
 * whatever level was called. Format overloads first build the text with string.Format and then
 * hand it to Error. The write itself happens in WriteToEventViewer, which creates the event source
 * the first time it is needed and passes write failures to Trace.
 */
using System;
using System.Diagnostics;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Core.Utility
{
	/// <summary>
	/// This service provides method to Logging.
	/// </summary>
	public class NullLogger : ILoggingService
	{
		#region Initialize

		/// <summary>
		/// This method initialize the LoggerManager.
		/// </summary>
		public void Initialize()
		{
		}

		#endregion

		#region IsXXXXXEnabled

		/// <summary>
		/// True if IsDebugEnabled. False if IsDebugEnabled not.
		/// </summary>
		public bool IsDebugEnabled
		{
			// Reports debug as off, which matches the Debug methods below, since they write
			// nothing.
			get { return false; }
		}

		/// <summary>
		/// True if IsErrorEnabled. False if IsErrorEnabled not.
		/// </summary>
		public bool IsErrorEnabled
		{
			// Error, fatal, info and warn all report as on, and all four reach the event log
			// through Error.
			get { return true; }
		}

		/// <summary>
		/// True if IsFatalEnabled. False if IsFatalEnabled not.
		/// </summary>
		public bool IsFatalEnabled
		{
			// Fatal reports as enabled, and Fatal calls are written by the same path as Error.
			get { return true; }
		}

		/// <summary>
		/// True if IsInfoEnabled. False if IsInfoEnabled not.
		/// </summary>
		public bool IsInfoEnabled
		{
			// Info reports as enabled, and every Info call with a non-null message writes an
			// entry.
			get { return true; }
		}

		/// <summary>
		/// True if IsWarnEnabled. False if IsWarnEnabled not.
		/// </summary>
		public bool IsWarnEnabled
		{
			// Warn reports as enabled; warnings land in the log exactly like errors.
			get { return true; }
		}

		/// <summary>
		/// Event source name used both to register the source and to tag every entry; changing it
		/// registers a new source in the Application log the next time an entry is written.
		/// </summary>
		const string sourceEvent = "Altrix Enterprise";

		#endregion

		#region Debug

		/// <summary>
		/// Write message in DEBUG Logger level.
		/// </summary>
		/// <param name="message">The message to write in logger.</param>
		public void Debug(object message)
		{
		}

		/// <summary>
		/// Write message in DEBUG Logger level.
		/// </summary>
		/// <param name="message">The message to write in logger.</param>
		/// <param name="exception">The exception to write in logger.</param>
		public void Debug(object message, Exception exception)
		{
		}

		/// <summary>
		/// Write message in DEBUG Logger level using format.
		/// </summary>		
		/// <param name="format">The format string.</param>
		/// <param name="arg0">The object to write.</param>
		public void DebugFormat(string format, object arg0)
		{
		}

		/// <summary>
		/// Write message in DEBUG Logger level using format.
		/// </summary>		
		/// <param name="args">An object array to write in format.</param>
		/// <param name="format">The format of object to write in Logger.</param>
		public void DebugFormat(string format, params object[] args)
		{
		}

		/// <summary>
		/// Write message in DEBUG Logger level using format.
		/// </summary>		
		/// <param name="provider">The provider of format.</param>
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="args">An object array to write in format.</param>
		public void DebugFormat(IFormatProvider provider, string format, params object[] args)
		{
		}

		/// <summary>
		/// Write message in DEBUG Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">The obect to write.</param>
		/// <param name="arg1">The obect to write.</param>
		public void DebugFormat(string format, object arg0, object arg1)
		{
		}

		/// <summary>
		/// Write message in DEBUG Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">The obect to write.</param>
		/// <param name="arg1">The obect to write.</param>
		/// <param name="arg2">The obect to write.</param>
		public void DebugFormat(string format, object arg0, object arg1, object arg2)
		{
		}

		#endregion

		#region Error

		/// <summary>
		/// Write message in ERROR Logger level.
		/// </summary>		
		/// <param name="message">The message to write in logger.</param>
		public void Error(object message)
		{
			// A null message is skipped entirely rather than written as an empty entry.
			if (message != null) {
				// ToString is taken here so that any object can be logged; the write itself
				// happens inside the try in WriteToEventViewer.
				this.WriteToEventViewer(message.ToString(), System.Diagnostics.EventLogEntryType.Error);
			}
		}

		/// <summary>
		/// Write message in ERROR Logger level.
		/// </summary>		
		/// <param name="message">The message to write in logger.</param>
		/// <param name="exception">The exception to write in logger.</param>
		public void Error(object message, Exception exception)
		{
			// The message and exception are joined by a line break, e.g. Error("Save failed", ex)
			// writes "Error: Save failed", a newline, then ex.ToString(); a null message or
			// exception becomes an empty string, so an entry is still written.
			WriteToEventViewer(String.Format("Error: {0}{1}{2}", message, Environment.NewLine, exception), System.Diagnostics.EventLogEntryType.Error);
		}

		/// <summary>
		/// Accepted and discarded; nothing is written for remote errors.
		/// </summary>
		public void RemoteError(object message)
		{
		}

		/// <summary>
		/// Also discarded, including the exception, which is neither formatted nor traced.
		/// </summary>
		public void RemoteError(object message, Exception exception)
		{
		}

		/// <summary>
		/// Write message in ERROR Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">A object array to write in format.</param>
		public void ErrorFormat(string format, object arg0)
		{
			// string.Format runs before Error, so a malformed or null format throws to the caller
			// instead of being logged.
			Error(string.Format(format, arg0));
		}

		/// <summary>
		/// Write message in ERROR Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="args">A object array to write in format.</param>
		public void ErrorFormat(string format, params object[] args)
		{
			// The formatted result is never null, so the null check in Error passes and an entry
			// is written.
			Error(string.Format(format, args));
		}

		/// <summary>
		/// Write message in ERROR Logger level using format.
		/// </summary>		
		/// <param name="provider">The object to write ilogger a format</param>
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="args">A object array to write in format.</param>
		public void ErrorFormat(IFormatProvider provider, string format, params object[] args)
		{
			// provider controls culture-specific formatting of the values in args, e.g. {0} with
			// 1.5 under a culture that uses comma decimals gives 1,5.
			Error(string.Format(provider, format, args));
		}

		/// <summary>
		/// Write message in ERROR Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">The obect to write.</param>
		/// <param name="arg1">The obect to write.</param>
		public void ErrorFormat(string format, object arg0, object arg1)
		{
			// For example, the format "{0} of {1}" with 3 and 10 becomes the entry "3 of 10".
			Error(string.Format(format, arg0, arg1));
		}

		/// <summary>
		/// Write message in ERROR Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">The obect to write.</param>
		/// <param name="arg1">The obect to write.</param>
		/// <param name="arg2">The obect to write.</param>
		public void ErrorFormat(string format, object arg0, object arg1, object arg2)
		{
			// A placeholder beyond {2} in format makes string.Format throw FormatException before
			// anything is written.
			Error(string.Format(format, arg0, arg1, arg2));
		}

		#endregion

		#region Fatal

		/// <summary>
		/// Write message in FATAL Logger level.
		/// </summary>		
		/// <param name="message">The message to write in logger.</param>
		public void Fatal(object message)
		{
			// Fatal has no separate handling and produces exactly the same Error-type entry as
			// Error.
			Error(message);
		}

		/// <summary>
		/// Write message in FATAL Logger level.
		/// </summary>		
		/// <param name="message">The message to write in logger.</param>
		/// <param name="exception">The exception to write in logger.</param>
		public void Fatal(object message, Exception exception)
		{
			// Same text layout as Error with an exception: the Error: prefix, the message, a line
			// break and then the exception.
			Error(message, exception);
		}

		/// <summary>
		/// Write message in FATAL Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">A object array to write in format.</param>
		public void FatalFormat(string format, object arg0)
		{
			// Each FatalFormat overload forwards to the ErrorFormat overload with the same
			// parameters, so formatting and failure behave the same.
			ErrorFormat(format, arg0);
		}

		/// <summary>
		/// Write message in FATAL Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="args">A object array to write in format.</param>
		public void FatalFormat(string format, params object[] args)
		{
			ErrorFormat(format, args);
		}

		/// <summary>
		/// Write message in FATAL Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="provider">The object to write ilogger a format</param>
		/// <param name="args">A object array to write in format.</param>
		public void FatalFormat(IFormatProvider provider, string format, params object[] args)
		{
			ErrorFormat(provider, format, args);
		}

		/// <summary>
		/// Write message in FATAL Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">The obect to write.</param>
		/// <param name="arg1">The obect to write.</param>
		public void FatalFormat(string format, object arg0, object arg1)
		{
			ErrorFormat(format, arg0, arg1);
		}

		/// <summary>
		/// Write message in FATAL Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">The obect to write.</param>
		/// <param name="arg1">The obect to write.</param>
		/// <param name="arg2">The obect to write.</param>
		public void FatalFormat(string format, object arg0, object arg1, object arg2)
		{
			ErrorFormat(format, arg0, arg1, arg2);
		}

		#endregion

		#region Info

		/// <summary>
		/// Write message in INFO Logger level.
		/// </summary>		
		/// <param name="message">The message to write in logger.</param>
		public void Info(object message)
		{
			// Info entries are written as Error-type events, so the event log cannot tell them
			// apart from real errors by entry type.
			Error(message);
		}

		/// <summary>
		/// Write message in INFO Logger level.
		/// </summary>		
		/// <param name="message">The message to write in logger.</param>
		/// <param name="exception">The exception to write in logger.</param>
		public void Info(object message, Exception exception)
		{
			// The written text still starts with the Error: prefix, even though this is the info
			// level.
			Error(message, exception);
		}

		/// <summary>
		/// Write message in INFO Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">A object array to write in format.</param>
		public void InfoFormat(string format, object arg0)
		{
			// InfoFormat overloads forward to the matching ErrorFormat overload unchanged.
			ErrorFormat(format, arg0);
		}

		/// <summary>
		/// Write message in INFO Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="args">A object array to write in format.</param>
		public void InfoFormat(string format, params object[] args)
		{
			// A params call with no arguments formats against an empty array, so a format without
			// placeholders is written as it is.
			ErrorFormat(format, args);
		}

		/// <summary>
		/// Write message in INFO Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="provider">The object to write ilogger a format</param>
		/// <param name="args">A object array to write in format.</param>
		public void InfoFormat(IFormatProvider provider, string format, params object[] args)
		{
			ErrorFormat(provider, format, args);
		}

		/// <summary>
		/// Write message in INFO Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">The obect to write.</param>
		/// <param name="arg1">The obect to write.</param>
		public void InfoFormat(string format, object arg0, object arg1)
		{
			ErrorFormat(format, arg0, arg1);
		}

		/// <summary>
		/// Write message in INFO Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">The obect to write.</param>
		/// <param name="arg1">The obect to write.</param>
		/// <param name="arg2">The obect to write.</param>
		public void InfoFormat(string format, object arg0, object arg1, object arg2)
		{
			ErrorFormat(format, arg0, arg1, arg2);
		}

		#endregion

		#region Warn

		/// <summary>
		/// Write message in WARN Logger level.
		/// </summary>		
		/// <param name="message">The message to write in logger.</param>
		public void Warn(object message)
		{
			// Warnings also become Error-type entries; no Warning entry type is used anywhere in
			// this class.
			Error(message);
		}

		/// <summary>
		/// Write message in WARN Logger level.
		/// </summary>		
		/// <param name="message">The message to write in logger.</param>
		/// <param name="exception">The exception to write in logger.</param>
		public void Warn(object message, Exception exception)
		{
			// As with Info, the text is prefixed with Error: rather than naming the warn level.
			Error(message, exception);
		}

		/// <summary>
		/// Write message in WARN Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">A object array to write in format.</param>
		public void WarnFormat(string format, object arg0)
		{
			// Each WarnFormat overload forwards to the matching ErrorFormat overload.
			ErrorFormat(format, arg0);
		}

		/// <summary>
		/// Write message in WARN Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="args">A object array to write in format.</param>
		public void WarnFormat(string format, params object[] args)
		{
			ErrorFormat(format, args);
		}

		/// <summary>
		/// Write message in WARN Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="provider">The object to write ilogger a format</param>
		/// <param name="args">A object array to write in format.</param>
		public void WarnFormat(IFormatProvider provider, string format, params object[] args)
		{
			ErrorFormat(provider, format, args);
		}

		/// <summary>
		/// Write message in WARN Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">The obect to write.</param>
		/// <param name="arg1">The obect to write.</param>
		public void WarnFormat(string format, object arg0, object arg1)
		{
			ErrorFormat(format, arg0, arg1);
		}

		/// <summary>
		/// Write message in WARN Logger level using format.
		/// </summary>		
		/// <param name="format">The format of object to write in Logger.</param>
		/// <param name="arg0">The obect to write.</param>
		/// <param name="arg1">The obect to write.</param>
		/// <param name="arg2">The obect to write.</param>
		public void WarnFormat(string format, object arg0, object arg1, object arg2)
		{
			// Like every Warn overload, this one ends up as an Error-type entry.
			ErrorFormat(format, arg0, arg1, arg2);
		}

		#endregion

		/// <summary>
		/// Write message in Event Viewer Log.
		/// </summary>
		/// <param name="message">Message to write in Log.</param>
		/// <param name="eventType">Type of Entry to Log.</param>
		private void WriteToEventViewer(string message, EventLogEntryType eventType)
		{
			// Everything inside the try, including source registration, is guarded, so a failed
			// write is traced instead of being thrown to the logging caller.
			try {
				// The source must exist before WriteEntry is called; it is registered in the
				// Application log on the first write that finds it missing, and later calls skip
				// this branch.
				if (!EventLog.SourceExists(sourceEvent))
					EventLog.CreateEventSource(sourceEvent, "Application");
				// The entry type comes from the caller, and in this class it is always Error.
				EventLog.WriteEntry(sourceEvent, message, eventType);
			} catch (Exception ex) {
				// The exception goes to the configured trace listeners, and the original message
				// does not reach the event log.
				Trace.WriteLine(ex);
			}
		}
	}
}

/*
 * Wraps two static log4net loggers behind the application's logging interface. Every level method
 * and every Is…Enabled check forwards to the "Altrix" logger, and RemoteError forwards to the
 * "Remote" logger at Error level. Building an instance configures log4net from the program's
 * configuration file, but only when the repository has not been configured yet. Because both
 * loggers are static, all instances write through the same two loggers. log4net applies its
 * configuration to loggers that already exist, so these loggers start writing once Initialize has
 * run.
 */
using System;
using log4net;
using log4net.Config;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Common.Core.Services
{
	/// <summary>
	/// Servicio de trazas de la aplicación sobre log4net (configurado desde el fichero de
	/// configuración del programa, sección log4net). RemoteError escribe en el logger "Remote".
	/// </summary>
	public class LoggingService : ILoggingService
	{
		/// <summary>
		/// Static, so every instance shares it. Each level method and each Is…Enabled property goes
		/// through this logger, so its configured level decides what gets written.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger("Altrix");
		/// <summary>
		/// Used only by the two RemoteError overloads, so its appenders and level can be configured
		/// apart from the main logger.
		/// </summary>
		private static readonly ILog remoteLog = LogManager.GetLogger("Remote");

		public LoggingService()
		{
			// Configuring here means that creating the service is enough before logging starts.
			// Later instances find the repository already configured and leave it alone.
			Initialize();
		}

		public void Initialize()
		{
			// The Configured check stops a second call, or a second instance, from reading the
			// configuration again and replacing a setup that is already in place.
			if (!LogManager.GetRepository().Configured)
				XmlConfigurator.Configure();
		}

		/// <summary>
		/// Reflects only the main logger, since the Remote logger may have a different level.
		/// Callers can test it before building an expensive message.
		/// </summary>
		public bool IsDebugEnabled
		{
			get { return log.IsDebugEnabled; }
		}

		public bool IsErrorEnabled
		{
			get { return log.IsErrorEnabled; }
		}

		public bool IsFatalEnabled
		{
			get { return log.IsFatalEnabled; }
		}

		public bool IsInfoEnabled
		{
			get { return log.IsInfoEnabled; }
		}

		public bool IsWarnEnabled
		{
			get { return log.IsWarnEnabled; }
		}

		public void Debug(object message)
		{
			log.Debug(message);
		}

		public void Debug(object message, Exception exception)
		{
			log.Debug(message, exception);
		}

		/// <summary>
		/// The Format overloads pass composite format strings such as "{0} de {1}" straight
		/// through. Placeholders follow String.Format rules, and log4net formats the message only
		/// when the level is enabled.
		/// </summary>
		public void DebugFormat(string format, object arg0)
		{
			log.DebugFormat(format, arg0);
		}

		public void DebugFormat(string format, params object[] args)
		{
			log.DebugFormat(format, args);
		}

		/// <summary>
		/// Formats with the given provider. For example, a Spanish culture writes 1.5 as "1,5". The
		/// overloads without a provider format with log4net's invariant culture.
		/// </summary>
		public void DebugFormat(IFormatProvider provider, string format, params object[] args)
		{
			log.DebugFormat(provider, format, args);
		}

		public void DebugFormat(string format, object arg0, object arg1)
		{
			log.DebugFormat(format, arg0, arg1);
		}

		public void DebugFormat(string format, object arg0, object arg1, object arg2)
		{
			log.DebugFormat(format, arg0, arg1, arg2);
		}

		public void Error(object message)
		{
			log.Error(message);
		}

		public void Error(object message, Exception exception)
		{
			log.Error(message, exception);
		}

		public void ErrorFormat(string format, object arg0)
		{
			log.ErrorFormat(format, arg0);
		}

		public void ErrorFormat(string format, params object[] args)
		{
			log.ErrorFormat(format, args);
		}

		public void ErrorFormat(IFormatProvider provider, string format, params object[] args)
		{
			log.ErrorFormat(provider, format, args);
		}

		public void ErrorFormat(string format, object arg0, object arg1)
		{
			log.ErrorFormat(format, arg0, arg1);
		}

		public void ErrorFormat(string format, object arg0, object arg1, object arg2)
		{
			log.ErrorFormat(format, arg0, arg1, arg2);
		}

		public void Fatal(object message)
		{
			log.Fatal(message);
		}

		public void Fatal(object message, Exception exception)
		{
			log.Fatal(message, exception);
		}

		public void FatalFormat(string format, object arg0)
		{
			log.FatalFormat(format, arg0);
		}

		public void FatalFormat(string format, params object[] args)
		{
			log.FatalFormat(format, args);
		}

		public void FatalFormat(IFormatProvider provider, string format, params object[] args)
		{
			log.FatalFormat(provider, format, args);
		}

		public void FatalFormat(string format, object arg0, object arg1)
		{
			log.FatalFormat(format, arg0, arg1);
		}

		public void FatalFormat(string format, object arg0, object arg1, object arg2)
		{
			log.FatalFormat(format, arg0, arg1, arg2);
		}

		public void Info(object message)
		{
			log.Info(message);
		}

		public void Info(object message, Exception exception)
		{
			log.Info(message, exception);
		}

		public void InfoFormat(string format, object arg0)
		{
			log.InfoFormat(format, arg0);
		}

		public void InfoFormat(string format, params object[] args)
		{
			log.InfoFormat(format, args);
		}

		public void InfoFormat(IFormatProvider provider, string format, params object[] args)
		{
			log.InfoFormat(provider, format, args);
		}

		public void InfoFormat(string format, object arg0, object arg1)
		{
			log.InfoFormat(format, arg0, arg1);
		}

		public void InfoFormat(string format, object arg0, object arg1, object arg2)
		{
			log.InfoFormat(format, arg0, arg1, arg2);
		}

		public void Warn(object message)
		{
			log.Warn(message);
		}

		public void Warn(object message, Exception exception)
		{
			log.Warn(message, exception);
		}

		public void WarnFormat(string format, object arg0)
		{
			log.WarnFormat(format, arg0);
		}

		public void WarnFormat(string format, params object[] args)
		{
			log.WarnFormat(format, args);
		}

		public void WarnFormat(IFormatProvider provider, string format, params object[] args)
		{
			log.WarnFormat(provider, format, args);
		}

		public void WarnFormat(string format, object arg0, object arg1)
		{
			log.WarnFormat(format, arg0, arg1);
		}

		public void WarnFormat(string format, object arg0, object arg1, object arg2)
		{
			log.WarnFormat(format, arg0, arg1, arg2);
		}

		/// <summary>
		/// Writes at Error level to the Remote logger only. Nothing goes to the main logger, and
		/// IsErrorEnabled does not reflect this logger.
		/// </summary>
		public void RemoteError(object message)
		{
			remoteLog.Error(message);
		}

		public void RemoteError(object message, Exception exception)
		{
			remoteLog.Error(message, exception);
		}
	}
}

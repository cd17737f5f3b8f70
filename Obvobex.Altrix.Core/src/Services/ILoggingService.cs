/*
 * Logging contract with five levels: debug, info, warn, error and fatal. Each level has an
 * Is*Enabled flag, a plain message call, a message-with-exception call and five Format overloads.
 * The error level also has RemoteError.
 */
using System;

namespace Obvobex.Altrix.Core.Services
{
    public interface ILoggingService
    {
        /// <summary>
        /// Checking the matching flag first lets callers skip building costly messages for a
        /// disabled level.
        /// </summary>
        bool IsDebugEnabled { get; }

        bool IsErrorEnabled { get; }

        bool IsFatalEnabled { get; }

        bool IsInfoEnabled { get; }

        bool IsWarnEnabled { get; }

        void Debug(object message);

        void Debug(object message, System.Exception exception);

        /// <summary>
        /// The Format overloads take a composite format string; the fixed-arity forms avoid
        /// allocating the params array.
        /// </summary>
        void DebugFormat(string format, object arg0);

        void DebugFormat(string format, params object[] args);

        /// <summary>
        /// The IFormatProvider controls culture-specific formatting of numbers and dates in args.
        /// </summary>
        void DebugFormat(IFormatProvider provider, string format, params object[] args);

        void DebugFormat(string format, object arg0, object arg1);

        void DebugFormat(string format, object arg0, object arg1, object arg2);

        void Error(object message);

        void Error(object message, System.Exception exception);

        /// <summary>
        /// Exists only for the error level and takes the same message and exception pair as Error.
        /// </summary>
        void RemoteError(object message);

        void RemoteError(object message, Exception exception);

        void ErrorFormat(string format, object arg0);

        void ErrorFormat(string format, params object[] args);

        void ErrorFormat(IFormatProvider provider, string format, params object[] args);

        void ErrorFormat(string format, object arg0, object arg1);

        void ErrorFormat(string format, object arg0, object arg1, object arg2);

        void Fatal(object message);

        void Fatal(object message, System.Exception exception);

        void FatalFormat(string format, object arg0);

        void FatalFormat(string format, params object[] args);

        void FatalFormat(IFormatProvider provider, string format, params object[] args);

        void FatalFormat(string format, object arg0, object arg1);

        void FatalFormat(string format, object arg0, object arg1, object arg2);

        void Info(object message);

        void Info(object message, System.Exception exception);

        void InfoFormat(string format, object arg0);

        void InfoFormat(string format, params object[] args);

        void InfoFormat(IFormatProvider provider, string format, params object[] args);

        void InfoFormat(string format, object arg0, object arg1);

        void InfoFormat(string format, object arg0, object arg1, object arg2);

        void Warn(object message);

        void Warn(object message, System.Exception exception);

        void WarnFormat(string format, object arg0);

        void WarnFormat(string format, params object[] args);

        void WarnFormat(IFormatProvider provider, string format, params object[] args);

        void WarnFormat(string format, object arg0, object arg1);

        void WarnFormat(string format, object arg0, object arg1, object arg2);

        /// <summary>
        /// Declared here directly, because ILoggingService does not extend IInitializeService.
        /// InitializeServices skips it unless the implementing class also implements
        /// IInitializeService.
        /// </summary>
        void Initialize();
    }
}

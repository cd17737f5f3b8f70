using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System.Threading;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// This class represents the concrete service class for entity <see cref="LogServiceBase"/>.
    /// <para>
    /// This single instance class encapsulates all the non-static methods that would be generated for the 
    /// business component.
    /// </para>
    /// </summary>
    /// <remarks>
    /// This class is a wrapper service class that inherits all functionality from the base class that is not
    /// already declared static and provides the ability to expose the methods as static methods.  These static
    /// methods are exposed on the parent class (this class).
    /// </remarks>
    /// <example>
    /// Below is a class diagram that illustrates inheritance and the design pattern used for generated business components.
    /// <para>
    /// <img src="../Images/Services.jpg" alt="Class diagram of structure of a business component and inheritance" />
    /// </para>
    /// <para>
    /// As can be seen in the diagram above, all encapsulated (wrapped) functionality is declared
    /// <c>protected</c> (internal class use only).  The user accessible methods are static methods and only appear on the 
    /// this wrapper service class, however，there is also inherited functionality from the <see cref="LogServiceBase"/>. In
    /// addition to these methods - there are also static members for working with instances of the <see cref="Log"/> 
    /// in easy to use ways.
    /// </para>
    /// </example>
    [CLSCompliant(true)]
    public class LogService : LogServiceBase
    {        
        #region Singleton Instance Variables
        private static LogService instance = null;
        #endregion Singleton Instance Variables

        #region Static methods

        #region Provider Property
        /// <summary>
        /// Gets the database provider used for the service.
        /// </summary>
        /// <value>The database provider.</value>
        static LogProviderBase Provider{ get{ return Obvobex.Altrix.Services.AppService.GetDatabaseProvider("AdminProvider").LogProvider; } }
        #endregion Provider Property

        public static void WriteLog(string message)
        {
            // The shortcut always logs at WARN level, for the current context user, with no
            // exception text. The managed thread id is passed as the thread name. It assumes
            // AltrixContext.Current and its User are set.
            WriteLog(Thread.CurrentThread.ManagedThreadId.ToString(), "WARN", AltrixContext.Current.User.IdUsuario, message,null);
        }

        public static void WriteLog(string thread, string logLevel, string user, string message, string exception)
        {
            // The timestamp is local time. The logger name is fixed, and the database name always
            // comes from the current context, whatever the caller passes. Writes go through the
            // "AdminProvider" provider, which is looked up again on every call.
            Provider.WriteLog(DateTime.Now, thread, logLevel, "AE Warning", AltrixContext.Current.Database, user, message, exception);
        }

        #endregion Static methods

        #region Singleton Instance Property
        /// <summary>
        /// Gets the singleton instance of the class.
        /// </summary>
        /// <value>The singleton instance.</value>
        public static LogService Instance
        {
            get
            {
                // The instance is created lazily on first access, without any locking.
                if (instance == null)
                    instance = new LogService();
                return instance;
            }
        }
        #endregion Singleton Instance Property
        
    }
}

#pragma warning disable 1591

using System;

namespace Obvobex.Altrix.Services
{
	


	/// <summary>
	/// Retrieving and manipulating data that is related to the 'AlmacenCommand' table.\n
	/// </summary>
	[CLSCompliant(true)]
	public class AlmacenCommandService : AlmacenCommandServiceBase
	{
        /// <summary>
        /// This holds the shared instance that Instance creates on first access.
        /// </summary>
        private static AlmacenCommandService instance;

        public AlmacenCommandService() : base()
        {
        }

        public static AlmacenCommandService Instance
        {
            get
            {
                // The instance is created lazily on first read and reused after that. There is no
                // locking around the check.
                if (instance == null)
                { 
                    instance = new AlmacenCommandService();
                }
                return instance;
            }
        }
    }
} // end namespace

#pragma warning restore 1591

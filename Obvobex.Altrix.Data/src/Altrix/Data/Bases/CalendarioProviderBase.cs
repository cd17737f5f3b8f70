using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="CalendarioProviderBaseCore"/> implementation.
	/// </summary>
	public class CalendarioProviderBase : CalendarioProviderBaseCore
	{
	    #region Contructors

        /// <summary>
        /// Forwards the connection string unchanged to CalendarioProviderBaseCore; this class adds
        /// no state or checks of its own.
        /// </summary>
        public CalendarioProviderBase(string connectionString)
			: base(connectionString)
		{ }
		#endregion
	} // end class
} // end namespace

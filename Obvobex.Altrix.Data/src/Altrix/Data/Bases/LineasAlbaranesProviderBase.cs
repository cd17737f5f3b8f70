using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		Base class for the LineasAlbaranesProvider classes.  This inherits from LineasAlbaranesProviderBaseCore
	///		which provides the basic method implementations.  If you want to effect method signatures
	///		in the actual provider classes, this is the appropriate place to do so.
	/// </summary>
	public class LineasAlbaranesProviderBase : LineasAlbaranesProviderBaseCore
	{
		#region Constructors
	
		/// <summary>
		///  Initializes a new instance of the Obvobex.Altrix.Data.Bases.LineasAlbaranesProviderBase class.
		/// </summary>
		/// <param name="connectionString"></param>
		public LineasAlbaranesProviderBase(String connectionString)
			: base(connectionString)
		{
		}
		#endregion
	} // end class
} // end namespace

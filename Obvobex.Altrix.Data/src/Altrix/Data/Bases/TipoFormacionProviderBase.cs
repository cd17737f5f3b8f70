#region Using Directives

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="TipoFormacionProviderBase"/> implementation.
	///</summary>
	public class TipoFormacionProviderBase : TipoFormacionProviderBaseCore
	{
		/// <summary>
		/// Adds nothing of its own; all behaviour comes from the core base class, and the
		/// connection string is passed through unchanged.
		/// </summary>
		public TipoFormacionProviderBase(string connectionString) : base(connectionString)
		{
		}

	}//end class
} // end namespace

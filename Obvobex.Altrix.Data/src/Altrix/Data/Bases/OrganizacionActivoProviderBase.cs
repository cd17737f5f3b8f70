#region Using directives
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="OrganizacionActivoProviderBase"/> implementation.
	///</summary>
	public class OrganizacionActivoProviderBase : OrganizacionActivoProviderBaseCore
	{
	
		#region Constructors
		
		///<summary>
		///	Creates a new <see cref="OrganizacionActivoProviderBase"/> object.
		///</summary>
		/// <param name="connectionString">The connection string.</param>
		public OrganizacionActivoProviderBase(string connectionString) : base (connectionString)
		{
		}
		
		#endregion Constructors
		
		
	} // end class
	
} // end namespace

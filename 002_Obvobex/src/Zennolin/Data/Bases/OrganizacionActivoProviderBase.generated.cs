#region Using directives
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Data.Bases;
using Obvobex.Zennolin.Data.Common;
using Obvobex.Zennolin.Model;
#endregion

namespace Obvobex.Zennolin.Data.Bases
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

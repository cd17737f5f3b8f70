namespace Obvobex.Altrix.Data.Bases
{	
	#region GrupoComercialProviderBase
	
	/// <summary>
	/// This class is the base class for any <see cref="GrupoComercialProviderBaseCore"/> implementation.
	///	It exposes methods to retrieve and persist data in Microsoft SQL.
	/// </summary>
	public class GrupoComercialProviderBase : GrupoComercialProviderBaseCore
	{ 
		/// <summary>
		/// Constructor
		/// </summary>
		public GrupoComercialProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
	
	#endregion GrupoComercialProviderBase
} // end namespace

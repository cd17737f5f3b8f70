namespace Obvobex.Altrix.Data.Bases
{	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;

	///<summary>
	/// The provider of Preferencias that the data repository creates, after the pattern of its siblings
	/// (the first commit holds only PreferenciasProviderBaseCore).
	///</summary>
	public class PreferenciasProviderBase : PreferenciasProviderBaseCore
	{		
		#region Constructors
		
		public PreferenciasProviderBase(string connectionString) : base(connectionString)
		{	
		}
		#endregion
	}
	
} // end namespace

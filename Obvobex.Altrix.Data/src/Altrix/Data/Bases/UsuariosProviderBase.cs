namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is base class providing access to the datasource.
	///</summary>	
	public class UsuariosProviderBase : UsuariosProviderBaseCore
	{
		#region Constructors	
		
		///<summary>
		/// Creates a new <see cref="UsuariosProviderBase"/> instance.
		///</summary>		
		public UsuariosProviderBase(string connectionString)
			: base(connectionString)
		{
		}
		
		#endregion	
	}
	
}

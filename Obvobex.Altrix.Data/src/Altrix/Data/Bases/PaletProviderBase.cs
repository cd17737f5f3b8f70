namespace Obvobex.Altrix.Data.Bases
{	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;

	///<summary>
	/// The provider of Palet that the data repository creates, after the pattern of its siblings
	/// (the first commit holds only PaletProviderBaseCore).
	///</summary>
	public class PaletProviderBase : PaletProviderBaseCore
	{		
		#region Constructors
		
		public PaletProviderBase(string connectionString) : base(connectionString)
		{	
		}
		#endregion
	}
	
} // end namespace

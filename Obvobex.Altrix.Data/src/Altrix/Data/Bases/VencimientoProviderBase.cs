namespace Obvobex.Altrix.Data.Bases
{	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;

	///<summary>
	/// The provider of Vencimiento that the data repository creates, after the pattern of its siblings
	/// (the first commit holds only VencimientoProviderBaseCore).
	///</summary>
	public class VencimientoProviderBase : VencimientoProviderBaseCore
	{		
		#region Constructors
		
		public VencimientoProviderBase(string connectionString) : base(connectionString)
		{	
		}
		#endregion
	}
	
} // end namespace

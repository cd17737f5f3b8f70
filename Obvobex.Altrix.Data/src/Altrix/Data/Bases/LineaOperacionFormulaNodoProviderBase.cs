namespace Obvobex.Altrix.Data.Bases
{	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;

	///<summary>
	/// The provider of LineaOperacionFormulaNodo that the data repository creates, after the pattern of its siblings
	/// (the first commit holds only LineaOperacionFormulaNodoProviderBaseCore).
	///</summary>
	public class LineaOperacionFormulaNodoProviderBase : LineaOperacionFormulaNodoProviderBaseCore
	{		
		#region Constructors
		
		public LineaOperacionFormulaNodoProviderBase(string connectionString) : base(connectionString)
		{	
		}
		#endregion
	}
	
} // end namespace

namespace Obvobex.Altrix.Data.Bases
{	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;

	///<summary>
	/// The provider of LineaOF that the data repository creates, after the pattern of its siblings
	/// (the first commit holds only LineaOFProviderBaseCore).
	///</summary>
	public class LineaOFProviderBase : LineaOFProviderBaseCore
	{		
		#region Constructors
		
		public LineaOFProviderBase(string connectionString) : base(connectionString)
		{	
		}
		#endregion
	}
	
} // end namespace

namespace Obvobex.Altrix.Data.Bases{	
	///<summary>
	///Data provider for LineaRelacion, derived from <see cref="LineaRelacionProviderBaseCore"/>.
	///</summary>
	public class LineaRelacionProviderBase : LineaRelacionProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="LineaRelacionProviderBase"/> instance.
		/// </summary>		
		public LineaRelacionProviderBase(string connectionString) : base (connectionString)
		{
		}

		#endregion

	}
}

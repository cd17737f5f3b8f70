namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// AxTypeProviderBase
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
	public class AxTypeProviderBase	: AxTypeProviderBaseCore
	{
		#region CTor
		///<summary>
		/// Constructor
		///</summary>
		/// <param name="connectionString">the connection string</param>
		public AxTypeProviderBase(string connectionString):base(connectionString)
		{
		}
		#endregion
	}
}

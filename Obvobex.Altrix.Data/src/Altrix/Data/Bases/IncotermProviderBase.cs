namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="IncotermProviderBase"/> implementation.
	/// </summary>
	public class IncotermProviderBase : IncotermProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="IncotermProviderBase"/> class.
		/// </summary>		
		public IncotermProviderBase(string connectionString): base(connectionString){}
		#endregion
	} // end class
} // end namespace

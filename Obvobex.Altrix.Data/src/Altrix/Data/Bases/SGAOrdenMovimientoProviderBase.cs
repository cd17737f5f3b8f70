namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="SGAOrdenMovimientoProviderBaseCore"/> implementation.
	/// </summary>
	public class SGAOrdenMovimientoProviderBase : SGAOrdenMovimientoProviderBaseCore
	{	
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref="SGAOrdenMovimientoProviderBase"/> class.
		/// </summary>
		public SGAOrdenMovimientoProviderBase(string connectionString) : base(connectionString){}

		#endregion
	} // end class
} // end namespace

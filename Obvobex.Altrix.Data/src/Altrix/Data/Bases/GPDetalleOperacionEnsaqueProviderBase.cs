namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="GPDetalleOperacionEnsaqueProviderBaseCore"/> implementation.
	/// </summary>
	public class GPDetalleOperacionEnsaqueProviderBase : GPDetalleOperacionEnsaqueProviderBaseCore
	{
		/// <summary>
		/// Adds no behaviour; the connection string is passed unchanged to
		/// GPDetalleOperacionEnsaqueProviderBaseCore.
		/// </summary>
		public GPDetalleOperacionEnsaqueProviderBase (string connectionString) : base (connectionString)
		{
		}
	}//End Class

} //end namespace

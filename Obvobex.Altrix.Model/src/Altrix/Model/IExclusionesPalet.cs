namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Estructura base para el objeto negocio ExclusionesPalet
    /// Propiedades de la tabla 'ExclusionesPalet'
	/// </summary>
	public interface IExclusionesPalet
	{
		#region Properties

		long IdExclusionPalet
		{
			get;
			set;
		}
		
		long OriginalIdExclusionPalet
		{
			get;
			set;
		}

		string IdCliente
		{
			get;
			set;
		}

		string IdLote
		{
			get;
			set;
		}
		
		/// <summary>
		/// Nullable; IdCliente and IdLote may be set without a pallet.
		/// </summary>
		long? IdSysPalet
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// Crea una copia del objeto
		/// </summary>
		object Clone();
	}
}

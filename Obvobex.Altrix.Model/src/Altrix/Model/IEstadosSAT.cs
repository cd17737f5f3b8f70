namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Estructura base para el objeto negocio EstadosSAT
    /// Propiedades de la tabla 'EstadosSAT'
	/// </summary>
	public interface IEstadosSAT
	{
		#region Properties

		/// <summary>
		/// String key, compared with ordinal string equality.
		/// </summary>
		string IdEstadoSAT
		{
			get;
			set;
		}
		
		string OriginalIdEstadoSAT
		{
			get;
			set;
		}

		string DescripcionEstadoSAT
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// Crea una copia del objeto
		/// </summary>
		object Clone();

		#region Navigation Properties

		TList<SAT> SATCollection {get; set;}
		#endregion
	}
}

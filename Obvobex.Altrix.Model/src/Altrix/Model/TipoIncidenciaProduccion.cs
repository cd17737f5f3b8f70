namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// Represents a single row of data in the 'TipoIncidenciaProduccion' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoIncidenciaProduccion : TipoIncidenciaProduccionBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaProduccion"/> class.
		/// </summary>
		public TipoIncidenciaProduccion()
			: base()
		{
		}
		#endregion
	} // End Class
} // end namespace

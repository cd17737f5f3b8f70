using System;
namespace Obvobex.Altrix.Data.Bases
{	
	#region TipoIncidenciaProduccionNodoFilterBuilder

	/// <summary>
	/// This class is used to filter the 'TipoIncidenciaProduccionNodo' table by a custom where clause.
	/// </summary>
	/// <remarks>Overrides that inherit the where clause returned by the AppendFilter() method
	/// should call the base AppendFilter() method last so the Startindex and Endindex are
	/// taken into account.</remarks>
	[System.CLSCompliant(true)]
	public class TipoIncidenciaProduccionNodoFilterBuilder : SqlFilterBuilder<Altrix.Model.TipoIncidenciaProduccionNodoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoFilterBuilder"/> class.
		/// </summary>
		public TipoIncidenciaProduccionNodoFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoFilterBuilder"/> class.
		/// </summary>
		public TipoIncidenciaProduccionNodoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoFilterBuilder"/> class.
		/// </summary>
		public TipoIncidenciaProduccionNodoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
	#endregion
}

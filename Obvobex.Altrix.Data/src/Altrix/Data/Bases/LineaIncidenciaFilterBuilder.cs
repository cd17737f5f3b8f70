using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region LineaIncidenciaFilterBuilder

	/// <summary>
	///  Clase que implementa SqlFilterBuilder para <see cref="LineaIncidenciaColumn"/> 
	/// </summary>
	[CLSCompliant(true)]
	public class LineaIncidenciaFilterBuilder : SqlFilterBuilder<LineaIncidenciaColumn>
	{ 
		#region Constructors

		/// <summary>
		///  Constructor por defecto de la clase LineaIncidenciaFilterBuilder
		/// </summary>
		public LineaIncidenciaFilterBuilder() : base() { }
		
		/// <summary>
		///  Constructor parametrizado de la clase LineaIncidenciaFilterBuilder
		/// </summary>
		/// <param name="ignoreCase">ignoreCase</param>
		public LineaIncidenciaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		///  Constructor parametrizado de la clase LineaIncidenciaFilterBuilder
		/// </summary>
		/// <param name="ignoreCase">ignoreCase</param>
		/// <param name="useAnd">useAnd</param>
		public LineaIncidenciaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	

	#endregion

	#region LineaIncidenciaParameterBuilder

	/// <summary>
	///  Clase que implementa ParameterizedSqlFilterBuilder para <see cref="LineaIncidenciaColumn"/> 
	/// </summary>
	[CLSCompliant(true)]
	public class LineaIncidenciaParameterBuilder : ParameterizedSqlFilterBuilder<LineaIncidenciaColumn>
	{ 
		#region Constructors

		/// <summary>
		///  Constructor por defecto de la clase LineaIncidenciaParameterBuilder
		/// </summary>
		public LineaIncidenciaParameterBuilder() : base() { }
		
		/// <summary>
		///  Constructor parametrizado de la clase LineaIncidenciaParameterBuilder
		/// </summary>
		/// <param name="ignoreCase">ignoreCase</param>
		public LineaIncidenciaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		///  Constructor parametrizado de la clase LineaIncidenciaParameterBuilder
		/// </summary>
		/// <param name="ignoreCase">ignoreCase</param>
		/// <param name="useAnd">useAnd</param>
		public LineaIncidenciaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	

	#endregion

} // end namespace

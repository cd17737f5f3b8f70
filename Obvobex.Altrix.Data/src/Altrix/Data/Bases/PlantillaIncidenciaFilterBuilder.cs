#region Using Directives
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region PlantillaIncidenciaFilterBuilder

	/// <summary>
	/// Represents a filter, within a collection of filters, to be applied to a SQL command.
	/// </summary>
	[CLSCompliant(true)]
	public class PlantillaIncidenciaFilterBuilder : SqlFilterBuilder<PlantillaIncidenciaColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="T:PlantillaIncidenciaFilterBuilder"/> class.
		/// </summary>
		public PlantillaIncidenciaFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:PlantillaIncidenciaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public PlantillaIncidenciaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

        /// <summary>
		/// Initializes a new instance of the <see cref="T:PlantillaIncidenciaFilterBuilder"/> class.
		/// </summary>
		public PlantillaIncidenciaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
	
	#region PlantillaIncidenciaParameterBuilder
	
	/// <summary>
	/// Represents a filter, within a collection of <see cref="PlantillaIncidenciaParameterBuilder"/> instances,
	/// to be applied to a stored procedure.
	/// </summary>
	[CLSCompliant(true)]
	public class PlantillaIncidenciaParameterBuilder : ParameterizedSqlFilterBuilder<PlantillaIncidenciaColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="T:PlantillaIncidenciaParameterBuilder"/> class.
		/// </summary>
		public PlantillaIncidenciaParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:PlantillaIncidenciaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public PlantillaIncidenciaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }


		/// <summary>
		/// Initializes a new instance of the <see cref="T:PlantillaIncidenciaParameterBuilder"/> class.
		/// </summary>
		public PlantillaIncidenciaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
	
} // end namespace

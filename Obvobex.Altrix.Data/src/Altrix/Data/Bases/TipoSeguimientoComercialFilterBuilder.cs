#region Using Directives

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region TipoSeguimientoComercialFilterBuilder
	
	/// <summary>
	/// Represents a Filter with strongly typed columns for the TipoSeguimientoComercial table.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoSeguimientoComercialFilterBuilder : SqlFilterBuilder<TipoSeguimientoComercialColumn>
	{
		#region Constructors

			/// <summary>
			/// Initializes a new instance of the <see cref="TipoSeguimientoComercialFilterBuilder"/> class.
			/// </summary>
			public TipoSeguimientoComercialFilterBuilder() : base() { }

			/// <summary>
			/// Initializes a new instance of the <see cref="TipoSeguimientoComercialFilterBuilder"/> class.
			/// </summary>
			/// <param name="ignoreCase">if true a case insensitive filter is created.</param>
			public TipoSeguimientoComercialFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

			/// <summary>
			/// Initializes a new instance of the <see cref="TipoSeguimientoComercialFilterBuilder"/> class.
			/// </summary>
			/// <param name="ignoreCase">if true a case insensitive filter is created.</param>
			/// <param name="useAnd">if true uses AND to combine search condition.</param>
			public TipoSeguimientoComercialFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion

	#region TipoSeguimientoComercialParameterBuilder
	
	/// <summary>
	/// Represents a Parameter Builder with strongly typed columns for the TipoSeguimientoComercial table.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoSeguimientoComercialParameterBuilder : ParameterizedSqlFilterBuilder<TipoSeguimientoComercialColumn>
	{
		#region Constructors

			/// <summary>
			/// Initializes a new instance of the <see cref="TipoSeguimientoComercialParameterBuilder"/> class.
			/// </summary>
			public TipoSeguimientoComercialParameterBuilder() : base() { }

			/// <summary>
			/// Initializes a new instance of the <see cref="TipoSeguimientoComercialParameterBuilder"/> class.
			/// </summary>
			/// <param name="ignoreCase">if true a case insensitive filter is created.</param>
			public TipoSeguimientoComercialParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

			/// <summary>
			/// Initializes a new instance of the <see cref="TipoSeguimientoComercialParameterBuilder"/> class.
			/// </summary>
			/// <param name="ignoreCase">if true a case insensitive filter is created.</param>
			/// <param name="useAnd">if true uses AND to combine search condition.</param>
			public TipoSeguimientoComercialParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion

} // end namespace

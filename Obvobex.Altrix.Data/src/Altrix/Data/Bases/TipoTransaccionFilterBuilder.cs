using System;
using System.Data.Common;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoTransaccionFilterBuilder
	/// <summary>
	/// Supports building of filters to be applied to Dynamic SQL queries.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TipoTransaccionFilterBuilder : SqlFilterBuilder<TipoTransaccionColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoTransaccionFilterBuilder"/> class.
		/// </summary>
		public TipoTransaccionFilterBuilder() : base()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoTransaccionFilterBuilder"/> class.
		/// </summary>
		public TipoTransaccionFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoTransaccionFilterBuilder"/> class.
		/// </summary>
		public TipoTransaccionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	} // end class
	#endregion TipoTransaccionFilterBuilder

	#region TipoTransaccionParameterBuilder
	/// <summary>
	/// Supports building of filters with parameters to be applied to Dynamic SQL queries.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TipoTransaccionParameterBuilder : ParameterizedSqlFilterBuilder<TipoTransaccionColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoTransaccionParameterBuilder"/> class.
		/// </summary>
		public TipoTransaccionParameterBuilder() : base()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoTransaccionParameterBuilder"/> class.
		/// </summary>
		public TipoTransaccionParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoTransaccionParameterBuilder"/> class.
		/// </summary>
		public TipoTransaccionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	} // end class
	#endregion TipoTransaccionParameterBuilder
} // end namespace

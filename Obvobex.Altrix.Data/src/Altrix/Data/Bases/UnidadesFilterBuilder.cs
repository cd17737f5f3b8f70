#region Using Directives
using System;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to filter the 'Unidades' table.
	///</summary>
	[CLSCompliant(true)]
	public class UnidadesFilterBuilder : SqlFilterBuilder<UnidadesColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the UnidadesFilterBuilder class.
		/// </summary>
		public UnidadesFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the UnidadesFilterBuilder class.
		/// </summary>
		public UnidadesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the UnidadesFilterBuilder class.
		/// </summary>
		public UnidadesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	///<summary>
	/// This class is used to filter the 'Unidades' table.
	///</summary>
	[CLSCompliant(true)]
	public class UnidadesParameterBuilder : ParameterizedSqlFilterBuilder<UnidadesColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the UnidadesParameterBuilder class.
		/// </summary>
		public UnidadesParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the UnidadesParameterBuilder class.
		/// </summary>
		public UnidadesParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the UnidadesParameterBuilder class.
		/// </summary>
		public UnidadesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
} // end namespace

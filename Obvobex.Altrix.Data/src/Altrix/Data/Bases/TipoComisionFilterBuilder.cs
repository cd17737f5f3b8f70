using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is used to filter 'TipoComision' table, and breaks a filter by separate filters column by column.
	/// </summary>
	
	#region TipoComisionFilterBuilder
	
	[CLSCompliant(true)]	
	public class TipoComisionFilterBuilder : SqlFilterBuilder<TipoComisionColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionFilterBuilder"/> class.
		/// </summary>
		public TipoComisionFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Indicates whether within string comparisons take casing into account.</param>
		public TipoComisionFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Indicates whether comparisons take casing into account.</param>
		/// <param name="useAnd"><see langword="true"/> if filters should be appended using 'AND'; <see langword="false"/> if they should be appended using 'OR'.</param>
		public TipoComisionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion Constructors
		
	}//End of class
	
	#endregion TipoComisionFilterBuilder
	
	
	#region TipoComisionParameterBuilder
	
	/// <summary>
	/// This class is used to filter 'TipoComision' table, and breaks a filter by separate filters column by column.
	/// </summary>
	
	[CLSCompliant(true)]	
	public class TipoComisionParameterBuilder : ParameterizedSqlFilterBuilder<TipoComisionColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionParameterBuilder"/> class.
		/// </summary>
		public TipoComisionParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Indicates whether comparisons take casing into account.</param>
		public TipoComisionParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Indicates whether comparisons take casing into account.</param>
		/// <param name="useAnd"><see langword="true"/> if filters should be appended using 'AND'; <see langword="false"/> if they should be appended using 'OR'.</param>
		public TipoComisionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}//End of class
	
	#endregion TipoComisionParameterBuilder
	
} // End of namespace

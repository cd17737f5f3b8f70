using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	#region ArticulosParameterBuilder
	
	/// <summary>
	/// Represents a ParameterizedSqlFilterBuilder with specialized support for property types.
	/// </summary>
	[CLSCompliant(true)]
	public class ArticulosParameterBuilder : ParameterizedSqlFilterBuilder<ArticulosColumn>
	{
		#region Constructors

		/// <summary>
		/// Creates an instance of a specialized SQL filter builder.
		/// </summary>
		public ArticulosParameterBuilder() : base()
		{			
		}

		/// <summary>
		/// Creates a new instance of the specialized SQL filter builder.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; false to respect case.</param>
		public ArticulosParameterBuilder( bool ignoreCase ) : base( ignoreCase ) { }

		/// <summary>
		/// Creates a new instance of the specialized SQL filter builder.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; false to respect case.</param>
		/// <param name="useAnd">true to use the AND string; false to use the OR string.</param>
		public ArticulosParameterBuilder( bool ignoreCase, bool useAnd ) : base( ignoreCase, useAnd ) { }

		#endregion Constructors
	} // End class ArticulosParameterBuilder
	
	#endregion ArticulosParameterBuilder
} // End namespace

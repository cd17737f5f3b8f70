using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

#region Obvobex.Altrix.Data.Bases - GPTipoParrillaFilterBuilder
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPTipoParrillaFilterBuilder"/> implementation.
	/// It exposes methods to filter data based on properties in <see cref="GPTipoParrilla"/> class.
	///</summary>
	[CLSCompliant(true)]
	public class GPTipoParrillaFilterBuilder : SqlFilterBuilder<GPTipoParrillaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the GPTipoParrillaFilterBuilder class.
		/// </summary>
		public GPTipoParrillaFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the GPTipoParrillaFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public GPTipoParrillaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the GPTipoParrillaFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public GPTipoParrillaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}//End Class

} // end namespace 
#endregion

#region "GPTipoParrillaParameterBuilder"

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPTipoParrillaParameterBuilder"/> implementation.
	/// It exposes methods to filter data based on properties in <see cref="GPTipoParrilla"/> class.
	///</summary>
	[CLSCompliant(true)]
	public class GPTipoParrillaParameterBuilder : ParameterizedSqlFilterBuilder<GPTipoParrillaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the GPTipoParrillaParameterBuilder class.
		/// </summary>
		public GPTipoParrillaParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the GPTipoParrillaParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public GPTipoParrillaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the GPTipoParrillaParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public GPTipoParrillaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}//End Class
}//End Namespace

#endregion

using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

#region Obvobex.Altrix.Data.Bases - GPVeterinarioFilterBuilder
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPVeterinarioFilterBuilder"/> implementation.
	/// It exposes methods to filter data based on properties in <see cref="GPVeterinario"/> class.
	///</summary>
	[CLSCompliant(true)]
	public class GPVeterinarioFilterBuilder : SqlFilterBuilder<GPVeterinarioColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the GPVeterinarioFilterBuilder class.
		/// </summary>
		public GPVeterinarioFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the GPVeterinarioFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public GPVeterinarioFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the GPVeterinarioFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public GPVeterinarioFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}//End Class

} // end namespace 
#endregion

#region "GPVeterinarioParameterBuilder"

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPVeterinarioParameterBuilder"/> implementation.
	/// It exposes methods to filter data based on properties in <see cref="GPVeterinario"/> class.
	///</summary>
	[CLSCompliant(true)]
	public class GPVeterinarioParameterBuilder : ParameterizedSqlFilterBuilder<GPVeterinarioColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the GPVeterinarioParameterBuilder class.
		/// </summary>
		public GPVeterinarioParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the GPVeterinarioParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public GPVeterinarioParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the GPVeterinarioParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public GPVeterinarioParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}//End Class
}//End Namespace

#endregion

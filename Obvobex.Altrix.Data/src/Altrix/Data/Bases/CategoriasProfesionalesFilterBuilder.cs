using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	The FilterBuilder class is a utility class used to create a pseudo-SQL string.
	///	Use the instance methods to specify individual filters that will be AND'ed together
	///		to create the filter clause (without the WHERE keyword) which should be the
	///		value for the FilterClause property of CategoriasProfesionalesBase.
	/// </summary>
	[CLSCompliant(true)]
	public class CategoriasProfesionalesFilterBuilder : SqlFilterBuilder<CategoriasProfesionalesColumn>
	{  
		#region Constructors
        /// <summary>
        ///		Initializes a new instance of the <see cref="CategoriasProfesionalesFilterBuilder"/> class.
        /// </summary>
		public CategoriasProfesionalesFilterBuilder() : base() { }

		/// <summary>
		///		Initializes a new instance of the <see cref="CategoriasProfesionalesFilterBuilder"/> class.
		//		Use the <paramref name="ignoreCase"/> parameter to specify case-insensitivity.
        /// </summary>
		/// <param name="ignoreCase">True to use case-insensitive comparisons, otherwise false.</param>     
		public CategoriasProfesionalesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///		Initializes a new instance of the <see cref="CategoriasProfesionalesFilterBuilder"/> class.
		//		Use the <paramref name="ignoreCase"/> parameter to specify case-insensitivity.
		//		Use the <paramref name="useAnd"/> parameter to specify whether this filter will be and'ed or or'ed.
        /// </summary>
		/// <param name="ignoreCase">True to use case-insensitive comparisons, otherwise false.</param>        
		/// <param name="useAnd">If true, terms will be and'ed together. If false, they will be or'ed. </param> 
        public CategoriasProfesionalesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

        #endregion Constructors
	}//End Class

} // end namespace

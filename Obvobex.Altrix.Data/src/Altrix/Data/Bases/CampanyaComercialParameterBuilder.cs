#region Using Directives
using System;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Represents a strong typed parameter list.
	///</summary>
	[CLSCompliant(true)]
	public class CampanyaComercialParameterBuilder : ParameterizedSqlFilterBuilder<CampanyaComercialColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CampanyaComercialParameterBuilder"/> class.
		/// </summary>
		public CampanyaComercialParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CampanyaComercialParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to ignore case if true.</param>
		public CampanyaComercialParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CampanyaComercialParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to ignore case if true.</param>
		/// <param name="useAnd">Flag to use AND in WHERE clause.</param>
		public CampanyaComercialParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
	}
}

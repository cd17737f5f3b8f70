using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region PreferenciasParameterBuilder
	
	///<summary>
	///This class is used to filter 'Preferencias' table based on a Parameterized clause.
	///<summary>
	[CLSCompliant(true)]
	public class PreferenciasParameterBuilder : ParameterizedSqlFilterBuilder<PreferenciasColumn>
	{
		#region Constructors

		///<summary>
		///Creates a new <see cref="PreferenciasParameterBuilder"/> instance.
		///<summary>
		public PreferenciasParameterBuilder()
		{ }
		
		///<summary>
		///Allow Case Insensitive Searching
		///<summary>
		public PreferenciasParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{}
		
		///<summary>
		/// Can choose And/Or
		///<summary>
		public PreferenciasParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		#endregion
	}

	#endregion

} // end namespace

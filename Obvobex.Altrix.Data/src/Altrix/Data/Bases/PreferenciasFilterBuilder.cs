using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region PreferenciasFilterBuilder

	///<summary>
	///This class is used to filter 'Preferencias' table based on a SQL clause.
	///<summary>
	[CLSCompliant(true)]
	public class PreferenciasFilterBuilder : SqlFilterBuilder<PreferenciasColumn>
	{
		#region Constructors

		///<summary>
		///Creates a new <see cref="PreferenciasFilterBuilder"/> instance.
		///<summary>
		public PreferenciasFilterBuilder() : base()
		{ }
		
		///<summary>
		///Allow Case Insensitive Searching
		///<summary>
		public PreferenciasFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }

		///<summary>
		///Can choose And/Or searching
		///<summary>
		public PreferenciasFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		#endregion
	}
	
	#endregion

} // end namespace

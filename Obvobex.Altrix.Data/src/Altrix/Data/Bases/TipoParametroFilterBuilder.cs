using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

#region Using Directives
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is intended to encapsulate the filter clause.
	/// </summary>
	/// <remarks>
	///		This class is used by the <see cref="TipoParametroProviderBase.GetByFilter"/> method.
	/// </remarks>
	[System.CLSCompliant(true)]
	public class TipoParametroFilterBuilder : SqlFilterBuilder<TipoParametroColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="TipoParametroFilterBuilder"/> class.
		/// </summary>
		public TipoParametroFilterBuilder() : base()
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref="TipoParametroFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TipoParametroFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="TipoParametroFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		///<param name="useAnd">if set to <c>true</c> [use and].</param>
		public TipoParametroFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	} // end class
} // end namespace

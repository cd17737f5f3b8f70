using System;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Represents a ParameterizedSqlFilterBuilder class which is used to filter the 'TipoOfficeDoc' table.
	///</summary>
	[CLSCompliant(true)]
	public class TipoOfficeDocParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.TipoOfficeDocColumn>
	{		  	
		#region Constructors
		///<summary>
		///Initializes a new instance of the TipoOfficeDocParameterBuilder class.
		///</summary>
		public TipoOfficeDocParameterBuilder() : base() { }
		
		///<summary>
		///Initializes a new instance of the TipoOfficeDocParameterBuilder class.
		///</summary>
		public TipoOfficeDocParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		///Initializes a new instance of the TipoOfficeDocParameterBuilder class.
		///</summary>
		public TipoOfficeDocParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
} // end namespace

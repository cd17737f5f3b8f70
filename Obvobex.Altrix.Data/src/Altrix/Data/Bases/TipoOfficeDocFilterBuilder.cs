using System;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to filter the 'TipoOfficeDoc' table.
	///</summary>
	[CLSCompliant(true)]
	public class TipoOfficeDocFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.TipoOfficeDocColumn>
	{
		#region Constructors
		///<summary>
		///Initializes a new instance of the TipoOfficeDocFilterBuilder class.
		///</summary>
		public TipoOfficeDocFilterBuilder() : base() { }
		
		///<summary>
		///Initializes a new instance of the TipoOfficeDocFilterBuilder class.
		///</summary>
		public TipoOfficeDocFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		///Initializes a new instance of the TipoOfficeDocFilterBuilder class.
		///</summary>
		public TipoOfficeDocFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
} // end namespace

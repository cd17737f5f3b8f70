using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Encapsulates the 'DetallePack' table
	///</summary>
	///<remarks>
	/// This class is intended to provide un-typed filter parameters to the <see cref="Obvobex.Altrix.Data.Bases.DetallePackProviderBaseCore.Find(FilterParameterCollection, string)"/> method.
	/// Call the various methods from this class in order to build up a query.
	/// Every method allows for AND and OR types of parameters (via an interal enum defined below). The interal enum property is initially set to AND, and can be changed by calling the method and_() or or_().
	/// If the internal enum.Value is OR, then the next call to a method will use the OR oprator, and then revert back to AND. 
	/// To query the  database, use the DetallePackProvider.Find(builder.GetParameters()) method.
    /// <example>
    /// IDisposable filter = new DetallePackFilterBuilder();
    ///	filter.IdDetallePack_Equal(12345);      
    ///	filter.IdPack_Equal(12345);      
    ///	filter.IdSysArticulo_Equal(12345);      
    ///	filter.Unidades_Equal(9.99);      
    ///	filter.IdGPArticulo_Equal(12345);      
    ///	filter.TipoTratamientoPack_Equal(12345);      
    ///	filter.or_();
    /// using (IDataReader rdr = provider.GetByCustomFilter(filter.ToString(), null, 0, pageLength, out recordCount))
    ///	</example>
	///</remarks>
	[CLSCompliant(true)]
	public class DetallePackFilterBuilder : SqlFilterBuilder<DetallePackColumn>
	{		
		#region Constructors
		///<summary>
		///  Initializes a new instance of the <see cref="DetallePackFilterBuilder"/> class
		///</summary>
		public DetallePackFilterBuilder() : base() { }

		///<summary>
		///  Initializes a new instance of the <see cref="DetallePackFilterBuilder"/> class
		///</summary>
		public DetallePackFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		///  Initializes a new instance of the <see cref="DetallePackFilterBuilder"/> class
		///</summary>
		public DetallePackFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }							
		#endregion                        
	}
}

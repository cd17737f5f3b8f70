using System;
using Obvobex.Altrix.Model;
using System.Data.SqlTypes;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///The parameterized builder object to help in filtering data
	///</summary>
	[CLSCompliant(true)]
	public class GPPesadaEntradaInspeccionFilterBuilder : SqlFilterBuilder<GPPesadaEntradaInspeccionColumn>
	{	
		///<summary>
		///Initializes a new instance of the GPPesadaEntradaInspeccionFilterBuilder class.
		///</summary>
		public GPPesadaEntradaInspeccionFilterBuilder() : base() { }
		
		///<summary>
		///	Initializes a new instance of the GPPesadaEntradaInspeccionFilterBuilder class.
		///</summary>
		///<param name="ignoreCase">if set to<c>true</c> [ignore case].</param>
		public GPPesadaEntradaInspeccionFilterBuilder(bool ignoreCase) : base(ignoreCase){ }
			
		///<summary>
		///Initializes a new instance of the GPPesadaEntradaInspeccionFilterBuilder class.
		///</summary>
		///<param name="ignoreCase">if set to<c>true</c> [ignore case].</param>
		///<param name="useAnd">if set to <c>true</c> [use and].</param>
		public GPPesadaEntradaInspeccionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	} // end class
	
	
	///<summary>
	///The parameterized builder object to help in filtering data
	///</summary>
	[CLSCompliant(true)]
	public class GPPesadaEntradaInspeccionParameterBuilder : ParameterizedSqlFilterBuilder<GPPesadaEntradaInspeccionColumn>
	{	
		///<summary>
		///Initializes a new instance of the GPPesadaEntradaInspeccionParameterBuilder class.
		///</summary>
		public GPPesadaEntradaInspeccionParameterBuilder() : base() { }
		
		///<summary>
		///	Initializes a new instance of the GPPesadaEntradaInspeccionParameterBuilder class.
		///</summary>
		///<param name="ignoreCase">if set to<c>true</c> [ignore case].</param>
		public GPPesadaEntradaInspeccionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
			
		///<summary>
		///Initializes a new instance of the GPPesadaEntradaInspeccionParameterBuilder class.
		///</summary>
		///<param name="ignoreCase">if set to<c>true</c> [ignore case].</param>
		///<param name="useAnd">if set to <c>true</c> [use and].</param>
		public GPPesadaEntradaInspeccionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	} // end class
} // end namespace

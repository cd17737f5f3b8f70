using System;
using Obvobex.Altrix.Model;
using System.Data.SqlTypes;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///The parameterized builder object to help in filtering data
	///</summary>
	[CLSCompliant(true)]
	public class GPTratamientoFilterBuilder : SqlFilterBuilder<GPTratamientoColumn>
	{	
		///<summary>
		///Initializes a new instance of the GPTratamientoFilterBuilder class.
		///</summary>
		public GPTratamientoFilterBuilder() : base() { }
		
		///<summary>
		///	Initializes a new instance of the GPTratamientoFilterBuilder class.
		///</summary>
		///<param name="ignoreCase">if set to<c>true</c> [ignore case].</param>
		public GPTratamientoFilterBuilder(bool ignoreCase) : base(ignoreCase){ }
			
		///<summary>
		///Initializes a new instance of the GPTratamientoFilterBuilder class.
		///</summary>
		///<param name="ignoreCase">if set to<c>true</c> [ignore case].</param>
		///<param name="useAnd">if set to <c>true</c> [use and].</param>
		public GPTratamientoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	} // end class
	
	
	///<summary>
	///The parameterized builder object to help in filtering data
	///</summary>
	[CLSCompliant(true)]
	public class GPTratamientoParameterBuilder : ParameterizedSqlFilterBuilder<GPTratamientoColumn>
	{	
		///<summary>
		///Initializes a new instance of the GPTratamientoParameterBuilder class.
		///</summary>
		public GPTratamientoParameterBuilder() : base() { }
		
		///<summary>
		///	Initializes a new instance of the GPTratamientoParameterBuilder class.
		///</summary>
		///<param name="ignoreCase">if set to<c>true</c> [ignore case].</param>
		public GPTratamientoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
			
		///<summary>
		///Initializes a new instance of the GPTratamientoParameterBuilder class.
		///</summary>
		///<param name="ignoreCase">if set to<c>true</c> [ignore case].</param>
		///<param name="useAnd">if set to <c>true</c> [use and].</param>
		public GPTratamientoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	} // end class
} // end namespace

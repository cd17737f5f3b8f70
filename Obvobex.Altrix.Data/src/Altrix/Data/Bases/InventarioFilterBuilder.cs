using System;	
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	#region InventarioFilterBuilder

	///<summary>
	/// Strong Type Filter Builder for the Inventario property.
	///</summary>
	[CLSCompliant(true)]
	public class InventarioFilterBuilder : SqlFilterBuilder<InventarioColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="InventarioFilterBuilder"/> for the 'Inventario' object.
		///</summary>
		public InventarioFilterBuilder() : base() {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="InventarioFilterBuilder"/> class
		/// with case sensitive option.
		///</summary>
		///<param name="ignoreCase">Do not compare strings in different cases.</param>
		public InventarioFilterBuilder(bool ignoreCase): base(ignoreCase) {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="InventarioFilterBuilder"/> class
		/// with or without ANDs in query and case sensitive option.
		///</summary>
		///<param name="ignoreCase">Do not compare strings in different cases.</param>
		///<param name="useAnd">Use AND predicates in SQL instead of OR predicates.</param>
		public InventarioFilterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd) {}
		#endregion
	}
	
	#endregion
	
	#region InventarioParameterBuilder
	
	///<summary>
	///Strong Type Parameter Filter Builder for the Inventario table. 
	///</summary>
	[CLSCompliant(true)]
	public class InventarioParameterBuilder : ParameterizedSqlFilterBuilder<InventarioColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="InventarioParameterBuilder"/>.
		///</summary>
		public InventarioParameterBuilder() : base() {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="InventarioParameterBuilder"/> class
		/// with case sensitive option.
		///</summary>
		///<param name="ignoreCase">Do not compare strings in different cases.</param>
		public InventarioParameterBuilder(bool ignoreCase): base(ignoreCase) {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="InventarioParameterBuilder"/> class
		/// with case sensitive option.
		///</summary>
		///<param name="ignoreCase">Do not compare strings in different cases.</param>
		///<param name="useAnd">Use AND predicates in SQL instead of OR predicates.</param>
		public InventarioParameterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd) {}
		#endregion
	}
	
	#endregion
}

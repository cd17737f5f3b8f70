namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///An instance of a <see cref="TriggerParameterBuilder"/> class that can be used to build paremeters and filter clause for an SQL statement.
	///</summary>
	///<remarks>
	///Supports complex filter.
	///</remarks>
	[System.CLSCompliant(true)]
	public class TriggerParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.TriggerColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TriggerParameterBuilder"/> class.
		///</summary>
		public TriggerParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="TriggerParameterBuilder"/> class.
		///</summary>
		public TriggerParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="TriggerParameterBuilder"/> class.
		///</summary>
		public TriggerParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	
}

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///An instance of a <see cref="TriggerFilterBuilder"/> class that can be used to build a filter clause for an SQL statement.
	///</summary>
	/// <remarks>
	///Supports complex filter.
	///</remarks>
	[System.CLSCompliant(true)]
	public class TriggerFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.TriggerColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TriggerFilterBuilder"/> class.
		///</summary>
		public TriggerFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="TriggerFilterBuilder"/> class.
		///</summary>
		public TriggerFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="TriggerFilterBuilder"/> class.
		///</summary>
		public TriggerFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	
	
}

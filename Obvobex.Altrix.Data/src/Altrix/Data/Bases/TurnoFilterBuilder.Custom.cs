namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///An instance of a <see cref="TurnoFilterBuilder"/> class that can be used to build a filter clause for an SQL statement.
	///</summary>
	/// <remarks>
	///Supports complex filter.
	///</remarks>
	[System.CLSCompliant(true)]
	public class TurnoFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.TurnoColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TurnoFilterBuilder"/> class.
		///</summary>
		public TurnoFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="TurnoFilterBuilder"/> class.
		///</summary>
		public TurnoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="TurnoFilterBuilder"/> class.
		///</summary>
		public TurnoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	
	
}

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is used to filter the 'Cobro' table.
	/// </summary>
	[System.CLSCompliant(true)]
	public class CobroFilterBuilder :  SqlFilterBuilder<Obvobex.Altrix.Model.CobroColumn>
	{
	#region Constructors
		///<summary>
		/// Initializes a new instance of the CobroFilterBuilder class.
		///</summary>
		public CobroFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the CobroFilterBuilder class.
		///</summary>
		///<remarks>This should be the preferred constructor since the new object
		///created will be based on the preference of the users connection 
		///(case insensitive or case sensitive).</remarks>
		public CobroFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the CobroFilterBuilder class.
		///</summary>
		///<remarks>This should be the preferred constructor since the new object
		///created will be based on the preference of the users connection 
		///(case insensitive or case sensitive).</remarks>
		public CobroFilterBuilder(bool ignoreCase, bool useAnd):base(ignoreCase, useAnd){ }

	#endregion
	}
	
	
	#region CobroParameterBuilder
	
	/// <summary>
	/// This class is used for pass parameter in the 'Cobro' table.
	/// </summary>
	[System.CLSCompliant(true)]
	public class CobroParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.CobroColumn>
	{
	#region Constructors
		///<summary>
		/// Initializes a new instance of the CobroParameterBuilder class.
		///</summary>
		public CobroParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the CobroParameterBuilder class.
		///</summary>
		///<remarks>This should be the preferred constructor since the new object
		///created will be based on the preference of the users connection 
		///(case insensitive or case sensitive).</remarks>
		public CobroParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the CobroParameterBuilder class.
		///</summary>
		///<remarks>This should be the preferred constructor since the new object
		///created will be based on the preference of the users connection 
		///(case insensitive or case sensitive).</remarks>
		public CobroParameterBuilder(bool ignoreCase, bool useAnd):base(ignoreCase, useAnd){ }

	#endregion
	}
	
	#endregion

} // end namespace

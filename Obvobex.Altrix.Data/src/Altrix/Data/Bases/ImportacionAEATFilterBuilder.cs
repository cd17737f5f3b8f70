using System;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to filter the 'ImportacionAEAT' table by a given set of conditions.
	///</summary>
	[CLSCompliant(true)]
	public class ImportacionAEATFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ImportacionAEATColumn>
	{
		#region Constructors

		///<summary>
		/// Creates a new <see cref="ImportacionAEATFilterBuilder"/> instance.
		///</summary>
		public ImportacionAEATFilterBuilder() : base() { }

		///<summary>
		/// Creates a new <see cref="ImportacionAEATFilterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase"> 
		/// Use case-insensitive comparison? True/False.
		///</param>
		public ImportacionAEATFilterBuilder(Boolean ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Creates a new <see cref="ImportacionAEATFilterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase"> 
		/// Use case-insensitive comparison? True/False.
		///</param>
		/// <param name="useAnd">
		/// Use all the conditions (and)? True/False.
		/// </param>
		public ImportacionAEATFilterBuilder(Boolean ignoreCase, Boolean useAnd) : base(ignoreCase, useAnd) { } 

		#endregion Constructors
	}
	



	///<summary>
	/// This class is used to filter the 'ImportacionAEAT' table by a given set of conditions.
	///</summary>
	[CLSCompliant(true)]
	public class ImportacionAEATParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ImportacionAEATColumn>
	{	
		#region Constructors

		///<summary>
		/// Creates a new <see cref="ImportacionAEATParameterBuilder"/> instance.
		///</summary>
		public ImportacionAEATParameterBuilder() : base(){ }

		///<summary>
		/// Creates a new <see cref="ImportacionAEATParameterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase"> 
		/// Use case-insensitive comparison? True/False.
		///</param>
		public ImportacionAEATParameterBuilder(Boolean ignoreCase) : base(ignoreCase){ }

		///<summary>
		/// Creates a new <see cref="ImportacionAEATParameterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase"> 
		/// Use case-insensitive comparison? True/False.
		///</param>
		/// <param name="useAnd">
		/// Use all the conditions (and)? True/False.
		/// </param>
		public ImportacionAEATParameterBuilder(Boolean ignoreCase, Boolean useAnd) : base(ignoreCase, useAnd){ }
	
		#endregion Constructors
	}
}

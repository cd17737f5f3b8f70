using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is meant to simplify writing typesafe queries against the underlying source.
	/// </summary>
	[CLSCompliant(true)]
	public class AuditoriaFilterBuilder : SqlFilterBuilder<AuditoriaColumn>
	{
	
		#region Constructors
		
		/// <summary>
		/// Creates an instance of this object.
		/// </summary>
		public AuditoriaFilterBuilder() : base() { }
		
		/// <summary>
		/// Creates an instance of this object.
		/// </summary>
		public AuditoriaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Creates an instance of this object.
		/// </summary>
		public AuditoriaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase,useAnd) { }
			
		#endregion
		
	}
	
}

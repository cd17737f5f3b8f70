using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is used to build a WHERE clause for querying the ObjetoNoConformidad entity.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ObjetoNoConformidadFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ObjetoNoConformidadColumn>
	{		
		#region Constructors

		///<summary>
		///Initializes a new instance of the <see cref="ObjetoNoConformidadFilterBuilder"/> class.
		///</summary>
		public ObjetoNoConformidadFilterBuilder() : base() { }
		
        ///<summary>
		///Initializes a new instance of the <see cref="ObjetoNoConformidadFilterBuilder"/> class.
		///</summary>
        ///<param name="ignoreCase">
		///Indicates if the string compare should ignore case.
		///</param>
        public ObjetoNoConformidadFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

        ///<summary>
		///Initializes a new instance of the <see cref="ObjetoNoConformidadFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">
		///Indicates if the string compare should ignore case.
		///</param>
        ///<param name="useAnd">
		///Specifies if the builder should use AND or OR logical operator.
		///</param>
        public ObjetoNoConformidadFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} //End Class
} // End namespace

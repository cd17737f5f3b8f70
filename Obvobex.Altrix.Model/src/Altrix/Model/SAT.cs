using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
 
namespace Obvobex.Altrix.Model	
{	
	#region SAT Class
	/// <summary>
	/// This class represents the properties and methods for the 'pasarela.SAT' table.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class SAT : SATBase
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="SAT"/> class.
        /// </summary>
		public SAT() : base()
		{
		}
	}
	#endregion
}

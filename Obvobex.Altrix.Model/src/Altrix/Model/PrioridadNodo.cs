using System;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 	Represents the formal definition of a <see cref="PrioridadNodo"/> business entity.
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	public partial class PrioridadNodo : PrioridadNodoBase
	{	
		///<summary>
		/// CTor
		///</summary>
		public PrioridadNodo () : base () {}
	}
}

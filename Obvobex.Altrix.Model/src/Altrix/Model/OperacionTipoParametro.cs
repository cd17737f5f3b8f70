using System;
using System.Data.Common;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <remarks>
	/// The OperacionTipoParametro object is an 
	/// instance of the <see cref="OperacionTipoParametroBase"/> class and
	/// inherits from this <see cref="Obvobex.Altrix.Model.EntityBase"/> class.
	/// </remarks>
	/// <seealso cref="OperacionTipoParametroBase"/>
	/// <seealso cref="Obvobex.Altrix.Model.EntityBase"/>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class OperacionTipoParametro : OperacionTipoParametroBase
	{
	 	#region Constructors
		/// <summary>
		/// Field values start empty and the state starts as Added, taken from the data holder's
		/// default.
		/// </summary>
		public OperacionTipoParametro() : base() {}
		
		#endregion
	}
}

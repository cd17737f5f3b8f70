using System;
using System.Data.Common;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <remarks>
	/// The OperacionTipoArticulo object is an 
	/// instance of the <see cref="OperacionTipoArticuloBase"/> class and
	/// inherits from this <see cref="Obvobex.Altrix.Model.EntityBase"/> class.
	/// </remarks>
	/// <seealso cref="OperacionTipoArticuloBase"/>
	/// <seealso cref="Obvobex.Altrix.Model.EntityBase"/>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class OperacionTipoArticulo : OperacionTipoArticuloBase
	{
	 	#region Constructors
		/// <summary>
		/// Adds no members of its own; all behaviour comes from the base class.
		/// </summary>
		public OperacionTipoArticulo() : base() {}
		#endregion
	}
}

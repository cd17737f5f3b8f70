/*
 * Concrete, serializable entity type that adds nothing to GPTipoArticuloBase; its constructor only
 * runs the base constructor.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Data.SqlTypes;

namespace Obvobex.Altrix.Model
{
	/// <summary>
    /// Tipo de articulo
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPTipoArticulo : GPTipoArticuloBase
	{
		#region Constructors
		public GPTipoArticulo() : base() {}

		#endregion Constructors
	} // End class
}

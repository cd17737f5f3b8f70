/*
 * Declares a serializable, CLS-compliant record type that adds nothing to its base class except a
 * public parameterless constructor.
 */
using System;

namespace Obvobex.Altrix.Model
{
	#region GPDetalleOperacionEnsaque
	/// <summary>
	/// Represents a GPDetalleOperacionEnsaque record.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class GPDetalleOperacionEnsaque : GPDetalleOperacionEnsaqueBase
	{
		public GPDetalleOperacionEnsaque()
		{
		}
	}
	#endregion
}

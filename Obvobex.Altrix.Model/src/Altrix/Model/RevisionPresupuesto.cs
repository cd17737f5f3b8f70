#region Using Directives

using System;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class represents the strongly typed implementation of the RevisionPresupuesto entity.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class RevisionPresupuesto : RevisionPresupuestoBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RevisionPresupuesto"/> class.
		/// </summary>
		public RevisionPresupuesto()
		{
		}
		#endregion
	}
}

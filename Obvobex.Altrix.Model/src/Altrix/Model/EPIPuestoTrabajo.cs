using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the 'EPIPuestoTrabajo' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EPIPuestoTrabajo : EPIPuestoTrabajoBase
	{

		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="EPIPuestoTrabajo"/> class.
		/// </summary>
		public EPIPuestoTrabajo() : base() 
		{
		}
		
		#endregion
	}
}

using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	/// An empty subclass; all behaviour comes from CentroTrabajoBase.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class CentroTrabajo : CentroTrabajoBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the CentroTrabajo class.
		/// </summary>
		public CentroTrabajo() : base() {}
		#endregion
	}	
}

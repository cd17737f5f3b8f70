using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	#region CLASE Operacion

	/// <summary>
	/// This holds no members of its own; all fields and behaviour come from OperacionBase, and the
	/// attributes mark it serializable and CLS-compliant.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Operacion : OperacionBase
	{
		/// <summary>
		/// Constructor básico de la clase.
		/// </summary>
		public Operacion()
		{
		}

	}
	#endregion
}

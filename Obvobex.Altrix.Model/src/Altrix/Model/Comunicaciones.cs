using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Concrete type layered over its base class; members added here belong to this type only.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Comunicaciones : ComunicacionesBase
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="Comunicaciones"/> class.
		///</summary>
		public Comunicaciones()
		{
		}

		#endregion
	}
}

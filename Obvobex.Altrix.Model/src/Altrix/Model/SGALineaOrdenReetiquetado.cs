using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		The domain object class for SGALineaOrdenReetiquetado.
	/// </summary>
	/// <remarks>
	/// Represents the <c>SGALineaOrdenReetiquetado</c> domain object.
	/// <br />The <b>SGALineaOrdenReetiquetado</b> business entity domain class contains
	/// <br />the domain object business logic. 
	/// <br />This is an ideal location for all your business logic including validation logic,
	/// <br />custom business rules, calculated fields, logging or causing side effects in
	/// <br />other systems, any functions that support the purpose of the object, etc.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class SGALineaOrdenReetiquetado : SGALineaOrdenReetiquetadoBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SGALineaOrdenReetiquetado class.
		/// </summary>
		public SGALineaOrdenReetiquetado() : base()
		{
		}
		#endregion Constructors
	}
}

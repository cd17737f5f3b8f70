#region Using Directives

using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


#endregion

namespace Obvobex.Altrix.Model
{	
	#region ContactoProyecto
	
	///<summary>
	/// This class is the customized Contacto Proyecto object.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ContactoProyecto : ContactoProyectoBase
	{	
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="ContactoProyecto"/> class.
		///</summary>
		public ContactoProyecto() : base()
		{
		}
		
		#endregion Constructors
	}
	#endregion
}

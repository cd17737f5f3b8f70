#region Using Directives

using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


#endregion

namespace Obvobex.Altrix.Model
{	
	#region Consulta
	
	///<summary>
	/// This class is the customized Consulta object.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Consulta : ConsultaBase
	{	
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="Consulta"/> class.
		///</summary>
		public Consulta() : base()
		{
		}
		
		#endregion Constructors
	}
	#endregion
}

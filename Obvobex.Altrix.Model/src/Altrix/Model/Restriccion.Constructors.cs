using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'Restriccion' table. [No description found]<br/>
	///<br/>
	///</summary>
	[Serializable]
	[CLSCompliant(true)]	    
	public partial class Restriccion : RestriccionBase, IRestriccion
	{
		#region Constructors
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Restriccion"/> class.
		/// </summary>
		public Restriccion() : base()
		{
		}		
		
		#endregion Constructors
		
	
	} // End Class
} // End namespace

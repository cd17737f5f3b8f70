using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used to represent a row in the [dbo].[TipoProcedimiento] table.
	/// </summary>
	[Serializable, CLSCompliant(true)] 
	public class TipoProcedimiento : TipoProcedimientoBase
	{		
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the TipoProcedimiento class.
		/// </summary>
		public TipoProcedimiento() : base(){}
		        
		#endregion

		#region Apply Default Values
	
		#endregion
	}
	
}

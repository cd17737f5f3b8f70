using System;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// TipoPago.
	/// This object represents the properties and methods of a row in the 'TipoPago' table.
	/// This object inherits from the base class TipoPagoBase.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoPago : TipoPagoBase
	{	
		#region Default Constructor
		
		/// <summary>	
		/// Initializes a new instance of the <see cref="TipoPago"/> class.
		/// </summary>
		public TipoPago() : base()
		{
		}
		#endregion Default Constructor
	} // End of TipoPago class
} // End of namespace

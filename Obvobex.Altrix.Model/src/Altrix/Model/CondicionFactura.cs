namespace Obvobex.Altrix.Model {
	using System;
	using System.Data.SqlClient;

	/// <summary/>
	[CLSCompliant(true)]
	[Serializable()]
	public class CondicionFactura : CondicionFacturaBase
		{
		
		// Constructors
		/// <summary/>
		public CondicionFactura() : base()
		{
		}
	}


}

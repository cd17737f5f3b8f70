#region Using Directives
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model {
	///<summary>
	/// An object representation of the 'ExtraPalletWeightSCRAP' table. 
	///</summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class ExtraPalletWeightSCRAP : ExtraPalletWeightSCRAPBase {

		/// <summary>
		/// The table's fields and behaviour all come from ExtraPalletWeightSCRAPBase.
		/// </summary>
		public ExtraPalletWeightSCRAP()		{}
	
	} // end class
} // end namespace

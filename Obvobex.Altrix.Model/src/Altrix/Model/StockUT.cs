using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Data.Common;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// A concrete entity with no members of its own; everything comes from StockUTBase.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class StockUT : StockUTBase
	{    	
		#region Constructors

		///<summary>
		/// Creates a new <see cref="StockUT"/> instance.
		///</summary>
		public StockUT():base()
		{
		}
		
	    #endregion Constructors
	    
	} // end class
} // end namespace

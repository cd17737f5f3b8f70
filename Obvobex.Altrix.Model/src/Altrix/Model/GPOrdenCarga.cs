using System;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.CodeDom;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  This is a business object class that provides an encapsulation of the
	///  underlying record fetched from the GPOrdenCarga table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class GPOrdenCarga : GPOrdenCargaBase
	{
		///<summary>
		/// Default constructor (which initializes default values).
		///</summary>
		public GPOrdenCarga() 
		{
		}
	}
}

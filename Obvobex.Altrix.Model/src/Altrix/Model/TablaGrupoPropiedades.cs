using System;
using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// An instance of this entity.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TablaGrupoPropiedades : TablaGrupoPropiedadesBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TablaGrupoPropiedades"/> class.
		/// </summary>
		public TablaGrupoPropiedades() : base() { }
		#endregion
	} // End Of Class
}

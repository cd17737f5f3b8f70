using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Almacen object introduces calculated fields and logic to AlmacenBase
	/// </summary>
	[Serializable][CLSCompliant(true)]
	public class Almacen : AlmacenBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Almacen() : base()
		{
		}

		/// <summary>
		/// Overridden only to mark the collection as bindable.
		/// </summary>
		[Bindable(true)]
		public override TList<Almacen> AlmacenCollection
		{
			get { return base.AlmacenCollection; }
			set	{ base.AlmacenCollection = value; }
		}
	}
}

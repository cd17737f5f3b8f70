#region Using Directives

using System;
using System.ComponentModel;


#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the 'EPI' table.
	/// </summary>
	/// <remarks>
	/// 	An instance of this class wraps a row in the database.
	/// </remarks>	
	[Serializable]	
	[CLSCompliant(true)] 
	public class EPI 
		: EPIBase
	{
		public EPI()
		{}

		/// <summary>
		/// Overridden only to mark the related delivery-line collection as bindable; reads and
		/// writes go to the base.
		/// </summary>
		[Bindable( true )]
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaEPI> LineaEPICollection
		{
			get { return base.LineaEPICollection; }

			set { base.LineaEPICollection = value; }
		}	
	}
}

#region Using Directives
using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The <see cref="FacturacionOferta"/> service object.<br />
	///<br />
	///Provides services for working with <see cref="FacturacionOferta"/> objects.
	///</summary>
	[CLSCompliant(true)]
	public class FacturacionOfertaService : FacturacionOfertaServiceBase
	{	
		private static FacturacionOfertaService instance;
		
		///<summary>
		/// Provides an instance of this class.
		///</summary>	
		public static FacturacionOfertaService Instance
		{
			get
			{
				// The lazy creation has no lock, so two threads arriving at once can each build an
				// instance; afterwards one shared instance is returned.
				if(instance == null)
				{
					instance = new FacturacionOfertaService();
				}
				return instance;
			}
		} // end Instance
		
		
	} // end class
} // end namespace

/*
 * Declares a settable record keyed by the long IdSysLote that also holds string article and lot
 * codes. It has an int state, both a string PackMedicado and a bool Medicado, and a TList of
 * ParametroLote. No Original key member is declared.
 */
#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILote
	{
		long IdSysLote
		{
			get;
			set;
		}
		
		string IdArticulo
		{
			get;
			set;
		}
		
		string IdLote
		{
			get;
			set;
		}
		
		DateTime FechaAlta
		{
			get;
			set;
		}
		
		string PackMedicado
		{
			get;
			set;
		}
		
		bool Medicado
		{
			get;
			set;
		}
		
		int EstadoLote
		{
			get;
			set;
		}
		
		long? IdSysFormula
		{
			get;
			set;
		}
		
		object Clone();
		#region Collections
		TList<ParametroLote> ParametroLoteCollection
		{
			get;
			set;
		}

		#endregion
	}
}

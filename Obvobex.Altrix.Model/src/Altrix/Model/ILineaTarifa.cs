/*
 * Declares a settable line keyed by the long IdLineaTarifa, with OriginalIdLineaTarifa beside it
 * and a long IdTarifa reference. Its amounts are nullable, so an unset value reads as null rather
 * than zero.
 */
#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILineaTarifa
	{
		long IdLineaTarifa
		{
			get;
			set;
		}
		
		long OriginalIdLineaTarifa
		{
			get;
			set;
		}
		
		long IdTarifa
		{
			get;
			set;
		}
		
		System.Decimal? Unidades
		{
			get;
			set;
		}
		
		System.Decimal? Unidades2
		{
			get;
			set;
		}
		
		System.Decimal? Precio
		{
			get;
			set;
		}
		
		System.Int64? Descuento
		{
			get;
			set;
		}
		
		string ObservacionesLineaTarifa
		{
			get;
			set;
		}
		
		object Clone();
	}
}

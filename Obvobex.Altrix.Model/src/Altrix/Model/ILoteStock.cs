/*
 * Declares a settable stock quantity for an article, lot, unit and optional store. It gets Clone
 * by inheriting ICloneable instead of declaring it, and it has no key or Original member.
 */
#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILoteStock : ICloneable
	{
		decimal Unidades
		{
			get;
			set;
		}
		
		string IdArticulo
		{
			get;
			set;
		}
		
		int? Almacen
		{
			get;
			set;
		}
		
		string IdLote
		{
			get;
			set;
		}
		
		string IdUnidadBase
		{
			get;
			set;
		}
		
		long? IdSysFormula
		{
			get;
			set;
		}
	}
}

/*
 * Declares what an ItemsDelegacion object exposes: a long key with no Original counterpart,
 * integer ids, a text IdDocumento, an optional IdSysCentroProductivo and Porcentaje, and a Clone
 * method.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IItemsDelegacion objects.
    /// </summary>
	public interface IItemsDelegacion
	
	{
		long IdSysItemDelegacion{get; set;}
		int IdSysDelegacion{get; set;}
		int IdTabla{get; set;}
		string IdDocumento{get; set;}
		Nullable<int> IdSysCentroProductivo{get; set;}
		Nullable<decimal> Porcentaje{get; set;}
		object Clone();			
	}
}

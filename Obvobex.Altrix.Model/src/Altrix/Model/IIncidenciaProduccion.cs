/*
 * Declares what an IncidenciaProduccion object exposes: a long key with no Original counterpart,
 * optional ids and dates, a text IdUsuario and a Clone method.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IIncidenciaProduccion objects.
    /// </summary>
	public interface IIncidenciaProduccion
	
	{
		long IdIncidenciaProduccion{get; set;}
		Nullable<long> IdLineaOperacionOF{get; set;}
		Nullable<int> IdTipoIncidenciaProd{get; set;}
		Nullable<DateTime> FechaInicio{get; set;}
		Nullable<DateTime> FechaFin{get; set;}
		string IdUsuario{get; set;}
		Nullable<int> IdNode{get; set;}
		object Clone();			
	}
}

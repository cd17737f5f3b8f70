/*
 * Declares what a LineaAlbaranCompraInspeccion object exposes: a long key with no Original
 * counterpart, an optional IdSysAlbaran and IdLineaAlbaran, a set of inspection checks with a
 * description text, and a Clone method.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for ILineaAlbaranCompraInspeccion objects.
    /// </summary>
	public interface ILineaAlbaranCompraInspeccion
	{
		long IdLineaAlbaranCompraInspeccion{get; set;}
		Nullable<long> IdSysAlbaran{get; set;}
		Nullable<long> IdLineaAlbaran{get; set;}
		/// <summary>
		/// Each check is a nullable bool, so null is a third value distinct from false.
		/// </summary>
		Nullable<bool> AusenciaInsectos{get; set;}
		Nullable<bool> AusenciaOlores{get; set;}
		Nullable<bool> AusenciaSemillas{get; set;}
		Nullable<bool> OtrasAnomalias{get; set;}
		string OtrasAnomaliasDescripcion{get; set;}
		Nullable<bool> VehiculoLimpio{get; set;}
		Nullable<bool> ToldoCajaHermetico{get; set;}
		Nullable<bool> AusenciaHumedades{get; set;}
		object Clone();			
	}
}

/*
 * Declares what a GastoEmpleado object exposes: an integer key with an Original counterpart,
 * quantity, price and total amounts as decimals, dates, string references and a Clone method that
 * returns a plain object.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IGastoEmpleado objects.
    /// </summary>
	public interface IGastoEmpleado
	
	{
		int IdGastoEmpleado{get; set;}
		int OriginalIdGastoEmpleado{get; set;}
		decimal Unidades{get; set;}
		decimal Precio{get; set;}
		int EstadoGasto{get; set;}
		/// <summary>
		/// ImporteTotal is set on its own, and nothing in this interface derives it from Unidades
		/// and Precio.
		/// </summary>
		decimal ImporteTotal{get; set;}
		string DescripcionGasto{get; set;}
		string Observaciones{get; set;}
		DateTime FechaGasto{get; set;}
		/// <summary>
		/// FechaLiquidacion is nullable, unlike FechaGasto, so a record can lack this date.
		/// </summary>
		Nullable<DateTime> FechaLiquidacion{get; set;}
		bool AnticipadoPorEmpleado{get; set;}
		string IdEmpleado{get; set;}
		string IdFormaPago{get; set;}
		string IdProyecto{get; set;}
		string IdMoneda{get; set;}
		string IdUnidadBase{get; set;}
		string IdArticulo{get; set;}
		string IdUnidadPrecio{get; set;}
		Nullable<long> IdSysEmpresa{get; set;}
		Nullable<long> IdParteOT{get; set;}
		bool ImputacionCoste{get; set;}
		Nullable<decimal> CosteImputado{get; set;}
		string ObservacionesImputacion{get; set;}
		object Clone();			
	}
}

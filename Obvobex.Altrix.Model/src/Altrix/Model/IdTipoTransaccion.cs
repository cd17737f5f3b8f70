/*
 * Enum of transaction types with explicit values 1 to 8, 20 to 22 and 35; no member is 0.
 */
using System;
using System.Security.Cryptography;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enum for each Transaction Type
	/// </summary>
	public enum IdTipoTransaccion
	{
		RGeneral =1,
		REBienesUsados=2,
		REArte=3,
		REAgenciaViaje=4,
		REDetProporcional=5,
		OPESimple3712=6,
		OPESimple3711=7,
		OPEAgricultura=8,
		AIntraBienesYServicios=20,
		AIntraBienesInversion=21,
		AIntraIntermediarias=22,
		CompensacionAgricultura=35		
	}
}

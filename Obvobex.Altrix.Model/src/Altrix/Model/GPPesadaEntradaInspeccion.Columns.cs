using System;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Obvobex.Altrix.Model
{
	#region GPPesadaEntradaInspeccionColumn

	/// <summary>
	/// Enumerado que representa los campos de la entidad GPPesadaEntradaInspeccion.
	/// </summary>
	[Serializable]
	public enum GPPesadaEntradaInspeccionColumn
	{
		/// <summary>
		/// Representa el campo IdSysPesada de la tabla GPPesadaEntradaInspeccion.
		/// </summary>
		[EnumTextValue("IdSysPesada")]
		[ColumnEnum("IdSysPesada", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdSysPesada = 1,

		/// <summary>
		/// Representa el campo AusenciaInsectos de la tabla GPPesadaEntradaInspeccion.
		/// </summary>
		[EnumTextValue("AusenciaInsectos")]
		[ColumnEnum("AusenciaInsectos", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
		AusenciaInsectos,

		/// <summary>
		/// Representa el campo AusenciaOlores de la tabla GPPesadaEntradaInspeccion.
		/// </summary>
		[EnumTextValue("AusenciaOlores")]
		[ColumnEnum("AusenciaOlores", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
		AusenciaOlores,

		/// <summary>
		/// Representa el campo AusenciaSemillas de la tabla GPPesadaEntradaInspeccion.
		/// </summary>
		[EnumTextValue("AusenciaSemillas")]
		[ColumnEnum("AusenciaSemillas", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
		AusenciaSemillas,

		/// <summary>
		/// Representa el campo OtrasAnomalias de la tabla GPPesadaEntradaInspeccion.
		/// </summary>
		[EnumTextValue("OtrasAnomalias")]
		[ColumnEnum("OtrasAnomalias", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
		OtrasAnomalias,

		/// <summary>
		/// Representa el campo OtrasAnomaliasDescripcion de la tabla GPPesadaEntradaInspeccion.
		/// </summary>
		[EnumTextValue("OtrasAnomaliasDescripcion")]
		[ColumnEnum("OtrasAnomaliasDescripcion", typeof(string), System.Data.DbType.String, false, false, true)]
		OtrasAnomaliasDescripcion,

		/// <summary>
		/// Representa el campo VehiculoLimpio de la tabla GPPesadaEntradaInspeccion.
		/// </summary>
		[EnumTextValue("VehiculoLimpio")]
		[ColumnEnum("VehiculoLimpio", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
		VehiculoLimpio,

		/// <summary>
		/// Representa el campo ToldoCajaHermetico de la tabla GPPesadaEntradaInspeccion.
		/// </summary>
		[EnumTextValue("ToldoCajaHermetico")]
		[ColumnEnum("ToldoCajaHermetico", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
		ToldoCajaHermetico,

		/// <summary>
		/// Representa el campo AusenciaHumedades de la tabla GPPesadaEntradaInspeccion.
		/// </summary>
		[EnumTextValue("AusenciaHumedades")]
		[ColumnEnum("AusenciaHumedades", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
		AusenciaHumedades
	}

	#endregion

	#region GPPesadaEntradaInspeccionEventArgs


	/// <summary>
	/// Delegado para gestionar eventos sobre la entidad.
	/// </summary>
	public delegate void GPPesadaEntradaInspeccionEventHandler(object sender, GPPesadaEntradaInspeccionEventArgs e);

	#endregion
}

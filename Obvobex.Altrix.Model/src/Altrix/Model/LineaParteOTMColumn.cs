/*
 * Lists the columns of the LineaParteOTM table as enum members. Each member has an EnumTextValue
 * text equal to its own name and a ColumnEnum attribute with that same name, the CLR type, the
 * DbType and three boolean flags; all but one string column also get a maximum length.
 * LineaParteOTMEventArgs stores one of these members to name the column behind an event, together
 * with the value that column had before it changed. Members are numbered 1 to 42 in declaration
 * order with no gaps.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	#region Column enum

	/// <summary>
	/// Numbering starts at 1, so the default value 0 matches no member. A LineaParteOTMEventArgs
	/// built with the row-only constructor never assigns its column, so its Column returns that 0.
	/// Renumbering a member changes the integer that casts and serialized values carry.
	/// </summary>
	[Serializable]
	public enum LineaParteOTMColumn
	{
			[EnumTextValue("IdParteOT")]
			[ColumnEnum("IdParteOT", typeof(Int64), DbType.Int64, false, false, false)]
			IdParteOT = 1,

			/// <summary>
			/// The only member here whose first ColumnEnum flag is true; IdParteOT, declared just
			/// above, has it false even though it takes value 1.
			/// </summary>
			[EnumTextValue("IdLineaParteOT")]
			[ColumnEnum("IdLineaParteOT", typeof(Int64), DbType.Int64, true, false, false)]
			IdLineaParteOT = 2,

			[EnumTextValue("IdTipoRecurso")]
			[ColumnEnum("IdTipoRecurso", typeof(Int32), DbType.Int32, false, false, false)]
			IdTipoRecurso = 3,

			/// <summary>
			/// Quantity columns such as this one send Decimal as DbType.Decimal, while money
			/// columns such as PrecioCoste and ImporteBruto send the same Decimal as
			/// DbType.Currency.
			/// </summary>
			[EnumTextValue("Unidades")]
			[ColumnEnum("Unidades", typeof(Decimal), DbType.Decimal, false, false, false)]
			Unidades = 4,

			/// <summary>
			/// A string of at most 10 characters with the third flag false, unlike the string
			/// columns from IdArticulo to IdLote, which all have it true.
			/// </summary>
			[EnumTextValue("IdUnidadBase")]
			[ColumnEnum("IdUnidadBase", typeof(String), DbType.String, false, false, false, 10)]
			IdUnidadBase = 5,

			[EnumTextValue("PrecioCoste")]
			[ColumnEnum("PrecioCoste", typeof(Decimal), DbType.Currency, false, false, false)]
			PrecioCoste = 6,

			/// <summary>
			/// The only string column in this enum given no length argument;
			/// ObservacionesImputacion, the other observations column, has 255.
			/// </summary>
			[EnumTextValue("ObservacionesLineaParte")]
			[ColumnEnum("ObservacionesLineaParte", typeof(String), DbType.String, false, false, true)]
			ObservacionesLineaParte = 7,

			[EnumTextValue("IdArticulo")]
			[ColumnEnum("IdArticulo", typeof(String), DbType.String, false, false, true, 20)]
			IdArticulo = 8,

			[EnumTextValue("IdEmpleado")]
			[ColumnEnum("IdEmpleado", typeof(String), DbType.String, false, false, true, 20)]
			IdEmpleado = 9,

			[EnumTextValue("IdProveedor")]
			[ColumnEnum("IdProveedor", typeof(String), DbType.String, false, false, true, 20)]
			IdProveedor = 10,

			/// <summary>
			/// At 3 characters, this is the shortest string limit in this enum.
			/// </summary>
			[EnumTextValue("IdMoneda")]
			[ColumnEnum("IdMoneda", typeof(String), DbType.String, false, false, true, 3)]
			IdMoneda = 11,

			[EnumTextValue("Recurso")]
			[ColumnEnum("Recurso", typeof(String), DbType.String, false, false, true, 150)]
			Recurso = 12,

			[EnumTextValue("IdLote")]
			[ColumnEnum("IdLote", typeof(String), DbType.String, false, false, true, 30)]
			IdLote = 13,

			[EnumTextValue("IdOperacion")]
			[ColumnEnum("IdOperacion", typeof(Int32), DbType.Int32, false, false, true)]
			IdOperacion = 14,

			[EnumTextValue("IdActivo")]
			[ColumnEnum("IdActivo", typeof(Int32), DbType.Int32, false, false, true)]
			IdActivo = 15,

			/// <summary>
			/// The third flag is false here but true on PeriodoGarantia and DescripcionGarantia,
			/// the two warranty columns that follow.
			/// </summary>
			[EnumTextValue("EnGarantia")]
			[ColumnEnum("EnGarantia", typeof(Boolean), DbType.Boolean, false, false, false)]
			EnGarantia = 16,

			[EnumTextValue("PeriodoGarantia")]
			[ColumnEnum("PeriodoGarantia", typeof(Int32), DbType.Int32, false, false, true)]
			PeriodoGarantia = 17,

			[EnumTextValue("DescripcionGarantia")]
			[ColumnEnum("DescripcionGarantia", typeof(String), DbType.String, false, false, true, 255)]
			DescripcionGarantia = 18,

			[EnumTextValue("FechaInicio")]
			[ColumnEnum("FechaInicio", typeof(DateTime), DbType.DateTime, false, false, true)]
			FechaInicio = 19,

			[EnumTextValue("FechaFin")]
			[ColumnEnum("FechaFin", typeof(DateTime), DbType.DateTime, false, false, true)]
			FechaFin = 20,

			[EnumTextValue("IdLineaOTM")]
			[ColumnEnum("IdLineaOTM", typeof(Int64), DbType.Int64, false, false, true)]
			IdLineaOTM = 21,

			[EnumTextValue("ImporteBruto")]
			[ColumnEnum("ImporteBruto", typeof(Decimal), DbType.Currency, false, false, false)]
			ImporteBruto = 22,

			[EnumTextValue("IdUnidadPrecio")]
			[ColumnEnum("IdUnidadPrecio", typeof(String), DbType.String, false, false, true, 10)]
			IdUnidadPrecio = 23,

			[EnumTextValue("IdCategoriaProfesional")]
			[ColumnEnum("IdCategoriaProfesional", typeof(String), DbType.String, false, false, true, 10)]
			IdCategoriaProfesional = 24,

			[EnumTextValue("IdTarifa")]
			[ColumnEnum("IdTarifa", typeof(Int64), DbType.Int64, false, false, true)]
			IdTarifa = 25,

			[EnumTextValue("IdNode")]
			[ColumnEnum("IdNode", typeof(Int32), DbType.Int32, false, false, true)]
			IdNode = 26,

			[EnumTextValue("UnidadesPorBulto")]
			[ColumnEnum("UnidadesPorBulto", typeof(Decimal), DbType.Decimal, false, false, true)]
			UnidadesPorBulto = 27,

			[EnumTextValue("Bultos")]
			[ColumnEnum("Bultos", typeof(Int32), DbType.Int32, false, false, true)]
			Bultos = 28,

			[EnumTextValue("IdCentroTrabajo")]
			[ColumnEnum("IdCentroTrabajo", typeof(Int32), DbType.Int32, false, false, true)]
			IdCentroTrabajo = 29,

			[EnumTextValue("IdTurno")]
			[ColumnEnum("IdTurno", typeof(Int32), DbType.Int32, false, false, true)]
			IdTurno = 30,

			[EnumTextValue("IdCargo")]
			[ColumnEnum("IdCargo", typeof(String), DbType.String, false, false, true, 15)]
			IdCargo = 31,

			[EnumTextValue("RequiereRevision")]
			[ColumnEnum("RequiereRevision", typeof(Boolean), DbType.Boolean, false, false, false)]
			RequiereRevision = 32,

			[EnumTextValue("LOTFinalizada")]
			[ColumnEnum("LOTFinalizada", typeof(Boolean), DbType.Boolean, false, false, false)]
			LOTFinalizada = 33,

			[EnumTextValue("UnidadesPendientes")]
			[ColumnEnum("UnidadesPendientes", typeof(Decimal), DbType.Decimal, false, false, false)]
			UnidadesPendientes = 34,

			[EnumTextValue("IdParametroMantenimiento")]
			[ColumnEnum("IdParametroMantenimiento", typeof(Int32), DbType.Int32, false, false, true)]
			IdParametroMantenimiento = 35,

			/// <summary>
			/// At 4000 characters, this is the longest string limit in this enum.
			/// </summary>
			[EnumTextValue("Lectura")]
			[ColumnEnum("Lectura", typeof(String), DbType.String, false, false, true, 4000)]
			Lectura = 36,

			[EnumTextValue("ResultadoParte")]
			[ColumnEnum("ResultadoParte", typeof(Int32), DbType.Int32, false, false, true)]
			ResultadoParte = 37,

			[EnumTextValue("IdDepartamento")]
			[ColumnEnum("IdDepartamento", typeof(String), DbType.String, false, false, true, 20)]
			IdDepartamento = 38,

			[EnumTextValue("ImputacionCoste")]
			[ColumnEnum("ImputacionCoste", typeof(Boolean), DbType.Boolean, false, false, false)]
			ImputacionCoste = 39,

			[EnumTextValue("CosteImputado")]
			[ColumnEnum("CosteImputado", typeof(Decimal), DbType.Currency, false, false, true)]
			CosteImputado = 40,

			[EnumTextValue("ObservacionesImputacion")]
			[ColumnEnum("ObservacionesImputacion", typeof(String), DbType.String, false, false, true, 255)]
			ObservacionesImputacion = 41,

			/// <summary>
			/// This is the last member, at 42; a column appended after it would take 43 to keep the
			/// numbering unbroken.
			/// </summary>
			[EnumTextValue("IdSysAlmacen")]
			[ColumnEnum("IdSysAlmacen", typeof(Int32), DbType.Int32, false, false, true)]
			IdSysAlmacen = 42,
	}
	
	#endregion
}

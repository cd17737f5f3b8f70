using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a single row of data in the <see cref="Tarifa"/>.
	/// </summary>
	/// <remarks>
	/// You can create a custom object derived from Tarifa.  
	/// It is in a partial class so that it does not get overwritten when the templates get processed.	
	///	Your object will be used any time a TarifaItem is referenced.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	[XmlType("Tarifa")]
	public partial class Tarifa : TarifaBase
	{
	    #region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref='Tarifa'/> class.
		/// </summary>
		public Tarifa() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='Tarifa'/> class with the specified values.
		/// </summary>
		/// <param name="_idTarifa">Property <see cref="TarifaBase.IdTarifa"/>.</param>
		/// <param name="_tarifa">Property <see cref="TarifaBase.Tarifa"/>.</param>
		/// <param name="_fechaInicio">Property <see cref="TarifaBase.FechaInicio"/>.</param>
		/// <param name="_fechaFin">Property <see cref="TarifaBase.FechaFin"/>.</param>
		/// <param name="_observaciones">Property <see cref="TarifaBase.Observaciones"/>.</param>
		/// <param name="_idMoneda">Property <see cref="TarifaBase.IdMoneda"/>.</param>
		/// <param name="_idUnidadPrecio">Property <see cref="TarifaBase.IdUnidadPrecio"/>.</param>
		/// <param name="_idArticulo">Property <see cref="TarifaBase.IdArticulo"/>.</param>
		/// <param name="_precio">Property <see cref="TarifaBase.Precio"/>.</param>
		/// <param name="_escalado">Property <see cref="TarifaBase.Escalado"/>.</param>
		/// <param name="_idTipoTarifa">Property <see cref="TarifaBase.IdTipoTarifa"/>.</param>
		/// <param name="_idCategoriaProfesional">Property <see cref="TarifaBase.IdCategoriaProfesional"/>.</param>
		/// <param name="_fechaPrecio">Property <see cref="TarifaBase.FechaPrecio"/>.</param>
		/// <param name="_idEmpleado">Property <see cref="TarifaBase.IdEmpleado"/>.</param>
		/// <param name="_esTarifa">Property <see cref="TarifaBase.EsTarifa"/>.</param>
		/// <param name="_idSysEmpresa">Property <see cref="TarifaBase.IdSysEmpresa"/>.</param>
		/// <param name="_bloqueado">Property <see cref="TarifaBase.Bloqueado"/>.</param>
		public Tarifa(long _idTarifa, string _tarifa, DateTime? _fechaInicio, DateTime? _fechaFin, string _observaciones, string _idMoneda, string _idUnidadPrecio, string _idArticulo, decimal? _precio, bool? _escalado, int? _idTipoTarifa, string _idCategoriaProfesional, DateTime? _fechaPrecio, string _idEmpleado, int? _esTarifa, long? _idSysEmpresa, bool _bloqueado)
		 : base(_idTarifa, _tarifa, _fechaInicio, _fechaFin, _observaciones, _idMoneda, _idUnidadPrecio, _idArticulo, _precio, _escalado, _idTipoTarifa, _idCategoriaProfesional, _fechaPrecio, _idEmpleado, _esTarifa, _idSysEmpresa, _bloqueado)
		{
		}
		#endregion Constructors
	}//End class
} // end namespace

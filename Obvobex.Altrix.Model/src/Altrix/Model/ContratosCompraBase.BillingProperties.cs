#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;

using System.ComponentModel;


using System.Xml.Serialization;


#endregion

namespace Obvobex.Altrix.Model
{
	#region ContratosCompraBase Class

	/// <summary>
	/// CLR clase entidad ContratosCompraBase base (generada por EntityGenerator) para la tabla 'ContratosCompra'.
	/// </summary>
	public abstract partial class ContratosCompraBase : EntityBase, IContratosCompra, IEntityId< ContratosCompraKey >
	{
		#region Propiedades
		#region BaseImponible

		/// <summary>
		/// Obtiene o establece el valor de la columna 'BaseImponible' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>money</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual decimal BaseImponible 
		{
			get
			{
				return entityData.BaseImponible;
			}
			set
			{
				// Returning early when the value is unchanged keeps the record from being marked
				// modified and raises no change events when a screen writes back the value it just
				// read.
				if (entityData.BaseImponible == value) return;
				// This runs before the assignment so that handlers receive the old value while the
				// field still holds it. Moving it below the assignment would hand them the new
				// value twice.
				OnColumnChanging(ContratosCompraColumn.BaseImponible, entityData.BaseImponible);
				entityData.BaseImponible = value;
				// Only Unchanged moves to Changed. A record in any other state, such as one not
				// yet inserted, keeps that state, so a field edit never turns it into an update.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				// Unlike the changing event, this passes the value just stored. Handlers can
				// therefore compare it with the old value they received earlier.
				OnColumnChanged(ContratosCompraColumn.BaseImponible, entityData.BaseImponible);
				// Data-bound screens refresh from this notification. It comes last so that the
				// field and the entity state are already current when bindings read them back.
				OnPropertyChanged("BaseImponible");
			}
		}
		#endregion
		#region ImporteIVA

		/// <summary>
		/// Obtiene o establece el valor de la columna 'ImporteIVA' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>money</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual decimal ImporteIVA 
		{
			get
			{
				return entityData.ImporteIVA;
			}
			set
			{
				// Decimal equality ignores scale. For example, 21.0m and 21.00m compare equal, so
				// changing only the number of decimals leaves the record unmodified.
				if (entityData.ImporteIVA == value) return;
				OnColumnChanging(ContratosCompraColumn.ImporteIVA, entityData.ImporteIVA);
				entityData.ImporteIVA = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.ImporteIVA, entityData.ImporteIVA);
				OnPropertyChanged("ImporteIVA");
			}
		}
		#endregion
		#region ImporteTotal

		/// <summary>
		/// Obtiene o establece el valor de la columna 'ImporteTotal' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>money</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual decimal ImporteTotal 
		{
			get
			{
				return entityData.ImporteTotal;
			}
			set
			{
				if (entityData.ImporteTotal == value) return;
				OnColumnChanging(ContratosCompraColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}
		#endregion
		#region ImporteDtoProntoPago

		/// <summary>
		/// Obtiene o establece el valor de la columna 'ImporteDtoProntoPago' de la tabla 'ContratosCompra'.
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual decimal ImporteDtoProntoPago 
		{
			get
			{
				return entityData.ImporteDtoProntoPago;
			}
			set
			{
				if (entityData.ImporteDtoProntoPago == value) return;
				OnColumnChanging(ContratosCompraColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
				entityData.ImporteDtoProntoPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
				OnPropertyChanged("ImporteDtoProntoPago");
			}
		}
		#endregion
		#region DtoProntoPago

		/// <summary>
		/// Obtiene o establece el valor de la columna 'DtoProntoPago' de la tabla 'ContratosCompra'.
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual decimal DtoProntoPago 
		{
			get
			{
				return entityData.DtoProntoPago;
			}
			set
			{
				// With decimal equality, 2.5m and 2.50m count as the same value, so this setter
				// fires no events and leaves the state untouched.
				if (entityData.DtoProntoPago == value) return;
				OnColumnChanging(ContratosCompraColumn.DtoProntoPago, entityData.DtoProntoPago);
				entityData.DtoProntoPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.DtoProntoPago, entityData.DtoProntoPago);
				OnPropertyChanged("DtoProntoPago");
			}
		}
		#endregion
		#region TratamientoIVA

		/// <summary>
		/// Obtiene o establece el valor de la columna 'TratamientoIVA' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>int</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual int TratamientoIVA 
		{
			get
			{
				return entityData.TratamientoIVA;
			}
			set
			{
				// Any int is stored here. The setter applies no range or code check.
				if (entityData.TratamientoIVA == value) return;
				OnColumnChanging(ContratosCompraColumn.TratamientoIVA, entityData.TratamientoIVA);
				entityData.TratamientoIVA = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.TratamientoIVA, entityData.TratamientoIVA);
				OnPropertyChanged("TratamientoIVA");
			}
		}
		#endregion
		#region TipoPortes

		/// <summary>
		/// Obtiene o establece el valor de la columna 'TipoPortes' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>char(1)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string TipoPortes 
		{
			get
			{
				return entityData.TipoPortes;
			}
			set
			{
				// String == compares by value, ordinally and case-sensitively. A change of case,
				// such as from lower to upper, counts as a change. Null and the empty string count
				// as different values, so swapping one for the other marks the record modified.
				if (entityData.TipoPortes == value) return;
				OnColumnChanging(ContratosCompraColumn.TipoPortes, entityData.TipoPortes);
				// The char(1) column size is not enforced here. A longer string is kept in memory
				// as given.
				entityData.TipoPortes = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.TipoPortes, entityData.TipoPortes);
				OnPropertyChanged("TipoPortes");
			}
		}
		#endregion
		#region IdIncoterm

		/// <summary>
		/// Obtiene o establece el valor de la columna 'IdIncoterm' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(3)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string IdIncoterm 
		{
			get
			{
				return entityData.IdIncoterm;
			}
			set
			{
				// Because comparison is case-sensitive, rewriting the same code in another case
				// marks the record modified.
				if (entityData.IdIncoterm == value) return;
				OnColumnChanging(ContratosCompraColumn.IdIncoterm, entityData.IdIncoterm);
				// The varchar(3) limit is not checked at this point. Length is only constrained
				// when the record reaches the database.
				entityData.IdIncoterm = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.IdIncoterm, entityData.IdIncoterm);
				OnPropertyChanged("IdIncoterm");
			}
		}
		#endregion
		#region MunicipioIncoterm

		/// <summary>
		/// Obtiene o establece el valor de la columna 'MunicipioIncoterm' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(30)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string MunicipioIncoterm 
		{
			get
			{
				return entityData.MunicipioIncoterm;
			}
			set
			{
				// Setting null over an empty string, or the reverse, counts as a change and raises
				// both column events.
				if (entityData.MunicipioIncoterm == value) return;
				OnColumnChanging(ContratosCompraColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
				entityData.MunicipioIncoterm = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
				OnPropertyChanged("MunicipioIncoterm");
			}
		}
		#endregion
		#region Direccion

		/// <summary>
		/// Obtiene o establece el valor de la columna 'Direccion' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(100)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string Direccion 
		{
			get
			{
				return entityData.Direccion;
			}
			set
			{
				// A value with only trailing spaces added differs under string ==, so it counts as
				// a change.
				if (entityData.Direccion == value) return;
				OnColumnChanging(ContratosCompraColumn.Direccion, entityData.Direccion);
				entityData.Direccion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.Direccion, entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}
		#endregion
		#region CodigoPostal

		/// <summary>
		/// Obtiene o establece el valor de la columna 'CodigoPostal' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(10)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string CodigoPostal 
		{
			get
			{
				return entityData.CodigoPostal;
			}
			set
			{
				// No format or length check is made here. Any string, including null, is stored.
				if (entityData.CodigoPostal == value) return;
				OnColumnChanging(ContratosCompraColumn.CodigoPostal, entityData.CodigoPostal);
				entityData.CodigoPostal = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.CodigoPostal, entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}
		#endregion
		#region Municipio

		/// <summary>
		/// Obtiene o establece el valor de la columna 'Municipio' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(30)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string Municipio 
		{
			get
			{
				return entityData.Municipio;
			}
			set
			{
				if (entityData.Municipio == value) return;
				OnColumnChanging(ContratosCompraColumn.Municipio, entityData.Municipio);
				entityData.Municipio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}
		#endregion
		#region Provincia

		/// <summary>
		/// Obtiene o establece el valor de la columna 'Provincia' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(30)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string Provincia 
		{
			get
			{
				return entityData.Provincia;
			}
			set
			{
				if (entityData.Provincia == value) return;
				OnColumnChanging(ContratosCompraColumn.Provincia, entityData.Provincia);
				entityData.Provincia = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.Provincia, entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}
		#endregion
		#region IdPais

		/// <summary>
		/// Obtiene o establece el valor de la columna 'IdPais' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(3)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string IdPais 
		{
			get
			{
				return entityData.IdPais;
			}
			set
			{
				// Null and empty are distinct here, as in the other string columns. Clearing the
				// field by either means marks the record modified.
				if (entityData.IdPais == value) return;
				OnColumnChanging(ContratosCompraColumn.IdPais, entityData.IdPais);
				entityData.IdPais = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}
		#endregion
		#region IdFormaPago

		/// <summary>
		/// Obtiene o establece el valor de la columna 'IdFormaPago' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(3)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string IdFormaPago 
		{
			get
			{
				return entityData.IdFormaPago;
			}
			set
			{
				if (entityData.IdFormaPago == value) return;
				OnColumnChanging(ContratosCompraColumn.IdFormaPago, entityData.IdFormaPago);
				entityData.IdFormaPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.IdFormaPago, entityData.IdFormaPago);
				OnPropertyChanged("IdFormaPago");
			}
		}
		#endregion
		#region FormaPago

		/// <summary>
		/// Obtiene o establece el valor de la columna 'FormaPago' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(50)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string FormaPago 
		{
			get
			{
				return entityData.FormaPago;
			}
			set
			{
				if (entityData.FormaPago == value) return;
				OnColumnChanging(ContratosCompraColumn.FormaPago, entityData.FormaPago);
				entityData.FormaPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.FormaPago, entityData.FormaPago);
				OnPropertyChanged("FormaPago");
			}
		}
		#endregion
		#region NumeroPagos

		/// <summary>
		/// Obtiene o establece el valor de la columna 'NumeroPagos' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>smallint</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual int? NumeroPagos 
		{
			get
			{
				return entityData.NumeroPagos;
			}
			set
			{
				// Lifted == on int? treats two nulls as equal, and null as unequal to any number.
				// Going from null to 0 therefore counts as a change.
				if (entityData.NumeroPagos == value) return;
				OnColumnChanging(ContratosCompraColumn.NumeroPagos, entityData.NumeroPagos);
				// The property is int?, but the column is smallint. Values outside the smallint
				// range are stored here without error and only fail when written to the database.
				entityData.NumeroPagos = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.NumeroPagos, entityData.NumeroPagos);
				OnPropertyChanged("NumeroPagos");
			}
		}
		#endregion
		#region DiasPrimerPago

		/// <summary>
		/// Obtiene o establece el valor de la columna 'DiasPrimerPago' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>smallint</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual int? DiasPrimerPago 
		{
			get
			{
				return entityData.DiasPrimerPago;
			}
			set
			{
				// Null and 0 are different values here, so setting 0 on an empty field marks the
				// record modified.
				if (entityData.DiasPrimerPago == value) return;
				OnColumnChanging(ContratosCompraColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				entityData.DiasPrimerPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				OnPropertyChanged("DiasPrimerPago");
			}
		}
		#endregion
		#region DiasSiguientesPagos

		/// <summary>
		/// Obtiene o establece el valor de la columna 'DiasSiguientesPagos' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>smallint</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual int? DiasSiguientesPagos 
		{
			get
			{
				return entityData.DiasSiguientesPagos;
			}
			set
			{
				if (entityData.DiasSiguientesPagos == value) return;
				OnColumnChanging(ContratosCompraColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				entityData.DiasSiguientesPagos = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				OnPropertyChanged("DiasSiguientesPagos");
			}
		}
		#endregion
		#region DiaPago1

		/// <summary>
		/// Obtiene o establece el valor de la columna 'DiaPago1' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>smallint</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual int? DiaPago1 
		{
			get
			{
				return entityData.DiaPago1;
			}
			set
			{
				// As with the other smallint columns, the setter accepts any int or null without a
				// range check.
				if (entityData.DiaPago1 == value) return;
				OnColumnChanging(ContratosCompraColumn.DiaPago1, entityData.DiaPago1);
				entityData.DiaPago1 = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.DiaPago1, entityData.DiaPago1);
				OnPropertyChanged("DiaPago1");
			}
		}
		#endregion
		#region DiaPago2

		/// <summary>
		/// Obtiene o establece el valor de la columna 'DiaPago2' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>smallint</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual int? DiaPago2 
		{
			get
			{
				return entityData.DiaPago2;
			}
			set
			{
				if (entityData.DiaPago2 == value) return;
				OnColumnChanging(ContratosCompraColumn.DiaPago2, entityData.DiaPago2);
				entityData.DiaPago2 = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.DiaPago2, entityData.DiaPago2);
				OnPropertyChanged("DiaPago2");
			}
		}
		#endregion
		#region InicioNoPago

		/// <summary>
		/// Obtiene o establece el valor de la columna 'InicioNoPago' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>datetime</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual System.DateTime? InicioNoPago 
		{
			get
			{
				return entityData.InicioNoPago;
			}
			set
			{
				// Lifted == on DateTime? compares ticks only and ignores DateTimeKind. A local and
				// a UTC value with the same ticks count as equal, so the record is not marked
				// modified.
				if (entityData.InicioNoPago == value) return;
				OnColumnChanging(ContratosCompraColumn.InicioNoPago, entityData.InicioNoPago);
				// The datetime column holds a narrower range and precision than DateTime. Values
				// outside it are accepted here and only fail on write.
				entityData.InicioNoPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.InicioNoPago, entityData.InicioNoPago);
				OnPropertyChanged("InicioNoPago");
			}
		}
		#endregion
		#region FinNoPago

		/// <summary>
		/// Obtiene o establece el valor de la columna 'FinNoPago' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>datetime</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual System.DateTime? FinNoPago 
		{
			get
			{
				return entityData.FinNoPago;
			}
			set
			{
				// Null equals null, so clearing a field that is already empty raises nothing.
				if (entityData.FinNoPago == value) return;
				OnColumnChanging(ContratosCompraColumn.FinNoPago, entityData.FinNoPago);
				entityData.FinNoPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.FinNoPago, entityData.FinNoPago);
				OnPropertyChanged("FinNoPago");
			}
		}
		#endregion
		#region VencimientoNatural

		/// <summary>
		/// Obtiene o establece el valor de la columna 'VencimientoNatural' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>bit</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual bool VencimientoNatural 
		{
			get
			{
				return entityData.VencimientoNatural;
			}
			set
			{
				// For a non-nullable bool, only an actual flip marks the record modified.
				if (entityData.VencimientoNatural == value) return;
				OnColumnChanging(ContratosCompraColumn.VencimientoNatural, entityData.VencimientoNatural);
				entityData.VencimientoNatural = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.VencimientoNatural, entityData.VencimientoNatural);
				OnPropertyChanged("VencimientoNatural");
			}
		}
		#endregion
		#region IdBanco

		/// <summary>
		/// Obtiene o establece el valor de la columna 'IdBanco' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(4)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string IdBanco 
		{
			get
			{
				return entityData.IdBanco;
			}
			set
			{
				if (entityData.IdBanco == value) return;
				OnColumnChanging(ContratosCompraColumn.IdBanco, entityData.IdBanco);
				entityData.IdBanco = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.IdBanco, entityData.IdBanco);
				OnPropertyChanged("IdBanco");
			}
		}
		#endregion
		#region IdOficinaBanco

		/// <summary>
		/// Obtiene o establece el valor de la columna 'IdOficinaBanco' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(4)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string IdOficinaBanco 
		{
			get
			{
				return entityData.IdOficinaBanco;
			}
			set
			{
				if (entityData.IdOficinaBanco == value) return;
				OnColumnChanging(ContratosCompraColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				entityData.IdOficinaBanco = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				OnPropertyChanged("IdOficinaBanco");
			}
		}
		#endregion
		#region DC

		/// <summary>
		/// Obtiene o establece el valor de la columna 'DC' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(2)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string DC 
		{
			get
			{
				return entityData.DC;
			}
			set
			{
				// The value is stored as given. The two-character size is not checked.
				if (entityData.DC == value) return;
				OnColumnChanging(ContratosCompraColumn.DC, entityData.DC);
				entityData.DC = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.DC, entityData.DC);
				OnPropertyChanged("DC");
			}
		}
		#endregion
		#region CCC

		/// <summary>
		/// Obtiene o establece el valor de la columna 'CCC' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>char(10)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string CCC 
		{
			get
			{
				return entityData.CCC;
			}
			set
			{
				// A char(10) column may come back from the database padded with spaces. A trimmed
				// value written over a padded one compares unequal and marks the record modified.
				if (entityData.CCC == value) return;
				OnColumnChanging(ContratosCompraColumn.CCC, entityData.CCC);
				entityData.CCC = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.CCC, entityData.CCC);
				OnPropertyChanged("CCC");
			}
		}
		#endregion
		#region IBAN

		/// <summary>
		/// Obtiene o establece el valor de la columna 'IBAN' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>char(34)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string IBAN 
		{
			get
			{
				return entityData.IBAN;
			}
			set
			{
				// Like CCC, a padded value read from char(34) and the same text unpadded count as
				// different.
				if (entityData.IBAN == value) return;
				OnColumnChanging(ContratosCompraColumn.IBAN, entityData.IBAN);
				entityData.IBAN = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.IBAN, entityData.IBAN);
				OnPropertyChanged("IBAN");
			}
		}
		#endregion
		#region IdTransportista

		/// <summary>
		/// Obtiene o establece el valor de la columna 'IdTransportista' de la tabla 'ContratosCompra'.
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual string IdTransportista 
		{
			get
			{
				return entityData.IdTransportista;
			}
			set
			{
				if (entityData.IdTransportista == value) return;
				OnColumnChanging(ContratosCompraColumn.IdTransportista, entityData.IdTransportista);
				entityData.IdTransportista = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.IdTransportista, entityData.IdTransportista);
				OnPropertyChanged("IdTransportista");
			}
		}
		#endregion
		#region IdContacto

		/// <summary>
		/// Obtiene o establece el valor de la columna 'IdContacto' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>bigint</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual long? IdContacto 
		{
			get
			{
				return entityData.IdContacto;
			}
			set
			{
				// Lifted == on long? treats null and 0 as different values.
				if (entityData.IdContacto == value) return;
				OnColumnChanging(ContratosCompraColumn.IdContacto, entityData.IdContacto);
				entityData.IdContacto = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.IdContacto, entityData.IdContacto);
				OnPropertyChanged("IdContacto");
			}
		}
		#endregion
		#region EntregaUnica

		/// <summary>
		/// Obtiene o establece el valor de la columna 'EntregaUnica' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>bit</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual bool? EntregaUnica 
		{
			get
			{
				return entityData.EntregaUnica;
			}
			set
			{
				// This bool? has three states. A move between null and false counts as a change
				// even though both may read as "not set".
				if (entityData.EntregaUnica == value) return;
				OnColumnChanging(ContratosCompraColumn.EntregaUnica, entityData.EntregaUnica);
				entityData.EntregaUnica = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.EntregaUnica, entityData.EntregaUnica);
				OnPropertyChanged("EntregaUnica");
			}
		}
		#endregion
		#region FactorCambioDivisas

		/// <summary>
		/// Obtiene o establece el valor de la columna 'FactorCambioDivisas' de la tabla 'ContratosCompra'.
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual decimal FactorCambioDivisas 
		{
			get
			{
				return entityData.FactorCambioDivisas;
			}
			set
			{
				// A zero or negative factor is accepted without a check. Scale-only differences
				// such as 1.5m versus 1.500m are ignored by the equality test.
				if (entityData.FactorCambioDivisas == value) return;
				OnColumnChanging(ContratosCompraColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				entityData.FactorCambioDivisas = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				OnPropertyChanged("FactorCambioDivisas");
			}
		}
		#endregion
		#region MantenerCambioDivisa

		/// <summary>
		/// Obtiene o establece el valor de la columna 'MantenerCambioDivisa' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>bit</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual bool MantenerCambioDivisa 
		{
			get
			{
				return entityData.MantenerCambioDivisa;
			}
			set
			{
				if (entityData.MantenerCambioDivisa == value) return;
				OnColumnChanging(ContratosCompraColumn.MantenerCambioDivisa, entityData.MantenerCambioDivisa);
				entityData.MantenerCambioDivisa = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.MantenerCambioDivisa, entityData.MantenerCambioDivisa);
				OnPropertyChanged("MantenerCambioDivisa");
			}
		}
		#endregion
		#region ContarPago

		/// <summary>
		/// Obtiene o establece el valor de la columna 'ContarPago' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>int</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual int ContarPago 
		{
			get
			{
				return entityData.ContarPago;
			}
			set
			{
				// This counter is settable like any column, and each distinct value marks the
				// record modified.
				if (entityData.ContarPago == value) return;
				OnColumnChanging(ContratosCompraColumn.ContarPago, entityData.ContarPago);
				entityData.ContarPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.ContarPago, entityData.ContarPago);
				OnPropertyChanged("ContarPago");
			}
		}
		#endregion
		#region NumPedidos

		/// <summary>
		/// Obtiene o establece el valor de la columna 'NumPedidos' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>int</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual int NumPedidos 
		{
			get
			{
				return entityData.NumPedidos;
			}
			set
			{
				if (entityData.NumPedidos == value) return;
				OnColumnChanging(ContratosCompraColumn.NumPedidos, entityData.NumPedidos);
				entityData.NumPedidos = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.NumPedidos, entityData.NumPedidos);
				OnPropertyChanged("NumPedidos");
			}
		}
		#endregion
		#region NumAlbaranes

		/// <summary>
		/// Obtiene o establece el valor de la columna 'NumAlbaranes' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>int</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual int NumAlbaranes 
		{
			get
			{
				return entityData.NumAlbaranes;
			}
			set
			{
				if (entityData.NumAlbaranes == value) return;
				OnColumnChanging(ContratosCompraColumn.NumAlbaranes, entityData.NumAlbaranes);
				entityData.NumAlbaranes = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.NumAlbaranes, entityData.NumAlbaranes);
				OnPropertyChanged("NumAlbaranes");
			}
		}
		#endregion
		#region OrigenContrato

		/// <summary>
		/// Obtiene o establece el valor de la columna 'OrigenContrato' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>int</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual int OrigenContrato 
		{
			get
			{
				return entityData.OrigenContrato;
			}
			set
			{
				if (entityData.OrigenContrato == value) return;
				OnColumnChanging(ContratosCompraColumn.OrigenContrato, entityData.OrigenContrato);
				entityData.OrigenContrato = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.OrigenContrato, entityData.OrigenContrato);
				OnPropertyChanged("OrigenContrato");
			}
		}
		#endregion
		#region DireccionEnvio

		/// <summary>
		/// Obtiene o establece el valor de la columna 'DireccionEnvio' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(100)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string DireccionEnvio 
		{
			get
			{
				return entityData.DireccionEnvio;
			}
			set
			{
				// Delivery address fields behave like the main address fields: comparison is
				// case-sensitive, null differs from empty, and length is not checked.
				if (entityData.DireccionEnvio == value) return;
				OnColumnChanging(ContratosCompraColumn.DireccionEnvio, entityData.DireccionEnvio);
				entityData.DireccionEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.DireccionEnvio, entityData.DireccionEnvio);
				OnPropertyChanged("DireccionEnvio");
			}
		}
		#endregion
		#region CodigoPostalEnvio

		/// <summary>
		/// Obtiene o establece el valor de la columna 'CodigoPostalEnvio' de la tabla 'ContratosCompra'.
		/// </summary>
		/// <value>Tipo de columna en la base de datos: <b>varchar(10)</b>. No tiene por defecto.</value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string CodigoPostalEnvio 
		{
			get
			{
				return entityData.CodigoPostalEnvio;
			}
			set
			{
				if (entityData.CodigoPostalEnvio == value) return;
				OnColumnChanging(ContratosCompraColumn.CodigoPostalEnvio, entityData.CodigoPostalEnvio);
				entityData.CodigoPostalEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ContratosCompraColumn.CodigoPostalEnvio, entityData.CodigoPostalEnvio);
				OnPropertyChanged("CodigoPostalEnvio");
			}
		}
		#endregion
		#endregion
	}
	#endregion
}

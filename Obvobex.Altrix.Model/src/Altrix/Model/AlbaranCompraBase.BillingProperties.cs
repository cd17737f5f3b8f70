/*
 * Exposes the columns held in the shared entityData store as bindable, overridable properties on
 * AlbaranCompraBase. Each getter returns the stored field as it is. Each setter runs the same
 * steps in order: return on an equal value, call OnColumnChanging with the old value, store the
 * new value, move EntityState from Unchanged to Changed, call OnColumnChanged with the stored
 * value, then raise OnPropertyChanged with the column's name. All properties share entityData and
 * EntityState, so an edit to any one column marks the whole entity as changed. The order matters
 * because handlers see the old value and the old state before the store, and the new value and the
 * new state after it.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
/// <summary>
/// This class is the base class for the <see cref="AlbaranCompra" /> entity.
/// </summary>
public abstract partial class AlbaranCompraBase : EntityBase, IAlbaranCompra
{

    /// <summary>
	/// Gets/Sets the 'IdAlbaranDelProveedor' column value.
	/// </summary>
	/// <value>The 'IdAlbaranDelProveedor' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String IdAlbaranDelProveedor
	{
		// Reads the field straight from entityData with no conversion or fallback, so a stored
		// null comes back as null.
		get { return this.entityData.IdAlbaranDelProveedor; }
		// The setter is virtual like the getter; an override that does not call the base skips the
		// store, the state change and every notification.
		set 
		{
		    // String == compares by value, ordinal and case-sensitive, so an equal string returns
		    // here with no events and no state change, while "ab" over "AB" counts as a change,
		    // and so does "" over null.
		    if (this.entityData.IdAlbaranDelProveedor == value) return;
		    // Runs before the assignment so it receives the old value while entityData still holds
		    // it; if this call throws, the store, the state change and both later notifications
		    // are all skipped.
		    OnColumnChanging(AlbaranCompraColumn.IdAlbaranDelProveedor, this.entityData.IdAlbaranDelProveedor);
			// The store sits between the two column calls, so a handler inside OnColumnChanging
			// that reads NumLineas still gets the old count.
			this.entityData.IdAlbaranDelProveedor = value;
		    // Only Unchanged is promoted; any other EntityState value is left as it is, so
		    // repeated edits never move the state again.
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    // Runs after both the store and the state change, so a handler that reads this
		    // property or EntityState already sees the new value and Changed.
		    OnColumnChanged(AlbaranCompraColumn.IdAlbaranDelProveedor, this.entityData.IdAlbaranDelProveedor);
		    // Enum ToString yields the member name, here the same text as the property name, which
		    // is what binding clients match on to refresh.
		    OnPropertyChanged(AlbaranCompraColumn.IdAlbaranDelProveedor.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'NumLineas' column value.
	/// </summary>
	/// <value>The 'NumLineas' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Int32 NumLineas
	{
		get { return this.entityData.NumLineas; }
		set 
		{
		    if (this.entityData.NumLineas == value) return;
		    OnColumnChanging(AlbaranCompraColumn.NumLineas, this.entityData.NumLineas);
			this.entityData.NumLineas = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.NumLineas, this.entityData.NumLineas);
		    OnPropertyChanged(AlbaranCompraColumn.NumLineas.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'ObservacionesAlbaran' column value.
	/// </summary>
	/// <value>The 'ObservacionesAlbaran' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String ObservacionesAlbaran
	{
		get { return this.entityData.ObservacionesAlbaran; }
		set 
		{
		    if (this.entityData.ObservacionesAlbaran == value) return;
		    OnColumnChanging(AlbaranCompraColumn.ObservacionesAlbaran, this.entityData.ObservacionesAlbaran);
			this.entityData.ObservacionesAlbaran = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.ObservacionesAlbaran, this.entityData.ObservacionesAlbaran);
		    OnPropertyChanged(AlbaranCompraColumn.ObservacionesAlbaran.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'BaseImponible' column value.
	/// </summary>
	/// <value>The 'BaseImponible' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Decimal BaseImponible
	{
		get { return this.entityData.BaseImponible; }
		set 
		{
		    if (this.entityData.BaseImponible == value) return;
		    OnColumnChanging(AlbaranCompraColumn.BaseImponible, this.entityData.BaseImponible);
			this.entityData.BaseImponible = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.BaseImponible, this.entityData.BaseImponible);
		    OnPropertyChanged(AlbaranCompraColumn.BaseImponible.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'ImporteTotal' column value.
	/// </summary>
	/// <value>The 'ImporteTotal' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Decimal ImporteTotal
	{
		get { return this.entityData.ImporteTotal; }
		set 
		{
		    if (this.entityData.ImporteTotal == value) return;
		    OnColumnChanging(AlbaranCompraColumn.ImporteTotal, this.entityData.ImporteTotal);
			this.entityData.ImporteTotal = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.ImporteTotal, this.entityData.ImporteTotal);
		    OnPropertyChanged(AlbaranCompraColumn.ImporteTotal.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'ImporteIVA' column value.
	/// </summary>
	/// <value>The 'ImporteIVA' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Decimal ImporteIVA
	{
		get { return this.entityData.ImporteIVA; }
		set 
		{
		    if (this.entityData.ImporteIVA == value) return;
		    OnColumnChanging(AlbaranCompraColumn.ImporteIVA, this.entityData.ImporteIVA);
			this.entityData.ImporteIVA = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.ImporteIVA, this.entityData.ImporteIVA);
		    OnPropertyChanged(AlbaranCompraColumn.ImporteIVA.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'ImporteDtoProntoPago' column value.
	/// </summary>
	/// <value>The 'ImporteDtoProntoPago' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Decimal ImporteDtoProntoPago
	{
		get { return this.entityData.ImporteDtoProntoPago; }
		set 
		{
		    if (this.entityData.ImporteDtoProntoPago == value) return;
		    OnColumnChanging(AlbaranCompraColumn.ImporteDtoProntoPago, this.entityData.ImporteDtoProntoPago);
			this.entityData.ImporteDtoProntoPago = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.ImporteDtoProntoPago, this.entityData.ImporteDtoProntoPago);
		    OnPropertyChanged(AlbaranCompraColumn.ImporteDtoProntoPago.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'IdMoneda' column value.
	/// </summary>
	/// <value>The 'IdMoneda' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String IdMoneda
	{
		get { return this.entityData.IdMoneda; }
		set 
		{
		    if (this.entityData.IdMoneda == value) return;
		    OnColumnChanging(AlbaranCompraColumn.IdMoneda, this.entityData.IdMoneda);
			this.entityData.IdMoneda = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.IdMoneda, this.entityData.IdMoneda);
		    OnPropertyChanged(AlbaranCompraColumn.IdMoneda.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'TratamientoIVA' column value.
	/// </summary>
	/// <value>The 'TratamientoIVA' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Int32 TratamientoIVA
	{
		get { return this.entityData.TratamientoIVA; }
		set 
		{
		    if (this.entityData.TratamientoIVA == value) return;
		    OnColumnChanging(AlbaranCompraColumn.TratamientoIVA, this.entityData.TratamientoIVA);
			this.entityData.TratamientoIVA = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.TratamientoIVA, this.entityData.TratamientoIVA);
		    OnPropertyChanged(AlbaranCompraColumn.TratamientoIVA.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'DtoProntoPago' column value.
	/// </summary>
	/// <value>The 'DtoProntoPago' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Decimal DtoProntoPago
	{
		get { return this.entityData.DtoProntoPago; }
		set 
		{
		    if (this.entityData.DtoProntoPago == value) return;
		    OnColumnChanging(AlbaranCompraColumn.DtoProntoPago, this.entityData.DtoProntoPago);
			this.entityData.DtoProntoPago = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.DtoProntoPago, this.entityData.DtoProntoPago);
		    OnPropertyChanged(AlbaranCompraColumn.DtoProntoPago.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'Direccion' column value.
	/// </summary>
	/// <value>The 'Direccion' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String Direccion
	{
		get { return this.entityData.Direccion; }
		set 
		{
		    if (this.entityData.Direccion == value) return;
		    OnColumnChanging(AlbaranCompraColumn.Direccion, this.entityData.Direccion);
			this.entityData.Direccion = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.Direccion, this.entityData.Direccion);
		    OnPropertyChanged(AlbaranCompraColumn.Direccion.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'CodigoPostal' column value.
	/// </summary>
	/// <value>The 'CodigoPostal' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String CodigoPostal
	{
		get { return this.entityData.CodigoPostal; }
		set 
		{
		    if (this.entityData.CodigoPostal == value) return;
		    OnColumnChanging(AlbaranCompraColumn.CodigoPostal, this.entityData.CodigoPostal);
			this.entityData.CodigoPostal = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.CodigoPostal, this.entityData.CodigoPostal);
		    OnPropertyChanged(AlbaranCompraColumn.CodigoPostal.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'Provincia' column value.
	/// </summary>
	/// <value>The 'Provincia' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String Provincia
	{
		get { return this.entityData.Provincia; }
		set 
		{
		    if (this.entityData.Provincia == value) return;
		    OnColumnChanging(AlbaranCompraColumn.Provincia, this.entityData.Provincia);
			this.entityData.Provincia = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.Provincia, this.entityData.Provincia);
		    OnPropertyChanged(AlbaranCompraColumn.Provincia.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'Municipio' column value.
	/// </summary>
	/// <value>The 'Municipio' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String Municipio
	{
		get { return this.entityData.Municipio; }
		set 
		{
		    if (this.entityData.Municipio == value) return;
		    OnColumnChanging(AlbaranCompraColumn.Municipio, this.entityData.Municipio);
			this.entityData.Municipio = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.Municipio, this.entityData.Municipio);
		    OnPropertyChanged(AlbaranCompraColumn.Municipio.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'IdPais' column value.
	/// </summary>
	/// <value>The 'IdPais' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String IdPais
	{
		get { return this.entityData.IdPais; }
		set 
		{
		    if (this.entityData.IdPais == value) return;
		    OnColumnChanging(AlbaranCompraColumn.IdPais, this.entityData.IdPais);
			this.entityData.IdPais = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.IdPais, this.entityData.IdPais);
		    OnPropertyChanged(AlbaranCompraColumn.IdPais.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'IdFormaPago' column value.
	/// </summary>
	/// <value>The 'IdFormaPago' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String IdFormaPago
	{
		get { return this.entityData.IdFormaPago; }
		set 
		{
		    if (this.entityData.IdFormaPago == value) return;
		    OnColumnChanging(AlbaranCompraColumn.IdFormaPago, this.entityData.IdFormaPago);
			this.entityData.IdFormaPago = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.IdFormaPago, this.entityData.IdFormaPago);
		    OnPropertyChanged(AlbaranCompraColumn.IdFormaPago.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'FormaPago' column value.
	/// </summary>
	/// <value>The 'FormaPago' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String FormaPago
	{
		get { return this.entityData.FormaPago; }
		set 
		{
		    if (this.entityData.FormaPago == value) return;
		    OnColumnChanging(AlbaranCompraColumn.FormaPago, this.entityData.FormaPago);
			this.entityData.FormaPago = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.FormaPago, this.entityData.FormaPago);
		    OnPropertyChanged(AlbaranCompraColumn.FormaPago.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'NumeroPagos' column value.
	/// </summary>
	/// <value>The 'NumeroPagos' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Nullable<System.Int32> NumeroPagos
	{
		get { return this.entityData.NumeroPagos; }
		set 
		{
		    if (this.entityData.NumeroPagos == value) return;
		    OnColumnChanging(AlbaranCompraColumn.NumeroPagos, this.entityData.NumeroPagos);
			this.entityData.NumeroPagos = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.NumeroPagos, this.entityData.NumeroPagos);
		    OnPropertyChanged(AlbaranCompraColumn.NumeroPagos.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'DiasPrimerPago' column value.
	/// </summary>
	/// <value>The 'DiasPrimerPago' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Nullable<System.Int32> DiasPrimerPago
	{
		get { return this.entityData.DiasPrimerPago; }
		set 
		{
		    if (this.entityData.DiasPrimerPago == value) return;
		    OnColumnChanging(AlbaranCompraColumn.DiasPrimerPago, this.entityData.DiasPrimerPago);
			this.entityData.DiasPrimerPago = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.DiasPrimerPago, this.entityData.DiasPrimerPago);
		    OnPropertyChanged(AlbaranCompraColumn.DiasPrimerPago.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'DiasSiguientesPagos' column value.
	/// </summary>
	/// <value>The 'DiasSiguientesPagos' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Nullable<System.Int32> DiasSiguientesPagos
	{
		get { return this.entityData.DiasSiguientesPagos; }
		set 
		{
		    if (this.entityData.DiasSiguientesPagos == value) return;
		    OnColumnChanging(AlbaranCompraColumn.DiasSiguientesPagos, this.entityData.DiasSiguientesPagos);
			this.entityData.DiasSiguientesPagos = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.DiasSiguientesPagos, this.entityData.DiasSiguientesPagos);
		    OnPropertyChanged(AlbaranCompraColumn.DiasSiguientesPagos.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'DiaPago1' column value.
	/// </summary>
	/// <value>The 'DiaPago1' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Nullable<System.Int32> DiaPago1
	{
		get { return this.entityData.DiaPago1; }
		set 
		{
		    if (this.entityData.DiaPago1 == value) return;
		    OnColumnChanging(AlbaranCompraColumn.DiaPago1, this.entityData.DiaPago1);
			this.entityData.DiaPago1 = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.DiaPago1, this.entityData.DiaPago1);
		    OnPropertyChanged(AlbaranCompraColumn.DiaPago1.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'DiaPago2' column value.
	/// </summary>
	/// <value>The 'DiaPago2' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Nullable<System.Int32> DiaPago2
	{
		get { return this.entityData.DiaPago2; }
		set 
		{
		    if (this.entityData.DiaPago2 == value) return;
		    OnColumnChanging(AlbaranCompraColumn.DiaPago2, this.entityData.DiaPago2);
			this.entityData.DiaPago2 = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.DiaPago2, this.entityData.DiaPago2);
		    OnPropertyChanged(AlbaranCompraColumn.DiaPago2.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'InicioNoPago' column value.
	/// </summary>
	/// <value>The 'InicioNoPago' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Nullable<System.DateTime> InicioNoPago
	{
		get { return this.entityData.InicioNoPago; }
		set 
		{
		    if (this.entityData.InicioNoPago == value) return;
		    OnColumnChanging(AlbaranCompraColumn.InicioNoPago, this.entityData.InicioNoPago);
			this.entityData.InicioNoPago = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.InicioNoPago, this.entityData.InicioNoPago);
		    OnPropertyChanged(AlbaranCompraColumn.InicioNoPago.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'FinNoPago' column value.
	/// </summary>
	/// <value>The 'FinNoPago' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Nullable<System.DateTime> FinNoPago
	{
		get { return this.entityData.FinNoPago; }
		set 
		{
		    if (this.entityData.FinNoPago == value) return;
		    OnColumnChanging(AlbaranCompraColumn.FinNoPago, this.entityData.FinNoPago);
			this.entityData.FinNoPago = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.FinNoPago, this.entityData.FinNoPago);
		    OnPropertyChanged(AlbaranCompraColumn.FinNoPago.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'TipoPortes' column value.
	/// </summary>
	/// <value>The 'TipoPortes' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String TipoPortes
	{
		get { return this.entityData.TipoPortes; }
		set 
		{
		    if (this.entityData.TipoPortes == value) return;
		    OnColumnChanging(AlbaranCompraColumn.TipoPortes, this.entityData.TipoPortes);
			this.entityData.TipoPortes = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.TipoPortes, this.entityData.TipoPortes);
		    OnPropertyChanged(AlbaranCompraColumn.TipoPortes.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'IdIncoterm' column value.
	/// </summary>
	/// <value>The 'IdIncoterm' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String IdIncoterm
	{
		get { return this.entityData.IdIncoterm; }
		set 
		{
		    if (this.entityData.IdIncoterm == value) return;
		    OnColumnChanging(AlbaranCompraColumn.IdIncoterm, this.entityData.IdIncoterm);
			this.entityData.IdIncoterm = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.IdIncoterm, this.entityData.IdIncoterm);
		    OnPropertyChanged(AlbaranCompraColumn.IdIncoterm.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'MunicipioIncoterm' column value.
	/// </summary>
	/// <value>The 'MunicipioIncoterm' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String MunicipioIncoterm
	{
		get { return this.entityData.MunicipioIncoterm; }
		set 
		{
		    if (this.entityData.MunicipioIncoterm == value) return;
		    OnColumnChanging(AlbaranCompraColumn.MunicipioIncoterm, this.entityData.MunicipioIncoterm);
			this.entityData.MunicipioIncoterm = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.MunicipioIncoterm, this.entityData.MunicipioIncoterm);
		    OnPropertyChanged(AlbaranCompraColumn.MunicipioIncoterm.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'VencimientoNatural' column value.
	/// </summary>
	/// <value>The 'VencimientoNatural' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Boolean VencimientoNatural
	{
		get { return this.entityData.VencimientoNatural; }
		set 
		{
		    if (this.entityData.VencimientoNatural == value) return;
		    OnColumnChanging(AlbaranCompraColumn.VencimientoNatural, this.entityData.VencimientoNatural);
			this.entityData.VencimientoNatural = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.VencimientoNatural, this.entityData.VencimientoNatural);
		    OnPropertyChanged(AlbaranCompraColumn.VencimientoNatural.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'ObservacionesFactura' column value.
	/// </summary>
	/// <value>The 'ObservacionesFactura' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String ObservacionesFactura
	{
		get { return this.entityData.ObservacionesFactura; }
		set 
		{
		    if (this.entityData.ObservacionesFactura == value) return;
		    OnColumnChanging(AlbaranCompraColumn.ObservacionesFactura, this.entityData.ObservacionesFactura);
			this.entityData.ObservacionesFactura = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.ObservacionesFactura, this.entityData.ObservacionesFactura);
		    OnPropertyChanged(AlbaranCompraColumn.ObservacionesFactura.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'IdTransportista' column value.
	/// </summary>
	/// <value>The 'IdTransportista' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String IdTransportista
	{
		get { return this.entityData.IdTransportista; }
		set 
		{
		    if (this.entityData.IdTransportista == value) return;
		    OnColumnChanging(AlbaranCompraColumn.IdTransportista, this.entityData.IdTransportista);
			this.entityData.IdTransportista = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.IdTransportista, this.entityData.IdTransportista);
		    OnPropertyChanged(AlbaranCompraColumn.IdTransportista.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'ImporteTransporte' column value.
	/// </summary>
	/// <value>The 'ImporteTransporte' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Decimal ImporteTransporte
	{
		get { return this.entityData.ImporteTransporte; }
		set 
		{
		    if (this.entityData.ImporteTransporte == value) return;
		    OnColumnChanging(AlbaranCompraColumn.ImporteTransporte, this.entityData.ImporteTransporte);
			this.entityData.ImporteTransporte = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.ImporteTransporte, this.entityData.ImporteTransporte);
		    OnPropertyChanged(AlbaranCompraColumn.ImporteTransporte.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'IdBanco' column value.
	/// </summary>
	/// <value>The 'IdBanco' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String IdBanco
	{
		get { return this.entityData.IdBanco; }
		set 
		{
		    if (this.entityData.IdBanco == value) return;
		    OnColumnChanging(AlbaranCompraColumn.IdBanco, this.entityData.IdBanco);
			this.entityData.IdBanco = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.IdBanco, this.entityData.IdBanco);
		    OnPropertyChanged(AlbaranCompraColumn.IdBanco.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'IdOficinaBanco' column value.
	/// </summary>
	/// <value>The 'IdOficinaBanco' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String IdOficinaBanco
	{
		get { return this.entityData.IdOficinaBanco; }
		set 
		{
		    if (this.entityData.IdOficinaBanco == value) return;
		    OnColumnChanging(AlbaranCompraColumn.IdOficinaBanco, this.entityData.IdOficinaBanco);
			this.entityData.IdOficinaBanco = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.IdOficinaBanco, this.entityData.IdOficinaBanco);
		    OnPropertyChanged(AlbaranCompraColumn.IdOficinaBanco.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'DC' column value.
	/// </summary>
	/// <value>The 'DC' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String DC
	{
		get { return this.entityData.DC; }
		set 
		{
		    if (this.entityData.DC == value) return;
		    OnColumnChanging(AlbaranCompraColumn.DC, this.entityData.DC);
			this.entityData.DC = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.DC, this.entityData.DC);
		    OnPropertyChanged(AlbaranCompraColumn.DC.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'CCC' column value.
	/// </summary>
	/// <value>The 'CCC' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String CCC
	{
		get { return this.entityData.CCC; }
		set 
		{
		    if (this.entityData.CCC == value) return;
		    OnColumnChanging(AlbaranCompraColumn.CCC, this.entityData.CCC);
			this.entityData.CCC = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.CCC, this.entityData.CCC);
		    OnPropertyChanged(AlbaranCompraColumn.CCC.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'IBAN' column value.
	/// </summary>
	/// <value>The 'IBAN' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String IBAN
	{
		get { return this.entityData.IBAN; }
		set 
		{
		    if (this.entityData.IBAN == value) return;
		    OnColumnChanging(AlbaranCompraColumn.IBAN, this.entityData.IBAN);
			this.entityData.IBAN = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.IBAN, this.entityData.IBAN);
		    OnPropertyChanged(AlbaranCompraColumn.IBAN.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'TipoExpedicion' column value.
	/// </summary>
	/// <value>The 'TipoExpedicion' column value.<br />Allowed Null: false</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String TipoExpedicion
	{
		get { return this.entityData.TipoExpedicion; }
		set 
		{
		    if (this.entityData.TipoExpedicion == value) return;
		    OnColumnChanging(AlbaranCompraColumn.TipoExpedicion, this.entityData.TipoExpedicion);
			this.entityData.TipoExpedicion = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.TipoExpedicion, this.entityData.TipoExpedicion);
		    OnPropertyChanged(AlbaranCompraColumn.TipoExpedicion.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'FechaHoraDescarga' column value.
	/// </summary>
	/// <value>The 'FechaHoraDescarga' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.Nullable<System.DateTime> FechaHoraDescarga
	{
		get { return this.entityData.FechaHoraDescarga; }
		set 
		{
		    if (this.entityData.FechaHoraDescarga == value) return;
		    OnColumnChanging(AlbaranCompraColumn.FechaHoraDescarga, this.entityData.FechaHoraDescarga);
			this.entityData.FechaHoraDescarga = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.FechaHoraDescarga, this.entityData.FechaHoraDescarga);
		    OnPropertyChanged(AlbaranCompraColumn.FechaHoraDescarga.ToString());
		}
	}

    /// <summary>
	/// Gets/Sets the 'ObservacionesExpedicion' column value.
	/// </summary>
	/// <value>The 'ObservacionesExpedicion' column value.<br />Allowed Null: true</value>
	[System.ComponentModel.Bindable(true), System.ComponentModel.Description("")]
	public virtual System.String ObservacionesExpedicion
	{
		get { return this.entityData.ObservacionesExpedicion; }
		set 
		{
		    if (this.entityData.ObservacionesExpedicion == value) return;
		    OnColumnChanging(AlbaranCompraColumn.ObservacionesExpedicion, this.entityData.ObservacionesExpedicion);
			this.entityData.ObservacionesExpedicion = value;
		    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
		        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
		    OnColumnChanged(AlbaranCompraColumn.ObservacionesExpedicion, this.entityData.ObservacionesExpedicion);
		    OnPropertyChanged(AlbaranCompraColumn.ObservacionesExpedicion.ToString());
		}
	}

}

}

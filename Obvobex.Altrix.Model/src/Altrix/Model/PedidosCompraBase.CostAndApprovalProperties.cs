/*
 * Declares part of the abstract PedidosCompraBase entity: a set of virtual, bindable properties,
 * each of which reads and writes one field of the shared entityData object. Every setter runs the
 * same sequence: it returns early when the new value equals the stored one, calls OnColumnChanging
 * with the old value, stores the new value, moves EntityState from Unchanged to Changed, then
 * calls OnColumnChanged with the stored value and OnPropertyChanged with the property name.
 * Getters return the stored field with no conversion. Adding a property here needs a matching
 * entityData field, a PedidosCompraColumn member and the same sequence of calls, so that change
 * tracking and binding both see it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// <para>Represents 'PedidosCompra' Entity.</para>
	/// </summary>
	/// <remarks>A row in PedidosCompra corresponds to an instance of the PedidosCompra class.</remarks>
	public abstract partial class PedidosCompraBase : EntityBase, IPedidosCompra, IEntityId<PedidosCompraKey>
	{
    #region Data Properties
		/// <summary>
		/// Bindable(true) from System.ComponentModel marks the property as a data-binding target.
		/// Every property in this file carries the same attribute pair, and each is virtual, so a
		/// derived entity can override the getter or setter and change the notification sequence.
		/// </summary>
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<System.Int64> IdContacto
		{
       // The getter reads entityData directly, so a value written there by other code is visible
       // at once, even though no change events were raised for it.
       get { return entityData.IdContacto; }
	   set
	   {
			// The early return keeps a repeated assignment from raising events or marking the
			// entity dirty. For long?, null equals null and null never equals a number. Setting 5
			// over null proceeds, and setting null over null stops here.
			if (entityData.IdContacto == value)
					return;
			// OnColumnChanging runs before the write, so a handler sees the old value both in this
			// argument and in entityData.IdContacto.
			OnColumnChanging(PedidosCompraColumn.IdContacto,entityData.IdContacto);
			entityData.IdContacto = value;
			// Only Unchanged is promoted to Changed. Any other EntityState is left as it is, so
			// this setter never moves an entity out of a state it already holds.
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				// Despite the indentation, this call and the next one are not governed by the if
				// above. They run on every accepted change, whatever the EntityState. This call
				// receives the value just stored, which is the new value.
				OnColumnChanged(PedidosCompraColumn.IdContacto,entityData.IdContacto);
				// The name is passed as a string literal, so renaming the property means editing
				// this literal as well, or bound listeners will receive a name that matches no
				// property.
				OnPropertyChanged("IdContacto");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<System.Int64> IdCheckList
		{
       get { return entityData.IdCheckList; }
	   set
	   {
			if (entityData.IdCheckList == value)
					return;
			// The PedidosCompraColumn member passed here must be the one that matches this
			// property. Passing another member would report the change against a different column,
			// while the field actually written is still IdCheckList.
			OnColumnChanging(PedidosCompraColumn.IdCheckList,entityData.IdCheckList);
			entityData.IdCheckList = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdCheckList,entityData.IdCheckList);
				OnPropertyChanged("IdCheckList");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<System.Int32> IdDomicilioEnvio
		{
       get { return entityData.IdDomicilioEnvio; }
	   set
	   {
			// For int?, the lifted == first compares HasValue and only then compares the numbers.
			// Replacing 3 with null is therefore a change, and so is replacing null with 0.
			if (entityData.IdDomicilioEnvio == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdDomicilioEnvio,entityData.IdDomicilioEnvio);
			entityData.IdDomicilioEnvio = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdDomicilioEnvio,entityData.IdDomicilioEnvio);
				OnPropertyChanged("IdDomicilioEnvio");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual decimal DtoCompras
		{
       get { return entityData.DtoCompras; }
	   set
	   {
			// Decimal equality ignores scale. If 10.0m is stored and 10.00m is assigned, this
			// returns without events, and the stored value keeps scale 10.0m.
			if (entityData.DtoCompras == value)
					return;
			OnColumnChanging(PedidosCompraColumn.DtoCompras,entityData.DtoCompras);
			entityData.DtoCompras = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.DtoCompras,entityData.DtoCompras);
				OnPropertyChanged("DtoCompras");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual decimal ImporteDtoComprasLinea
		{
       get { return entityData.ImporteDtoComprasLinea; }
	   set
	   {
			// The setter does no rounding or range check. A negative amount or one with many
			// decimals is stored and reported exactly as given.
			if (entityData.ImporteDtoComprasLinea == value)
					return;
			OnColumnChanging(PedidosCompraColumn.ImporteDtoComprasLinea,entityData.ImporteDtoComprasLinea);
			entityData.ImporteDtoComprasLinea = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.ImporteDtoComprasLinea,entityData.ImporteDtoComprasLinea);
				OnPropertyChanged("ImporteDtoComprasLinea");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual decimal ImporteDtoCompras
		{
       get { return entityData.ImporteDtoCompras; }
	   set
	   {
			// The setter does not recompute ImporteDtoComprasLinea or DtoCompras. Each of the
			// three discount values changes only through its own setter.
			if (entityData.ImporteDtoCompras == value)
					return;
			OnColumnChanging(PedidosCompraColumn.ImporteDtoCompras,entityData.ImporteDtoCompras);
			entityData.ImporteDtoCompras = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.ImporteDtoCompras,entityData.ImporteDtoCompras);
				OnPropertyChanged("ImporteDtoCompras");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdDepartamento
		{
       get { return entityData.IdDepartamento; }
	   set
	   {
			// String == compares contents ordinally and case-sensitively. Replacing "abc" with
			// "ABC" counts as a change and raises all three notifications, while assigning an
			// equal string built elsewhere is ignored.
			if (entityData.IdDepartamento == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdDepartamento,entityData.IdDepartamento);
			entityData.IdDepartamento = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdDepartamento,entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdUsuarioSolicita
		{
       get { return entityData.IdUsuarioSolicita; }
	   set
	   {
			// No trimming or length check happens here. Values that differ only by surrounding
			// whitespace are treated as different and are stored as given.
			if (entityData.IdUsuarioSolicita == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdUsuarioSolicita,entityData.IdUsuarioSolicita);
			entityData.IdUsuarioSolicita = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdUsuarioSolicita,entityData.IdUsuarioSolicita);
				OnPropertyChanged("IdUsuarioSolicita");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdProyecto
		{
       get { return entityData.IdProyecto; }
	   set
	   {
			// Assigning null over a stored string is a change. Assigning null when null is already
			// stored stops at the early return.
			if (entityData.IdProyecto == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdProyecto,entityData.IdProyecto);
			entityData.IdProyecto = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdProyecto,entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Boolean Bloqueado
		{
       get { return entityData.Bloqueado; }
	   set
	   {
			// A bool has only two values, so any assignment that gets past this check flips
			// Bloqueado, and the events always report the opposite of the old value.
			if (entityData.Bloqueado == value)
					return;
			OnColumnChanging(PedidosCompraColumn.Bloqueado,entityData.Bloqueado);
			entityData.Bloqueado = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.Bloqueado,entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<System.Int64> IdSysContrato
		{
       get { return entityData.IdSysContrato; }
	   set
	   {
			// Setting null over a stored id is a change like any other. It goes through the same
			// OnColumnChanging and OnColumnChanged pair with the old id and null.
			if (entityData.IdSysContrato == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdSysContrato,entityData.IdSysContrato);
			entityData.IdSysContrato = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdSysContrato,entityData.IdSysContrato);
				OnPropertyChanged("IdSysContrato");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdRepresentante
		{
       get { return entityData.IdRepresentante; }
	   set
	   {
			// The setter checks only for equality. It does not verify that the string refers to
			// anything.
			if (entityData.IdRepresentante == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdRepresentante,entityData.IdRepresentante);
			entityData.IdRepresentante = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdRepresentante,entityData.IdRepresentante);
				OnPropertyChanged("IdRepresentante");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Int32 TipoComision
		{
       get { return entityData.TipoComision; }
	   set
	   {
			// Any Int32 is accepted. The setter does not validate TipoComision against a set of
			// allowed codes, so 0 and negative values are stored as given.
			if (entityData.TipoComision == value)
					return;
			OnColumnChanging(PedidosCompraColumn.TipoComision,entityData.TipoComision);
			entityData.TipoComision = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.TipoComision,entityData.TipoComision);
				OnPropertyChanged("TipoComision");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual decimal ImporteComision
		{
       get { return entityData.ImporteComision; }
	   set
	   {
			// ImporteComision is stored independently. Nothing in this setter reads TipoComision
			// or FactorComision, or derives ImporteComision from them.
			if (entityData.ImporteComision == value)
					return;
			OnColumnChanging(PedidosCompraColumn.ImporteComision,entityData.ImporteComision);
			entityData.ImporteComision = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.ImporteComision,entityData.ImporteComision);
				OnPropertyChanged("ImporteComision");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual decimal FactorComision
		{
       get { return entityData.FactorComision; }
	   set
	   {
			// Changing FactorComision leaves ImporteComision untouched. Code that keeps them
			// consistent must set both properties, and each setter raises its own set of
			// notifications.
			if (entityData.FactorComision == value)
					return;
			OnColumnChanging(PedidosCompraColumn.FactorComision,entityData.FactorComision);
			entityData.FactorComision = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.FactorComision,entityData.FactorComision);
				OnPropertyChanged("FactorComision");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<System.Int64> IdSysImportacion
		{
       get { return entityData.IdSysImportacion; }
	   set
	   {
			// Like the other nullable ids, the stored value is either null or a number, and
			// equality follows the same HasValue-then-value rule.
			if (entityData.IdSysImportacion == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdSysImportacion,entityData.IdSysImportacion);
			entityData.IdSysImportacion = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdSysImportacion,entityData.IdSysImportacion);
				OnPropertyChanged("IdSysImportacion");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual decimal GastosTransporte
		{
       get { return entityData.GastosTransporte; }
	   set
	   {
			// Each cost property raises its own notification sequence. Setting four cost values in
			// a row therefore produces four OnColumnChanging/OnColumnChanged/OnPropertyChanged
			// triples.
			if (entityData.GastosTransporte == value)
					return;
			OnColumnChanging(PedidosCompraColumn.GastosTransporte,entityData.GastosTransporte);
			entityData.GastosTransporte = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.GastosTransporte,entityData.GastosTransporte);
				OnPropertyChanged("GastosTransporte");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual decimal GastosFletes
		{
       get { return entityData.GastosFletes; }
	   set
	   {
			if (entityData.GastosFletes == value)
					return;
			OnColumnChanging(PedidosCompraColumn.GastosFletes,entityData.GastosFletes);
			entityData.GastosFletes = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.GastosFletes,entityData.GastosFletes);
				OnPropertyChanged("GastosFletes");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual decimal GastosSeguros
		{
       get { return entityData.GastosSeguros; }
	   set
	   {
			// The setter does not recompute GastosSeguros from PorcentajeGastosSeguros. Each one
			// changes only when it is assigned directly.
			if (entityData.GastosSeguros == value)
					return;
			OnColumnChanging(PedidosCompraColumn.GastosSeguros,entityData.GastosSeguros);
			entityData.GastosSeguros = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.GastosSeguros,entityData.GastosSeguros);
				OnPropertyChanged("GastosSeguros");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual decimal PorcentajeGastosSeguros
		{
       get { return entityData.PorcentajeGastosSeguros; }
	   set
	   {
			// The percentage is stored as a plain decimal with no scaling or bounds. A value such
			// as 150m or -5m passes through unchanged.
			if (entityData.PorcentajeGastosSeguros == value)
					return;
			OnColumnChanging(PedidosCompraColumn.PorcentajeGastosSeguros,entityData.PorcentajeGastosSeguros);
			entityData.PorcentajeGastosSeguros = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.PorcentajeGastosSeguros,entityData.PorcentajeGastosSeguros);
				OnPropertyChanged("PorcentajeGastosSeguros");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual decimal GastosAranceles
		{
       get { return entityData.GastosAranceles; }
	   set
	   {
			// The setter stores GastosAranceles without consulting SujetoAranceles or
			// PorcentajeGastosAranceles.
			if (entityData.GastosAranceles == value)
					return;
			OnColumnChanging(PedidosCompraColumn.GastosAranceles,entityData.GastosAranceles);
			entityData.GastosAranceles = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.GastosAranceles,entityData.GastosAranceles);
				OnPropertyChanged("GastosAranceles");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual decimal PorcentajeGastosAranceles
		{
       get { return entityData.PorcentajeGastosAranceles; }
	   set
	   {
			// Because decimal equality ignores scale, 2m over 2.00m is no change here. Comparisons
			// made elsewhere may still see a different scale in the stored value.
			if (entityData.PorcentajeGastosAranceles == value)
					return;
			OnColumnChanging(PedidosCompraColumn.PorcentajeGastosAranceles,entityData.PorcentajeGastosAranceles);
			entityData.PorcentajeGastosAranceles = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.PorcentajeGastosAranceles,entityData.PorcentajeGastosAranceles);
				OnPropertyChanged("PorcentajeGastosAranceles");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Boolean SujetoAranceles
		{
       get { return entityData.SujetoAranceles; }
	   set
	   {
			// Setting SujetoAranceles to false does not clear GastosAranceles or
			// PorcentajeGastosAranceles in this setter. Those keep their stored values until
			// assigned.
			if (entityData.SujetoAranceles == value)
					return;
			OnColumnChanging(PedidosCompraColumn.SujetoAranceles,entityData.SujetoAranceles);
			entityData.SujetoAranceles = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.SujetoAranceles,entityData.SujetoAranceles);
				OnPropertyChanged("SujetoAranceles");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdContratoDelProveedor
		{
       get { return entityData.IdContratoDelProveedor; }
	   set
	   {
			// The comparison is case-sensitive, so "c1" over "C1" is a change and is stored.
			if (entityData.IdContratoDelProveedor == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdContratoDelProveedor,entityData.IdContratoDelProveedor);
			entityData.IdContratoDelProveedor = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdContratoDelProveedor,entityData.IdContratoDelProveedor);
				OnPropertyChanged("IdContratoDelProveedor");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.String MatriculaVehiculo
		{
       get { return entityData.MatriculaVehiculo; }
	   set
	   {
			// The value is stored exactly as assigned. No normalisation of case, spaces or
			// separators happens before the equality check.
			if (entityData.MatriculaVehiculo == value)
					return;
			OnColumnChanging(PedidosCompraColumn.MatriculaVehiculo,entityData.MatriculaVehiculo);
			entityData.MatriculaVehiculo = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.MatriculaVehiculo,entityData.MatriculaVehiculo);
				OnPropertyChanged("MatriculaVehiculo");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<System.Int64> IdIncidencia
		{
       get { return entityData.IdIncidencia; }
	   set
	   {
			// Setting this id marks the entity Changed only when it was Unchanged, as in every
			// setter here.
			if (entityData.IdIncidencia == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdIncidencia,entityData.IdIncidencia);
			entityData.IdIncidencia = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdIncidencia,entityData.IdIncidencia);
				OnPropertyChanged("IdIncidencia");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdPaisProcedencia
		{
       get { return entityData.IdPaisProcedencia; }
	   set
	   {
			// Null and non-null strings are never equal, so switching between null and any string
			// always raises the notifications.
			if (entityData.IdPaisProcedencia == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdPaisProcedencia,entityData.IdPaisProcedencia);
			entityData.IdPaisProcedencia = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdPaisProcedencia,entityData.IdPaisProcedencia);
				OnPropertyChanged("IdPaisProcedencia");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<System.Int32> IdTipoTratamiento
		{
       get { return entityData.IdTipoTratamiento; }
	   set
	   {
			// For int?, assigning the same number boxed through a different path still compares by
			// value. Only a real difference in HasValue or in the number reaches the events.
			if (entityData.IdTipoTratamiento == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdTipoTratamiento,entityData.IdTipoTratamiento);
			entityData.IdTipoTratamiento = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdTipoTratamiento,entityData.IdTipoTratamiento);
				OnPropertyChanged("IdTipoTratamiento");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdResponsableAprobacion
		{
       get { return entityData.IdResponsableAprobacion; }
	   set
	   {
			// The setter does not touch FechaAprobacion. The responsible id and the date are
			// independent, and callers must assign both when both should change.
			if (entityData.IdResponsableAprobacion == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdResponsableAprobacion,entityData.IdResponsableAprobacion);
			entityData.IdResponsableAprobacion = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdResponsableAprobacion,entityData.IdResponsableAprobacion);
				OnPropertyChanged("IdResponsableAprobacion");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<System.DateTime> FechaAprobacion
		{
       get { return entityData.FechaAprobacion; }
	   set
	   {
			// DateTime equality compares ticks only and ignores Kind. A Utc value and a Local
			// value with the same ticks count as equal, so the early return keeps the old Kind.
			if (entityData.FechaAprobacion == value)
					return;
			OnColumnChanging(PedidosCompraColumn.FechaAprobacion,entityData.FechaAprobacion);
			entityData.FechaAprobacion = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.FechaAprobacion,entityData.FechaAprobacion);
				OnPropertyChanged("FechaAprobacion");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdOfertaDelProveedor
		{
       get { return entityData.IdOfertaDelProveedor; }
	   set
	   {
			// Like the other string ids, the setter checks only equality and does not confirm that
			// the id exists.
			if (entityData.IdOfertaDelProveedor == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdOfertaDelProveedor,entityData.IdOfertaDelProveedor);
			entityData.IdOfertaDelProveedor = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdOfertaDelProveedor,entityData.IdOfertaDelProveedor);
				OnPropertyChanged("IdOfertaDelProveedor");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Int32 EstadoAutorizacion
		{
       get { return entityData.EstadoAutorizacion; }
	   set
	   {
			// Changing EstadoAutorizacion does not set IdResponsableAutorizacion or
			// FechaAutorizacion in this setter. Each of the three values changes only through its
			// own assignment.
			if (entityData.EstadoAutorizacion == value)
					return;
			OnColumnChanging(PedidosCompraColumn.EstadoAutorizacion,entityData.EstadoAutorizacion);
			entityData.EstadoAutorizacion = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.EstadoAutorizacion,entityData.EstadoAutorizacion);
				OnPropertyChanged("EstadoAutorizacion");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdResponsableAutorizacion
		{
       get { return entityData.IdResponsableAutorizacion; }
	   set
	   {
			// The old responsible id goes to OnColumnChanging before the write, and the new id
			// goes to OnColumnChanged after it.
			if (entityData.IdResponsableAutorizacion == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdResponsableAutorizacion,entityData.IdResponsableAutorizacion);
			entityData.IdResponsableAutorizacion = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdResponsableAutorizacion,entityData.IdResponsableAutorizacion);
				OnPropertyChanged("IdResponsableAutorizacion");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<System.DateTime> FechaAutorizacion
		{
       get { return entityData.FechaAutorizacion; }
	   set
	   {
			// A DateTime that differs from the stored one by a single tick counts as a change.
			// Re-reading a time with lower precision and assigning it can therefore mark the
			// entity Changed.
			if (entityData.FechaAutorizacion == value)
					return;
			OnColumnChanging(PedidosCompraColumn.FechaAutorizacion,entityData.FechaAutorizacion);
			entityData.FechaAutorizacion = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.FechaAutorizacion,entityData.FechaAutorizacion);
				OnPropertyChanged("FechaAutorizacion");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Byte[] IdSysStamp
		{
       get { return entityData.IdSysStamp; }
	   set
	   {
			// For a byte array, == compares references, not contents. Assigning the same array
			// instance stops here, while a different array holding identical bytes passes the
			// check and raises all notifications.
			if (entityData.IdSysStamp == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdSysStamp,entityData.IdSysStamp);
			entityData.IdSysStamp = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdSysStamp,entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdMonedaComision
		{
       get { return entityData.IdMonedaComision; }
	   set
	   {
			// Like the other string properties, case and whitespace differences count as changes.
			if (entityData.IdMonedaComision == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdMonedaComision,entityData.IdMonedaComision);
			entityData.IdMonedaComision = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdMonedaComision,entityData.IdMonedaComision);
				OnPropertyChanged("IdMonedaComision");
    		
       }

    }
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<System.Int32> IdTipoTransaccion
		{
       get { return entityData.IdTipoTransaccion; }
	   set
	   {
			// The setter follows the same sequence as every property above. A value that passes
			// the early return reaches OnColumnChanging, the write, the state promotion,
			// OnColumnChanged and OnPropertyChanged, in that order.
			if (entityData.IdTipoTransaccion == value)
					return;
			OnColumnChanging(PedidosCompraColumn.IdTipoTransaccion,entityData.IdTipoTransaccion);
			entityData.IdTipoTransaccion = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PedidosCompraColumn.IdTipoTransaccion,entityData.IdTipoTransaccion);
				OnPropertyChanged("IdTipoTransaccion");
    		
       }

    }
    
#endregion

  #region Source Foreign Key Property

  #endregion Source Foreign Key Property
}

}

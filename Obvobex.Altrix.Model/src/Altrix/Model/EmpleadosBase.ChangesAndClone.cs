/*
 * Gives the employee entity its change tracking, its data binding edit cycle and its object graph
 * copying. Three snapshots of the same entity data are involved: the current data, the original
 * taken by AcceptChanges, which IsPropertyChanged compares against and CancelChanges restores, and
 * the backup taken by BeginEdit, which CancelEdit restores. Copy builds a new Empleados field by
 * field and then copies the related single entities and child collections through MakeCopyOf,
 * sharing one dictionary of already made copies across the walk. The parent list is told about
 * changes only outside an edit cycle and while entity events are not suppressed.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;

#region Used Namespaces

using Obvobex.Altrix;
using Obvobex.Altrix.Model;


#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class represents an entity of the Empleados table.
	/// </summary>
	/// <remarks>
	///     This is a base class of Empleados entity.
	/// </remarks>
	public abstract partial class EmpleadosBase : EntityBase, IEmpleados, IEntityId<EmpleadosKey>
	{
		
		#region IEntityKey implementation
			
		/// <summary>
		/// Method to Reset Changes made on entity.
		/// </summary>
		/// <remarks>
		/// CancelChanges will undo all changes. This can be done only if and only if AcceptChanges wasn't called for this entity.
		/// Entity will go to old values and will be deleted if it's in EntityState.Added State.
		/// </remarks>
		public override void CancelChanges() 
		{ 
			((IEditableObject)this).CancelEdit();
			// Whatever the edit cycle left behind is discarded. The data is then rebuilt from the
			// last accepted snapshot.
			this.entityData = null;
			
			if(this._originalData != null) 
			{
				// A clone is taken so that later edits don't alter the snapshot, which keeps
				// CancelChanges repeatable. The `as` cast gives null if Clone returns some other
				// type.
				this.entityData = this._originalData.Clone() as EmpleadosEntityData;
			}
			else
			{
				// If AcceptChanges was never called, there is no snapshot. The entity then falls
				// back to blank data instead of keeping its current values.
				this.entityData = new EmpleadosEntityData(); 
			}
		}

		/// <summary>
		/// Method to AcceptChanges on the entity.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first, and then the accepted data becomes the new baseline for
			// IsPropertyChanged and CancelChanges.
			base.AcceptChanges();
			
			this._originalData = null;
			// The snapshot is a clone, not the live object. Otherwise every later edit would also
			// change the baseline, and IsPropertyChanged would always return false.
			this._originalData = this.entityData.Clone() as EmpleadosEntityData;
		}
		
		#endregion
		
		#region TableColumns
		/// <summary>
		/// Gets all cloumn names (table fields).
		/// </summary>
		/// <value> An string array containing names of all table fields.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each call, so a caller may change the one it gets
				// without affecting other callers. The names follow the same order as the scalar
				// assignments in Copy.
				return new string[]{"IdEmpleado", "Nombre", "Apellidos", "RazonSocial", "CIFDNI", "IdDepartamento", "Sexo", "IdSeguridadSocial", "IdCategoriaProfesional", "FechaNacimiento", "IdSysObject", "IdProveedor", "IdCalendario", "EMail", "RequiereFichaje", "Direccion", "CodigoPostal", "Municipio", "Provincia", "IdPais", "Telefono", "FAX", "IdPuntoTrabajo", "IdMoneda", "Moneda", "FechaCosteHora", "TipoContrato", "Observaciones", "IdTarifa", "Firma", "ImagenFirma", "IdUsuario", "Movil", "EstadoCivil", "Hijos", "IdFichaje", "IdCargo", "ExtensionTelefono", "ExtensionTelefono2", "PrecioHoraNormal", "PrecioHoraExtra", "PrecioHoraFestivo", "SituacionEmpleado", "IdTitulacion", "FormacionAcademica", "ExperienciaLaboral", "Idiomas", "OtrosRequisitos", "EmailPersonal", "Telefono2", "IdCentroCoste", "Bloqueado", "Foto", "IdCentroTrabajo", "Discapacidad", "OtrosCursos", "Carnets", "RecursoPreventivo", "ComiteEmpresa", "DelegadoPrevencion", "Sindicato", "IdCliente", "IdTipoEmpleado"};
			}
		}
		
		#endregion
	
		#region Events
		/// <summary>
		/// CancelAddNew Event Handler.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When SuppressEntityEvents is set, the event is skipped entirely, even if handlers
			// are attached.
			if(!this.SuppressEntityEvents)
			{
				// The delegate is read into a local first, so a handler that unsubscribes between
				// the null check and the call can't cause a NullReferenceException.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members
		/// <summary>
		/// Starts an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of a cycle takes a backup. Nested calls, such as a grid
			// calling it once per cell, keep the earliest state so that CancelEdit rolls back the
			// whole cycle.
			if(!this.inTxn)
			{
				// The data is cloned so that edits made to entityData during the cycle leave the
				// backup untouched.
				this.backupData = this.entityData.Clone() as EmpleadosEntityData;
				this.inTxn = true;
			}
		}

		/// <summary>
		///		Discards changes since the last EntityBase.BeginEdit event.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			// Outside a cycle this does nothing, so calling CancelEdit without BeginEdit, or
			// calling it twice, leaves the data as it is.
			if(this.inTxn)
			{
				// The backup object itself becomes the live data with no second clone. This works
				// because the backup reference is dropped on the next line.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// An entity created by the binding list's add-new and then cancelled is taken out
				// of its list, so no blank row stays behind.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((Empleados)this);
				}
			}
		}
		
		/// <summary>
		///		Pushes changes since the last EntityBase.BeginEdit event.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			// EndEdit without an open cycle does nothing, so the entity state stays the same.
			if(this.inTxn)
			{
				// The backup is dropped, so after EndEdit there is nothing left for CancelEdit to
				// roll back.
				this.backupData = null;

				// The entity state moves only if the data really changed. A cycle that made no
				// edits leaves Unchanged entities Unchanged.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						// A row added through binding that received edits becomes Added, so it is
						// inserted rather than updated. States other than Unchanged, for example
						// Added or Deleted, are not overwritten by the branch below.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// The flag is cleared even when nothing was edited, so a later CancelEdit won't
				// remove a row that has already been committed.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
	
		#region ParentCollection

		/// <summary>
		/// Contained TList.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get 
			{ 
				return this.parentCollection; 
			}
			
			set
			{	
				// The `as` cast means any value that is not a TList<Empleados> is stored as null,
				// which detaches the entity from its list.
				this.parentCollection = value as TList<Empleados>;
			}
		}
		#endregion
		
		#region EntityChanged
		/// <summary>
		/// Called when EntityChanged().
		/// </summary>
		private void OnEntityChanged()
		{
			// Notifications are held back during an edit cycle, so the parent list isn't told
			// about each field change until the cycle ends.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if (this.parentCollection != null)
				{
					// The parent list receives the entity itself, so it can find which of its
					// items changed.
					this.parentCollection.EntityChanged(this as Empleados);
				}
			}
		}
		#endregion
	
		#region Create Copy Method

		/// <summary>
		/// Creates a new <see cref="Empleados"/> object with the same data.
		/// </summary>
		/// <param name="existingCopies">A HashTable containing previous copied objects. This prevents recursive copying.</param>
		/// <returns>A new <see cref="Empleados"/> object.</returns>
		protected virtual Empleados Copy(IDictionary existingCopies)
		{
			// A null map starts a new copy walk. Copy() and Clone() always pass null, so every
			// call from them produces a separate graph.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			// A new copy is made even when this entity already has one in the map. In that case it
			// isn't registered, and lookups by related objects keep finding the earlier copy.
			Empleados copy = new Empleados();
			
			// The copy is registered before any relation is followed. Suppose employee A refers to
			// a related object R that refers back to A: the map already holds A→A', so a
			// Clone(existingCopies) of R that consults the map can link to A' instead of starting
			// a new copy of A.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
				
			// Events on the copy are suppressed while its fields are assigned, so setters that
			// check SuppressEntityEvents do not report each assignment as a change.
			copy.SuppressEntityEvents = true;
			copy.IdEmpleado = this.IdEmpleado;
			// The original key is carried over too, so the copy still identifies the same stored
			// row.
			copy.OriginalIdEmpleado = this.OriginalIdEmpleado;
			copy.Nombre = this.Nombre;
			copy.Apellidos = this.Apellidos;
			copy.RazonSocial = this.RazonSocial;
			copy.CIFDNI = this.CIFDNI;
			copy.IdDepartamento = this.IdDepartamento;
			copy.Sexo = this.Sexo;
			copy.IdSeguridadSocial = this.IdSeguridadSocial;
			copy.IdCategoriaProfesional = this.IdCategoriaProfesional;
			copy.FechaNacimiento = this.FechaNacimiento;
			copy.IdSysObject = this.IdSysObject;
			copy.IdProveedor = this.IdProveedor;
			copy.IdCalendario = this.IdCalendario;
			copy.EMail = this.EMail;
			copy.RequiereFichaje = this.RequiereFichaje;
			copy.Direccion = this.Direccion;
			copy.CodigoPostal = this.CodigoPostal;
			copy.Municipio = this.Municipio;
			copy.Provincia = this.Provincia;
			copy.IdPais = this.IdPais;
			copy.Telefono = this.Telefono;
			copy.FAX = this.FAX;
			copy.IdPuntoTrabajo = this.IdPuntoTrabajo;
			copy.IdMoneda = this.IdMoneda;
			copy.Moneda = this.Moneda;
			copy.FechaCosteHora = this.FechaCosteHora;
			copy.TipoContrato = this.TipoContrato;
			copy.Observaciones = this.Observaciones;
			copy.IdTarifa = this.IdTarifa;
			copy.Firma = this.Firma;
			copy.ImagenFirma = this.ImagenFirma;
			copy.IdUsuario = this.IdUsuario;
			copy.Movil = this.Movil;
			copy.EstadoCivil = this.EstadoCivil;
			copy.Hijos = this.Hijos;
			copy.IdFichaje = this.IdFichaje;
			copy.IdCargo = this.IdCargo;
			copy.ExtensionTelefono = this.ExtensionTelefono;
			copy.ExtensionTelefono2 = this.ExtensionTelefono2;
			copy.PrecioHoraNormal = this.PrecioHoraNormal;
			copy.PrecioHoraExtra = this.PrecioHoraExtra;
			copy.PrecioHoraFestivo = this.PrecioHoraFestivo;
			copy.SituacionEmpleado = this.SituacionEmpleado;
			copy.IdTitulacion = this.IdTitulacion;
			copy.FormacionAcademica = this.FormacionAcademica;
			copy.ExperienciaLaboral = this.ExperienciaLaboral;
			copy.Idiomas = this.Idiomas;
			copy.OtrosRequisitos = this.OtrosRequisitos;
			copy.EmailPersonal = this.EmailPersonal;
			copy.Telefono2 = this.Telefono2;
			copy.IdCentroCoste = this.IdCentroCoste;
			copy.Bloqueado = this.Bloqueado;
			copy.Foto = this.Foto;
			copy.IdCentroTrabajo = this.IdCentroTrabajo;
			copy.Discapacidad = this.Discapacidad;
			copy.OtrosCursos = this.OtrosCursos;
			copy.Carnets = this.Carnets;
			copy.RecursoPreventivo = this.RecursoPreventivo;
			copy.ComiteEmpresa = this.ComiteEmpresa;
			copy.DelegadoPrevencion = this.DelegadoPrevencion;
			copy.Sindicato = this.Sindicato;
			copy.IdCliente = this.IdCliente;
			copy.IdTipoEmpleado = this.IdTipoEmpleado;
			// An object that has already been copied in this walk is reused, so two relations
			// pointing to the same object still point to one shared copy. A null source falls
			// through to MakeCopyOf, which returns null.
			if (this.IdCalendarioSource != null && existingCopies.Contains(this.IdCalendarioSource))
				copy.IdCalendarioSource = existingCopies[this.IdCalendarioSource] as Calendario;
			else
				copy.IdCalendarioSource = MakeCopyOf(this.IdCalendarioSource, existingCopies) as Calendario;
			// The same lookup-or-copy rule is used for every related single entity below. Each
			// result is cast with `as`, so a clone of an unexpected type becomes null rather than
			// throwing.
			if (this.IdCargoSource != null && existingCopies.Contains(this.IdCargoSource))
				copy.IdCargoSource = existingCopies[this.IdCargoSource] as Cargos;
			else
				copy.IdCargoSource = MakeCopyOf(this.IdCargoSource, existingCopies) as Cargos;
			if (this.IdCategoriaProfesionalSource != null && existingCopies.Contains(this.IdCategoriaProfesionalSource))
				copy.IdCategoriaProfesionalSource = existingCopies[this.IdCategoriaProfesionalSource] as CategoriasProfesionales;
			else
				copy.IdCategoriaProfesionalSource = MakeCopyOf(this.IdCategoriaProfesionalSource, existingCopies) as CategoriasProfesionales;
			if (this.IdCentroCosteSource != null && existingCopies.Contains(this.IdCentroCosteSource))
				copy.IdCentroCosteSource = existingCopies[this.IdCentroCosteSource] as CentroCoste;
			else
				copy.IdCentroCosteSource = MakeCopyOf(this.IdCentroCosteSource, existingCopies) as CentroCoste;
			if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
				copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
			else
				copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
			if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
				copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
			else
				copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
			if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
				copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
			else
				copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
			if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
				copy.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor;
			else
				copy.IdProveedorSource = MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;
			if (this.IdPuntoTrabajoSource != null && existingCopies.Contains(this.IdPuntoTrabajoSource))
				copy.IdPuntoTrabajoSource = existingCopies[this.IdPuntoTrabajoSource] as PuntoTrabajo;
			else
				copy.IdPuntoTrabajoSource = MakeCopyOf(this.IdPuntoTrabajoSource, existingCopies) as PuntoTrabajo;
			if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
				copy.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
			else
				copy.IdTarifaSource = MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
			if (this.IdTitulacionSource != null && existingCopies.Contains(this.IdTitulacionSource))
				copy.IdTitulacionSource = existingCopies[this.IdTitulacionSource] as Titulacion;
			else
				copy.IdTitulacionSource = MakeCopyOf(this.IdTitulacionSource, existingCopies) as Titulacion;
			if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
				copy.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
			else
				copy.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;


			// Custom fields are copied by name through SetPropertyValue. The values are passed as
			// they are, so reference-type values are shared between source and copy.
			foreach (DictionaryEntry field in this.CustomFields)
			{
				copy.SetPropertyValue(field.Key.ToString(), field.Value);
			}


			// Child collections go through the same map. The direct cast throws
			// InvalidCastException if a clone is not the expected TList type, while a null
			// collection stays null.
			copy.GastoEmpleadoCollection = (TList<GastoEmpleado>)MakeCopyOf(this.GastoEmpleadoCollection, existingCopies);
			copy.LineaEmpleadoParteOFCollection = (TList<LineaEmpleadoParteOF>)MakeCopyOf(this.LineaEmpleadoParteOFCollection, existingCopies);
			// Two properties can hold the same child type for different roles, as with the two
			// Transporte relations here. Each is copied separately, and the shared map keeps
			// entities that appear in both as one copy.
			copy.TransporteCollectionGetByIdResponsableCarga = (TList<Transporte>)MakeCopyOf(this.TransporteCollectionGetByIdResponsableCarga, existingCopies);
			copy.DiscusionCollection = (TList<Discusion>)MakeCopyOf(this.DiscusionCollection, existingCopies);
			copy.TransporteCollectionGetByIdResponsableDescarga = (TList<Transporte>)MakeCopyOf(this.TransporteCollectionGetByIdResponsableDescarga, existingCopies);
			copy.PedidosCompraCollectionGetByIdResponsableAprobacion = (TList<PedidosCompra>)MakeCopyOf(this.PedidosCompraCollectionGetByIdResponsableAprobacion, existingCopies);
			copy.LineaOTMCollectionGetByIdEmpleadoCreador = (TList<LineaOTM>)MakeCopyOf(this.LineaOTMCollectionGetByIdEmpleadoCreador, existingCopies);
			copy.LineaHistoricoEmpleadoContratoCollection = (TList<LineaHistoricoEmpleadoContrato>)MakeCopyOf(this.LineaHistoricoEmpleadoContratoCollection, existingCopies);
			copy.AuditoriaCollectionGetByIdEmpleadoAuditor = (TList<Auditoria>)MakeCopyOf(this.AuditoriaCollectionGetByIdEmpleadoAuditor, existingCopies);
			copy.EmpleadoNodoCollection = (TList<EmpleadoNodo>)MakeCopyOf(this.EmpleadoNodoCollection, existingCopies);
			copy.CheckListCollection = (TList<CheckList>)MakeCopyOf(this.CheckListCollection, existingCopies);
			copy.PedidosCollection = (TList<Pedidos>)MakeCopyOf(this.PedidosCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			copy.MuestraCollection = (TList<Muestra>)MakeCopyOf(this.MuestraCollection, existingCopies);
			copy.FormacionCollectionGetByIdResponsableEvaluacion = (TList<Formacion>)MakeCopyOf(this.FormacionCollectionGetByIdResponsableEvaluacion, existingCopies);
			copy.VisitaContactoCollection = (TList<VisitaContacto>)MakeCopyOf(this.VisitaContactoCollection, existingCopies);
			copy.SeguimientoCampanyaEmpresaCollection = (TList<SeguimientoCampanyaEmpresa>)MakeCopyOf(this.SeguimientoCampanyaEmpresaCollection, existingCopies);
			copy.FormacionCollectionGetByIdResponsableFormacion = (TList<Formacion>)MakeCopyOf(this.FormacionCollectionGetByIdResponsableFormacion, existingCopies);
			copy.RepresentantesCollection = (TList<Representantes>)MakeCopyOf(this.RepresentantesCollection, existingCopies);
			copy.LineaEmpleadoOFCollection = (TList<LineaEmpleadoOF>)MakeCopyOf(this.LineaEmpleadoOFCollection, existingCopies);
			copy.IncidenciaCollectionGetByIdResponsableAccionCorrectiva = (TList<Incidencia>)MakeCopyOf(this.IncidenciaCollectionGetByIdResponsableAccionCorrectiva, existingCopies);
			copy.ParteOTMCollection = (TList<ParteOTM>)MakeCopyOf(this.ParteOTMCollection, existingCopies);
			copy.OFCollection = (TList<OF>)MakeCopyOf(this.OFCollection, existingCopies);
			copy.PedidosCompraCollectionGetByIdResponsableAutorizacion = (TList<PedidosCompra>)MakeCopyOf(this.PedidosCompraCollectionGetByIdResponsableAutorizacion, existingCopies);
			copy.NotificacionesItemsCollection = (TList<NotificacionesItems>)MakeCopyOf(this.NotificacionesItemsCollection, existingCopies);
			copy.AuditoriaCollectionGetByIdResponsableAuditoria = (TList<Auditoria>)MakeCopyOf(this.AuditoriaCollectionGetByIdResponsableAuditoria, existingCopies);
			copy.LineaParteOTMCollection = (TList<LineaParteOTM>)MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
			copy.HijosEmpleadoCollection = (TList<HijosEmpleado>)MakeCopyOf(this.HijosEmpleadoCollection, existingCopies);
			copy.IncidenciaCollectionGetByReportadoPor = (TList<Incidencia>)MakeCopyOf(this.IncidenciaCollectionGetByReportadoPor, existingCopies);
			copy.LineaOTMCollectionGetByIdEmpleado = (TList<LineaOTM>)MakeCopyOf(this.LineaOTMCollectionGetByIdEmpleado, existingCopies);
			copy.AsistenteFormacionCollection = (TList<AsistenteFormacion>)MakeCopyOf(this.AsistenteFormacionCollection, existingCopies);
			copy.LineaNotificacionIncidenciaCollection = (TList<LineaNotificacionIncidencia>)MakeCopyOf(this.LineaNotificacionIncidenciaCollection, existingCopies);
			copy.FormacionCollectionGetByIdEmpleadoFormador = (TList<Formacion>)MakeCopyOf(this.FormacionCollectionGetByIdEmpleadoFormador, existingCopies);
			copy.LineaDesarrolloEmpleadoCollection = (TList<LineaDesarrolloEmpleado>)MakeCopyOf(this.LineaDesarrolloEmpleadoCollection, existingCopies);
			copy.OTMCollection = (TList<OTM>)MakeCopyOf(this.OTMCollection, existingCopies);
			copy.CalendarioCollection = (TList<Calendario>)MakeCopyOf(this.CalendarioCollection, existingCopies);
			copy.LineaAusenciaEmpleadoCollection = (TList<LineaAusenciaEmpleado>)MakeCopyOf(this.LineaAusenciaEmpleadoCollection, existingCopies);
			copy.ParteOFCollection = (TList<ParteOF>)MakeCopyOf(this.ParteOFCollection, existingCopies);
			copy.IncidenciaCollectionGetByIdResponsableIncidencia = (TList<Incidencia>)MakeCopyOf(this.IncidenciaCollectionGetByIdResponsableIncidencia, existingCopies);
			copy.ProcedimientoClienteCollection = (TList<ProcedimientoCliente>)MakeCopyOf(this.ProcedimientoClienteCollection, existingCopies);
			copy.TarifaCollection = (TList<Tarifa>)MakeCopyOf(this.TarifaCollection, existingCopies);
			copy.ComentarioDiscusionCollection = (TList<ComentarioDiscusion>)MakeCopyOf(this.ComentarioDiscusionCollection, existingCopies);
			copy.ContactosCollection = (TList<Contactos>)MakeCopyOf(this.ContactosCollection, existingCopies);
			copy.DepartamentosCollection = (TList<Departamentos>)MakeCopyOf(this.DepartamentosCollection, existingCopies);
			copy.FichajeCollection = (TList<Fichaje>)MakeCopyOf(this.FichajeCollection, existingCopies);
			copy.PlanFormacionCollection = (TList<PlanFormacion>)MakeCopyOf(this.PlanFormacionCollection, existingCopies);
			copy.LineaEPICollection = (TList<LineaEPI>)MakeCopyOf(this.LineaEPICollection, existingCopies);
			copy.PropuestaMejoraCollection = (TList<PropuestaMejora>)MakeCopyOf(this.PropuestaMejoraCollection, existingCopies);
			// The collections come after the scalar fields and the single relations, so children
			// that refer back to this employee find its copy already in the map.
			copy.ProyectoCollection = (TList<Proyecto>)MakeCopyOf(this.ProyectoCollection, existingCopies);

			// The source's state is applied last, after all the assignments, so the copy ends with
			// the same Added, Changed or Unchanged state as the source.
			copy.EntityState = this.EntityState;
			// Events are switched back on only once the copy is fully built.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="Empleados"/> object with the same data.
		/// </summary>
		/// <returns>A new <see cref="Empleados"/> object.</returns>
		public virtual Empleados Copy()
		{
			// This is the same as Clone() but typed as Empleados.
			return this.Copy(null);
		}

		#region IClonable Members
		
		/// <summary>
		/// Creates a new object with the same data.
		/// </summary>
		public object Clone()
		{
			// A fresh map is used, so related objects are shared only within this one copy.
			return this.Copy(null);
		}
		
		#endregion
		
		#region IClonableEx Members

		/// <summary>
		/// Creates a new object with the same data, reusing the existing copies.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// The caller's map is passed on, which lets a larger copy walk that reaches this
			// entity reuse copies it has already made.
			return this.Copy(existingCopies);
		}

		#endregion
		
		#region MakeCopyOf Methods
	
		/// <summary>
		///	Returns the passed ICloneable object's clone.
		/// </summary>
		/// <param name="x">Source object.</param>
		/// <returns>A new clone of the specified object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null maps to null, so optional relations can be passed without a check.
			if (x == null)
				return null;

			if (x is ICloneable)
			{
				// Plain ICloneable gives no way to pass a map, so anything this object refers to
				// is copied, or not, however its own Clone decides.
				return ((ICloneable)x).Clone();
			}
			else
			{
				// Any object that is not cloneable stops the copy with NotSupportedException
				// instead of being shared silently.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		///	Returns the passed ICloneable object's clone.
		/// </summary>
		/// <param name="x">Source object.</param>
		/// <param name="existingCopies">Existing copies of objects to prevent recursive copying.</param>
		/// <returns>A new clone of the specified object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is tried first so the shared map travels with the copy. Objects that
			// only implement ICloneable fall back to their own Clone and lose the map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		#endregion
		
		#endregion

		#region Deep Copy Method
		
		/// <summary>
		/// Creates a deep copy of Empleados object.
		/// </summary>
		/// <returns>A new <see cref="Empleados"/> object.</returns>
		public virtual Empleados DeepCopy()
		{
			// This is handed to EntityHelper, unlike Copy, which walks relations and collections
			// itself.
			return EntityHelper.Clone<Empleados>(this as Empleados);
		}

		#endregion
	
		#region Methods
			
		#region IsPropertyChanged()
		/// <summary>
		/// Determines whether the specified column has changes.
		/// </summary>
		/// <remarks>
		/// The internal original value is compared with the new one.
		/// </remarks>
		/// <returns>
		///	<c>true</c> if the column has changes; otherwise, <c>false</c>.
		/// </returns>			
		public bool IsPropertyChanged(EmpleadosColumn column)
		{
			// An entity with no accepted baseline reports every column as changed, because nothing
			// exists to compare against.
			if (_originalData == null)
				return true;
			// Each column is compared between the current data and the AcceptChanges snapshot. For
			// example, if Nombre went from "A" to "B" after the last AcceptChanges, the string
			// comparison gives true, and setting it back to "A" gives false again.
			switch (column)
			{
				case EmpleadosColumn.IdEmpleado:
					// For strings, `!=` compares contents, so a value equal to the original but
					// held in a different instance counts as unchanged.
					return entityData.IdEmpleado != _originalData.IdEmpleado;
				case EmpleadosColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
				case EmpleadosColumn.Apellidos:
					return entityData.Apellidos != _originalData.Apellidos;
				case EmpleadosColumn.RazonSocial:
					return entityData.RazonSocial != _originalData.RazonSocial;
				case EmpleadosColumn.CIFDNI:
					return entityData.CIFDNI != _originalData.CIFDNI;
				case EmpleadosColumn.IdDepartamento:
					return entityData.IdDepartamento != _originalData.IdDepartamento;
				case EmpleadosColumn.Sexo:
					return entityData.Sexo != _originalData.Sexo;
				case EmpleadosColumn.IdSeguridadSocial:
					return entityData.IdSeguridadSocial != _originalData.IdSeguridadSocial;
				case EmpleadosColumn.IdCategoriaProfesional:
					return entityData.IdCategoriaProfesional != _originalData.IdCategoriaProfesional;
				case EmpleadosColumn.FechaNacimiento:
					// Nullable.Equals treats two nulls as equal. A FechaNacimiento that was null
					// and is still null gives false, while null versus any date gives true.
					return System.Nullable.Equals(entityData.FechaNacimiento, _originalData.FechaNacimiento) != true;
				case EmpleadosColumn.IdSysObject:
					// This is the negation of `==`, so whether a column counts as changed depends
					// on how that property's type defines `==`.
					return Convert.ToBoolean(entityData.IdSysObject == _originalData.IdSysObject) != true;
				case EmpleadosColumn.IdProveedor:
					return entityData.IdProveedor != _originalData.IdProveedor;
				case EmpleadosColumn.IdCalendario:
					return System.Nullable.Equals(entityData.IdCalendario, _originalData.IdCalendario) != true;
				case EmpleadosColumn.EMail:
					return entityData.EMail != _originalData.EMail;
				case EmpleadosColumn.RequiereFichaje:
					return System.Nullable.Equals(entityData.RequiereFichaje, _originalData.RequiereFichaje) != true;
				case EmpleadosColumn.Direccion:
					return entityData.Direccion != _originalData.Direccion;
				case EmpleadosColumn.CodigoPostal:
					return entityData.CodigoPostal != _originalData.CodigoPostal;
				case EmpleadosColumn.Municipio:
					return entityData.Municipio != _originalData.Municipio;
				case EmpleadosColumn.Provincia:
					return entityData.Provincia != _originalData.Provincia;
				case EmpleadosColumn.IdPais:
					return entityData.IdPais != _originalData.IdPais;
				case EmpleadosColumn.Telefono:
					return entityData.Telefono != _originalData.Telefono;
				case EmpleadosColumn.FAX:
					return entityData.FAX != _originalData.FAX;
				case EmpleadosColumn.IdPuntoTrabajo:
					return entityData.IdPuntoTrabajo != _originalData.IdPuntoTrabajo;
				case EmpleadosColumn.IdMoneda:
					return entityData.IdMoneda != _originalData.IdMoneda;
				case EmpleadosColumn.Moneda:
					return entityData.Moneda != _originalData.Moneda;
				case EmpleadosColumn.FechaCosteHora:
					return System.Nullable.Equals(entityData.FechaCosteHora, _originalData.FechaCosteHora) != true;
				case EmpleadosColumn.TipoContrato:
					return System.Nullable.Equals(entityData.TipoContrato, _originalData.TipoContrato) != true;
				case EmpleadosColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				case EmpleadosColumn.IdTarifa:
					return System.Nullable.Equals(entityData.IdTarifa, _originalData.IdTarifa) != true;
				case EmpleadosColumn.Firma:
					return entityData.Firma != _originalData.Firma;
				case EmpleadosColumn.ImagenFirma:
					// As above, the result follows `==` for this property's type.
					return Convert.ToBoolean(entityData.ImagenFirma == _originalData.ImagenFirma) != true;
				case EmpleadosColumn.IdUsuario:
					return entityData.IdUsuario != _originalData.IdUsuario;
				case EmpleadosColumn.Movil:
					return entityData.Movil != _originalData.Movil;
				case EmpleadosColumn.EstadoCivil:
					return entityData.EstadoCivil != _originalData.EstadoCivil;
				case EmpleadosColumn.Hijos:
					return System.Nullable.Equals(entityData.Hijos, _originalData.Hijos) != true;
				case EmpleadosColumn.IdFichaje:
					return System.Nullable.Equals(entityData.IdFichaje, _originalData.IdFichaje) != true;
				case EmpleadosColumn.IdCargo:
					return entityData.IdCargo != _originalData.IdCargo;
				case EmpleadosColumn.ExtensionTelefono:
					return entityData.ExtensionTelefono != _originalData.ExtensionTelefono;
				case EmpleadosColumn.ExtensionTelefono2:
					return entityData.ExtensionTelefono2 != _originalData.ExtensionTelefono2;
				case EmpleadosColumn.PrecioHoraNormal:
					return entityData.PrecioHoraNormal != _originalData.PrecioHoraNormal;
				case EmpleadosColumn.PrecioHoraExtra:
					return entityData.PrecioHoraExtra != _originalData.PrecioHoraExtra;
				case EmpleadosColumn.PrecioHoraFestivo:
					return entityData.PrecioHoraFestivo != _originalData.PrecioHoraFestivo;
				case EmpleadosColumn.SituacionEmpleado:
					return Convert.ToBoolean(entityData.SituacionEmpleado == _originalData.SituacionEmpleado) != true;
				case EmpleadosColumn.IdTitulacion:
					return entityData.IdTitulacion != _originalData.IdTitulacion;
				case EmpleadosColumn.FormacionAcademica:
					return entityData.FormacionAcademica != _originalData.FormacionAcademica;
				case EmpleadosColumn.ExperienciaLaboral:
					return entityData.ExperienciaLaboral != _originalData.ExperienciaLaboral;
				case EmpleadosColumn.Idiomas:
					return entityData.Idiomas != _originalData.Idiomas;
				case EmpleadosColumn.OtrosRequisitos:
					return entityData.OtrosRequisitos != _originalData.OtrosRequisitos;
				case EmpleadosColumn.EmailPersonal:
					return entityData.EmailPersonal != _originalData.EmailPersonal;
				case EmpleadosColumn.Telefono2:
					return entityData.Telefono2 != _originalData.Telefono2;
				case EmpleadosColumn.IdCentroCoste:
					return System.Nullable.Equals(entityData.IdCentroCoste, _originalData.IdCentroCoste) != true;
				case EmpleadosColumn.Bloqueado:
					return Convert.ToBoolean(entityData.Bloqueado == _originalData.Bloqueado) != true;
				case EmpleadosColumn.Foto:
					return Convert.ToBoolean(entityData.Foto == _originalData.Foto) != true;
				case EmpleadosColumn.IdCentroTrabajo:
					return System.Nullable.Equals(entityData.IdCentroTrabajo, _originalData.IdCentroTrabajo) != true;
				case EmpleadosColumn.Discapacidad:
					return Convert.ToBoolean(entityData.Discapacidad == _originalData.Discapacidad) != true;
				case EmpleadosColumn.OtrosCursos:
					return entityData.OtrosCursos != _originalData.OtrosCursos;
				case EmpleadosColumn.Carnets:
					return entityData.Carnets != _originalData.Carnets;
				case EmpleadosColumn.RecursoPreventivo:
					return System.Nullable.Equals(entityData.RecursoPreventivo, _originalData.RecursoPreventivo) != true;
				case EmpleadosColumn.ComiteEmpresa:
					return System.Nullable.Equals(entityData.ComiteEmpresa, _originalData.ComiteEmpresa) != true;
				case EmpleadosColumn.DelegadoPrevencion:
					return System.Nullable.Equals(entityData.DelegadoPrevencion, _originalData.DelegadoPrevencion) != true;
				case EmpleadosColumn.Sindicato:
					return System.Nullable.Equals(entityData.Sindicato, _originalData.Sindicato) != true;
				case EmpleadosColumn.IdCliente:
					return entityData.IdCliente != _originalData.IdCliente;
				case EmpleadosColumn.IdTipoEmpleado:
					return System.Nullable.Equals(entityData.IdTipoEmpleado, _originalData.IdTipoEmpleado) != true;
			}//End switch by column.
			// A column value not handled by the switch is reported as unchanged.
			return false;
		}
		#endregion
						
		#endregion
	}//End of class
}//End of namespace

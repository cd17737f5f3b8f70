/*
 * Defines the abstract base of the Tabla entity. It keeps every column value, the EntityState and
 * the related collections in a nested TablaEntityData object, and its property setters raise
 * column events and move the entity from Unchanged to Changed. Copies of that data object work as
 * snapshots: BeginEdit takes a backup for an IEditableObject transaction, and AcceptChanges takes
 * the OriginalData baseline that CancelChanges, IsPropertyChanged, HasDataChanged and
 * GetOriginalEntity read. Copy and MakeCopyOf make deep copies that share one dictionary of
 * already-copied objects, so a related object reached twice is copied once. Value equality,
 * hashing, validation rules and a tracking key are built from the same column values.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a <see cref="Tabla"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TablaBase : EntityBase, ITabla, IEntityId<TablaKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region TablaEntityData class
			
		/// <summary>
		/// Holds all property data.	
		/// Hide it from users, while enabling binary serialization.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class TablaEntityData: ICloneable, ICloneableEx
		{
			/// <summary>
			/// New data objects start as Added, so an entity built with the default constructor
			/// counts as new until something else sets its state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// The state is held here rather than on the entity, so swapping the whole data object
			/// (CancelEdit, CancelChanges) also swaps the state back.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get
				{
					return this.currentEntityState;
				}
				set
				{
					this.currentEntityState = value;
				}
			}
			
			/// <summary>
			/// IdTabla
			/// </summary>
			public int IdTabla;
			
			/// <summary>
			/// OriginalIdTabla
			/// </summary>
			public int OriginalIdTabla;
			
			/// <summary>
			/// Tabla
			/// </summary>
			public string Tabla = string.Empty;
			
			/// <summary>
			/// Descripcion
			/// </summary>
			public string Descripcion = string.Empty;
			
			/// <summary>
			/// CampoPorDefecto
			/// </summary>
			public string CampoPorDefecto = null;
			
			/// <summary>
			/// ListaCamposPorDefecto
			/// </summary>
			public string ListaCamposPorDefecto = null;
			
			/// <summary>
			/// IdModulo
			/// </summary>
			public int? IdModulo = null;
			
			/// <summary>
			/// Version
			/// </summary>
			public string Version = string.Empty;
			
			/// <summary>
			/// IdSysStamp
			/// </summary>
			public byte[] IdSysStamp = new byte[]{};
			
			/// <summary>
			/// AdmiteIncidencias
			/// </summary>
			public bool AdmiteIncidencias = false;
			
			/// <summary>
			/// Nombre
			/// </summary>
			public string Nombre = null;
			
			/// <summary>
			/// IdFormulario
			/// </summary>
			public string IdFormulario = null;
			
			/// <summary>
			/// EsPersonalizado
			/// </summary>
			public bool EsPersonalizado = false;
			
			/// <summary>
			/// Each backing list stays null until its property getter is first read or a list is
			/// assigned, which lets Clone tell a list that was never touched from one that is
			/// merely empty.
			/// </summary>
			private TList<Discusion> _discusionIdTabla;
			private TList<PlantillaIncidencia> _plantillaIncidenciaIdTabla;
			private TList<Relacion> _relacionIdTablaForaneaGetByIdTabla;
			private TList<PropiedadTabla> _propiedadTablaIdTabla;
			private TList<CosteProyecto> _costeProyectoIdTabla;
			private TList<LineaCosteIncidencia> _lineaCosteIncidenciaIdTabla;
			private TList<CentrosProductivos> idSysCentroProductivoCentrosProductivosCollectionFromTraspasoTablasCentroProductivo;
			private TList<ObjetoNoConformidad> _objetoNoConformidadIdTabla;
			private TList<Comisionista> _comisionistaIdTabla2GetByIdTabla;
			private TList<NotificacionesItems> _notificacionesItemsIdTabla;
			private TList<PersonalizacionTabla> _personalizacionTablaIdTabla;
			private TList<SilosAlternativos> _silosAlternativosIdTabla;
			private TList<Palet> _paletIdTabla;
			private TList<MuestraCalidad> _muestraCalidadIdTabla;
			private TList<CentroCosteDocumento> _centroCosteDocumentoIdTabla;
			private TList<AuditSchema> _auditSchemaIdTabla;
			private TList<ItemsDelegacion> _itemsDelegacionIdTabla;
			private TList<Indice> _indiceIdTabla;
			private TList<LineaPlantillaIncidencia> _lineaPlantillaIncidenciaIdTabla;
			private TList<RepresentanteDocumento> _representanteDocumentoIdTabla;
			private TList<TablaGrupoPropiedades> _tablaGrupoPropiedadesIdTabla;
			private TList<GrupoPropiedades> idGrupoPropiedadesGrupoPropiedadesCollectionFromTablaGrupoPropiedades;
			private TList<SyncMaster> _syncMasterIdTabla;
			private TList<Comisionista> _comisionistaIdTabla2GetByIdTabla2;
			private TList<TraspasoTablasCentroProductivo> _traspasoTablasCentroProductivoIdTabla;
			private TList<Images> _imagesIdTabla;
			private TList<LineaIncidencia> _lineaIncidenciaIdTabla;
			private TList<LineaTabla> _lineaTablaIdTabla;
			private TList<Relacion> _relacionIdTablaForaneaGetByIdTablaForanea;
		
			/// <summary>
			/// Clone this instance.
			/// </summary>
			public object Clone()
			{	
				// Shallow for columns and deep for relations: values are copied as they are, while
				// the navigation object and each related list are copied through MakeCopyOf
				// without a shared copy dictionary. BeginEdit, AcceptChanges and CancelChanges
				// take their snapshots with this overload.
				TablaEntityData _tmp = new TablaEntityData();
				_tmp.IdTabla = this.IdTabla;
				_tmp.OriginalIdTabla = this.OriginalIdTabla;
				_tmp.Tabla = this.Tabla;
				_tmp.Descripcion = this.Descripcion;
				_tmp.CampoPorDefecto = this.CampoPorDefecto;
				_tmp.ListaCamposPorDefecto = this.ListaCamposPorDefecto;
				_tmp.IdModulo = this.IdModulo;
				_tmp.Version = this.Version;
				// Assigning the array copies only the reference, so the clone and the source share
				// one IdSysStamp byte array until one of them is given a new array.
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.AdmiteIncidencias = this.AdmiteIncidencias;
				_tmp.Nombre = this.Nombre;
				_tmp.IdFormulario = this.IdFormulario;
				_tmp.EsPersonalizado = this.EsPersonalizado;
				// These checks read the private fields, not the lazy getters, so cloning never
				// creates an empty list on the source. For example, if _paletIdTabla is null the
				// clone's PaletCollection is not assigned and also starts null.
				if(this.IdFormularioSource != null)
					_tmp.IdFormularioSource = TablaBase.MakeCopyOf(this.IdFormularioSource) as Formularios;
				if(this._discusionIdTabla != null)
					_tmp.DiscusionCollection = (TList<Discusion>)TablaBase.MakeCopyOf(this.DiscusionCollection);
				if(this._plantillaIncidenciaIdTabla != null)
					_tmp.PlantillaIncidenciaCollection = (TList<PlantillaIncidencia>)TablaBase.MakeCopyOf(this.PlantillaIncidenciaCollection);
				if(this._relacionIdTablaForaneaGetByIdTabla != null)
					_tmp.RelacionCollectionGetByIdTabla = (TList<Relacion>)TablaBase.MakeCopyOf(this.RelacionCollectionGetByIdTabla);
				if(this._propiedadTablaIdTabla != null)
					_tmp.PropiedadTablaCollection = (TList<PropiedadTabla>)TablaBase.MakeCopyOf(this.PropiedadTablaCollection);
				if(this._costeProyectoIdTabla != null)
					_tmp.CosteProyectoCollection = (TList<CosteProyecto>)TablaBase.MakeCopyOf(this.CosteProyectoCollection);
				if(this._lineaCosteIncidenciaIdTabla != null)
					_tmp.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>)TablaBase.MakeCopyOf(this.LineaCosteIncidenciaCollection);
				if(this.idSysCentroProductivoCentrosProductivosCollectionFromTraspasoTablasCentroProductivo != null)
					_tmp.IdSysCentroProductivoCentrosProductivosCollection_From_TraspasoTablasCentroProductivo = (TList<CentrosProductivos>)TablaBase.MakeCopyOf(this.IdSysCentroProductivoCentrosProductivosCollection_From_TraspasoTablasCentroProductivo);
				if(this._objetoNoConformidadIdTabla != null)
					_tmp.ObjetoNoConformidadCollection = (TList<ObjetoNoConformidad>)TablaBase.MakeCopyOf(this.ObjetoNoConformidadCollection);
				if(this._comisionistaIdTabla2GetByIdTabla != null)
					_tmp.ComisionistaCollectionGetByIdTabla = (TList<Comisionista>)TablaBase.MakeCopyOf(this.ComisionistaCollectionGetByIdTabla);
				if(this._notificacionesItemsIdTabla != null)
					_tmp.NotificacionesItemsCollection = (TList<NotificacionesItems>)TablaBase.MakeCopyOf(this.NotificacionesItemsCollection);
				if(this._personalizacionTablaIdTabla != null)
					_tmp.PersonalizacionTablaCollection = (TList<PersonalizacionTabla>)TablaBase.MakeCopyOf(this.PersonalizacionTablaCollection);
				if(this._silosAlternativosIdTabla != null)
					_tmp.SilosAlternativosCollection = (TList<SilosAlternativos>)TablaBase.MakeCopyOf(this.SilosAlternativosCollection);
				if(this._paletIdTabla != null)
					_tmp.PaletCollection = (TList<Palet>)TablaBase.MakeCopyOf(this.PaletCollection);
				if(this._muestraCalidadIdTabla != null)
					_tmp.MuestraCalidadCollection = (TList<MuestraCalidad>)TablaBase.MakeCopyOf(this.MuestraCalidadCollection);
				if(this._centroCosteDocumentoIdTabla != null)
					_tmp.CentroCosteDocumentoCollection = (TList<CentroCosteDocumento>)TablaBase.MakeCopyOf(this.CentroCosteDocumentoCollection);
				if(this._auditSchemaIdTabla != null)
					_tmp.AuditSchemaCollection = (TList<AuditSchema>)TablaBase.MakeCopyOf(this.AuditSchemaCollection);
				if(this._itemsDelegacionIdTabla != null)
					_tmp.ItemsDelegacionCollection = (TList<ItemsDelegacion>)TablaBase.MakeCopyOf(this.ItemsDelegacionCollection);
				if(this._indiceIdTabla != null)
					_tmp.IndiceCollection = (TList<Indice>)TablaBase.MakeCopyOf(this.IndiceCollection);
				if(this._lineaPlantillaIncidenciaIdTabla != null)
					_tmp.LineaPlantillaIncidenciaCollection = (TList<LineaPlantillaIncidencia>)TablaBase.MakeCopyOf(this.LineaPlantillaIncidenciaCollection);
				if(this._representanteDocumentoIdTabla != null)
					_tmp.RepresentanteDocumentoCollection = (TList<RepresentanteDocumento>)TablaBase.MakeCopyOf(this.RepresentanteDocumentoCollection);
				if(this._tablaGrupoPropiedadesIdTabla != null)
					_tmp.TablaGrupoPropiedadesCollection = (TList<TablaGrupoPropiedades>)TablaBase.MakeCopyOf(this.TablaGrupoPropiedadesCollection);
				if(this.idGrupoPropiedadesGrupoPropiedadesCollectionFromTablaGrupoPropiedades != null)
					_tmp.IdGrupoPropiedadesGrupoPropiedadesCollection_From_TablaGrupoPropiedades = (TList<GrupoPropiedades>)TablaBase.MakeCopyOf(this.IdGrupoPropiedadesGrupoPropiedadesCollection_From_TablaGrupoPropiedades);
				if(this._syncMasterIdTabla != null)
					_tmp.SyncMasterCollection = (TList<SyncMaster>)TablaBase.MakeCopyOf(this.SyncMasterCollection);
				if(this._comisionistaIdTabla2GetByIdTabla2 != null)
					_tmp.ComisionistaCollectionGetByIdTabla2 = (TList<Comisionista>)TablaBase.MakeCopyOf(this.ComisionistaCollectionGetByIdTabla2);
				if(this._traspasoTablasCentroProductivoIdTabla != null)
					_tmp.TraspasoTablasCentroProductivoCollection = (TList<TraspasoTablasCentroProductivo>)TablaBase.MakeCopyOf(this.TraspasoTablasCentroProductivoCollection);
				if(this._imagesIdTabla != null)
					_tmp.ImagesCollection = (TList<Images>)TablaBase.MakeCopyOf(this.ImagesCollection);
				if(this._lineaIncidenciaIdTabla != null)
					_tmp.LineaIncidenciaCollection = (TList<LineaIncidencia>)TablaBase.MakeCopyOf(this.LineaIncidenciaCollection);
				if(this._lineaTablaIdTabla != null)
					_tmp.LineaTablaCollection = (TList<LineaTabla>)TablaBase.MakeCopyOf(this.LineaTablaCollection);
				if(this._relacionIdTablaForaneaGetByIdTablaForanea != null)
					_tmp.RelacionCollectionGetByIdTablaForanea = (TList<Relacion>)TablaBase.MakeCopyOf(this.RelacionCollectionGetByIdTablaForanea);
				// The state is copied last so that the clone reports the same Added, Unchanged or
				// Changed state as the source.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// This is the overload used by the entity's deep Copy. The dictionary maps each source
			/// object to its copy, so an object reached through more than one path is copied only
			/// once.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{	
				// A null dictionary is replaced by an empty Hashtable, so callers may start a copy
				// without supplying one.
				if(existingCopies == null) 
					existingCopies = new Hashtable();

				TablaEntityData _tmp = new TablaEntityData();
				_tmp.IdTabla = this.IdTabla;
				_tmp.OriginalIdTabla = this.OriginalIdTabla;
				_tmp.Tabla = this.Tabla;
				_tmp.Descripcion = this.Descripcion;
				_tmp.CampoPorDefecto = this.CampoPorDefecto;
				_tmp.ListaCamposPorDefecto = this.ListaCamposPorDefecto;
				_tmp.IdModulo = this.IdModulo;
				_tmp.Version = this.Version;
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.AdmiteIncidencias = this.AdmiteIncidencias;
				_tmp.Nombre = this.Nombre;
				_tmp.IdFormulario = this.IdFormulario;
				_tmp.EsPersonalizado = this.EsPersonalizado;
				// An existing copy of the navigation object is reused when the dictionary has one.
				// Otherwise MakeCopyOf copies it, and a null source gives null.
				if(this.IdFormularioSource != null && existingCopies.Contains(this.IdFormularioSource))
					_tmp.IdFormularioSource = existingCopies[this.IdFormularioSource] as Formularios;
				else
					_tmp.IdFormularioSource = TablaBase.MakeCopyOf(this.IdFormularioSource, existingCopies) as Formularios;
				// Unlike the parameterless Clone, these lines go through the lazy getters, so
				// every list on the source becomes non-null as a side effect and the clone always
				// gets a list, empty or not.
				_tmp.DiscusionCollection = (TList<Discusion>)TablaBase.MakeCopyOf(this.DiscusionCollection, existingCopies);
				_tmp.PlantillaIncidenciaCollection = (TList<PlantillaIncidencia>)TablaBase.MakeCopyOf(this.PlantillaIncidenciaCollection, existingCopies);
				_tmp.RelacionCollectionGetByIdTabla = (TList<Relacion>)TablaBase.MakeCopyOf(this.RelacionCollectionGetByIdTabla, existingCopies);
				_tmp.PropiedadTablaCollection = (TList<PropiedadTabla>)TablaBase.MakeCopyOf(this.PropiedadTablaCollection, existingCopies);
				_tmp.CosteProyectoCollection = (TList<CosteProyecto>)TablaBase.MakeCopyOf(this.CosteProyectoCollection, existingCopies);
				_tmp.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>)TablaBase.MakeCopyOf(this.LineaCosteIncidenciaCollection, existingCopies);
				_tmp.IdSysCentroProductivoCentrosProductivosCollection_From_TraspasoTablasCentroProductivo = (TList<CentrosProductivos>)TablaBase.MakeCopyOf(this.IdSysCentroProductivoCentrosProductivosCollection_From_TraspasoTablasCentroProductivo, existingCopies);
				_tmp.ObjetoNoConformidadCollection = (TList<ObjetoNoConformidad>)TablaBase.MakeCopyOf(this.ObjetoNoConformidadCollection, existingCopies);
				_tmp.ComisionistaCollectionGetByIdTabla = (TList<Comisionista>)TablaBase.MakeCopyOf(this.ComisionistaCollectionGetByIdTabla, existingCopies);
				_tmp.NotificacionesItemsCollection = (TList<NotificacionesItems>)TablaBase.MakeCopyOf(this.NotificacionesItemsCollection, existingCopies);
				_tmp.PersonalizacionTablaCollection = (TList<PersonalizacionTabla>)TablaBase.MakeCopyOf(this.PersonalizacionTablaCollection, existingCopies);
				_tmp.SilosAlternativosCollection = (TList<SilosAlternativos>)TablaBase.MakeCopyOf(this.SilosAlternativosCollection, existingCopies);
				_tmp.PaletCollection = (TList<Palet>)TablaBase.MakeCopyOf(this.PaletCollection, existingCopies);
				_tmp.MuestraCalidadCollection = (TList<MuestraCalidad>)TablaBase.MakeCopyOf(this.MuestraCalidadCollection, existingCopies);
				_tmp.CentroCosteDocumentoCollection = (TList<CentroCosteDocumento>)TablaBase.MakeCopyOf(this.CentroCosteDocumentoCollection, existingCopies);
				_tmp.AuditSchemaCollection = (TList<AuditSchema>)TablaBase.MakeCopyOf(this.AuditSchemaCollection, existingCopies);
				_tmp.ItemsDelegacionCollection = (TList<ItemsDelegacion>)TablaBase.MakeCopyOf(this.ItemsDelegacionCollection, existingCopies);
				_tmp.IndiceCollection = (TList<Indice>)TablaBase.MakeCopyOf(this.IndiceCollection, existingCopies);
				_tmp.LineaPlantillaIncidenciaCollection = (TList<LineaPlantillaIncidencia>)TablaBase.MakeCopyOf(this.LineaPlantillaIncidenciaCollection, existingCopies);
				_tmp.RepresentanteDocumentoCollection = (TList<RepresentanteDocumento>)TablaBase.MakeCopyOf(this.RepresentanteDocumentoCollection, existingCopies);
				_tmp.TablaGrupoPropiedadesCollection = (TList<TablaGrupoPropiedades>)TablaBase.MakeCopyOf(this.TablaGrupoPropiedadesCollection, existingCopies);
				_tmp.IdGrupoPropiedadesGrupoPropiedadesCollection_From_TablaGrupoPropiedades = (TList<GrupoPropiedades>)TablaBase.MakeCopyOf(this.IdGrupoPropiedadesGrupoPropiedadesCollection_From_TablaGrupoPropiedades, existingCopies);
				_tmp.SyncMasterCollection = (TList<SyncMaster>)TablaBase.MakeCopyOf(this.SyncMasterCollection, existingCopies);
				_tmp.ComisionistaCollectionGetByIdTabla2 = (TList<Comisionista>)TablaBase.MakeCopyOf(this.ComisionistaCollectionGetByIdTabla2, existingCopies);
				_tmp.TraspasoTablasCentroProductivoCollection = (TList<TraspasoTablasCentroProductivo>)TablaBase.MakeCopyOf(this.TraspasoTablasCentroProductivoCollection, existingCopies);
				_tmp.ImagesCollection = (TList<Images>)TablaBase.MakeCopyOf(this.ImagesCollection, existingCopies);
				_tmp.LineaIncidenciaCollection = (TList<LineaIncidencia>)TablaBase.MakeCopyOf(this.LineaIncidenciaCollection, existingCopies);
				_tmp.LineaTablaCollection = (TList<LineaTabla>)TablaBase.MakeCopyOf(this.LineaTablaCollection, existingCopies);
				_tmp.RelacionCollectionGetByIdTablaForanea = (TList<Relacion>)TablaBase.MakeCopyOf(this.RelacionCollectionGetByIdTablaForanea, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			/// <summary>
			/// A plain stored reference: setting it raises no events and does not change
			/// EntityState.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Formularios IdFormularioSource
			{
				get
				{
					return this._idFormularioSource;
				}			
				set
				{
					this._idFormularioSource = value;
				}
			}
			private Formularios _idFormularioSource = null;
			/// <summary>
			/// Lazy getter: the first read creates and keeps an empty list, so callers can add
			/// items without a null check. Every collection property below follows the same
			/// pattern.
			/// </summary>
			public TList<Discusion> DiscusionCollection
			{
				get
				{
					if(this._discusionIdTabla == null)
					{
						this._discusionIdTabla = new TList<Discusion>();
					}
					return this._discusionIdTabla;
				}
				// Assigning null is accepted; the next read then replaces it with a new empty
				// list, and the previous contents are not kept.
				set
				{
					this._discusionIdTabla = value;		 	
				}
			}	
			public TList<PlantillaIncidencia> PlantillaIncidenciaCollection
			{
				get
				{
					if(this._plantillaIncidenciaIdTabla == null)
					{
						this._plantillaIncidenciaIdTabla = new TList<PlantillaIncidencia>();
					}
					return this._plantillaIncidenciaIdTabla;
				}
				set
				{
					this._plantillaIncidenciaIdTabla = value;		 	
				}
			}	
			/// <summary>
			/// Two separate Relacion lists exist, this one and
			/// RelacionCollectionGetByIdTablaForanea further down, each with its own backing field,
			/// so items added to one do not appear in the other.
			/// </summary>
			public TList<Relacion> RelacionCollectionGetByIdTabla
			{
				get
				{
					if(this._relacionIdTablaForaneaGetByIdTabla == null)
					{
						this._relacionIdTablaForaneaGetByIdTabla = new TList<Relacion>();
					}
					return this._relacionIdTablaForaneaGetByIdTabla;
				}
				set
				{
					this._relacionIdTablaForaneaGetByIdTabla = value;		 	
				}
			}	
			public TList<PropiedadTabla> PropiedadTablaCollection
			{
				get
				{
					if(this._propiedadTablaIdTabla == null)
					{
						this._propiedadTablaIdTabla = new TList<PropiedadTabla>();
					}
					return this._propiedadTablaIdTabla;
				}
				set
				{
					this._propiedadTablaIdTabla = value;		 	
				}
			}	
			public TList<CosteProyecto> CosteProyectoCollection
			{
				get
				{
					if(this._costeProyectoIdTabla == null)
					{
						this._costeProyectoIdTabla = new TList<CosteProyecto>();
					}
					return this._costeProyectoIdTabla;
				}
				set
				{
					this._costeProyectoIdTabla = value;		 	
				}
			}	
			public TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
			{
				get
				{
					if(this._lineaCosteIncidenciaIdTabla == null)
					{
						this._lineaCosteIncidenciaIdTabla = new TList<LineaCosteIncidencia>();
					}
					return this._lineaCosteIncidenciaIdTabla;
				}
				set
				{
					this._lineaCosteIncidenciaIdTabla = value;		 	
				}
			}	
			public TList<CentrosProductivos> IdSysCentroProductivoCentrosProductivosCollection_From_TraspasoTablasCentroProductivo
			{
				get
				{
					if(this.idSysCentroProductivoCentrosProductivosCollectionFromTraspasoTablasCentroProductivo == null)
					{
						this.idSysCentroProductivoCentrosProductivosCollectionFromTraspasoTablasCentroProductivo = new TList<CentrosProductivos>();
					}
					return this.idSysCentroProductivoCentrosProductivosCollectionFromTraspasoTablasCentroProductivo;
				}
				set
				{
					this.idSysCentroProductivoCentrosProductivosCollectionFromTraspasoTablasCentroProductivo = value;		 	
				}
			}	
			public TList<ObjetoNoConformidad> ObjetoNoConformidadCollection
			{
				get
				{
					if(this._objetoNoConformidadIdTabla == null)
					{
						this._objetoNoConformidadIdTabla = new TList<ObjetoNoConformidad>();
					}
					return this._objetoNoConformidadIdTabla;
				}
				set
				{
					this._objetoNoConformidadIdTabla = value;		 	
				}
			}	
			/// <summary>
			/// Two separate Comisionista lists also exist, this one and
			/// ComisionistaCollectionGetByIdTabla2; they are cloned and copied independently.
			/// </summary>
			public TList<Comisionista> ComisionistaCollectionGetByIdTabla
			{
				get
				{
					if(this._comisionistaIdTabla2GetByIdTabla == null)
					{
						this._comisionistaIdTabla2GetByIdTabla = new TList<Comisionista>();
					}
					return this._comisionistaIdTabla2GetByIdTabla;
				}
				set
				{
					this._comisionistaIdTabla2GetByIdTabla = value;		 	
				}
			}	
			public TList<NotificacionesItems> NotificacionesItemsCollection
			{
				get
				{
					if(this._notificacionesItemsIdTabla == null)
					{
						this._notificacionesItemsIdTabla = new TList<NotificacionesItems>();
					}
					return this._notificacionesItemsIdTabla;
				}
				set
				{
					this._notificacionesItemsIdTabla = value;		 	
				}
			}	
			public TList<PersonalizacionTabla> PersonalizacionTablaCollection
			{
				get
				{
					if(this._personalizacionTablaIdTabla == null)
					{
						this._personalizacionTablaIdTabla = new TList<PersonalizacionTabla>();
					}
					return this._personalizacionTablaIdTabla;
				}
				set
				{
					this._personalizacionTablaIdTabla = value;		 	
				}
			}	
			public TList<SilosAlternativos> SilosAlternativosCollection
			{
				get
				{
					if(this._silosAlternativosIdTabla == null)
					{
						this._silosAlternativosIdTabla = new TList<SilosAlternativos>();
					}
					return this._silosAlternativosIdTabla;
				}
				set
				{
					this._silosAlternativosIdTabla = value;		 	
				}
			}	
			public TList<Palet> PaletCollection
			{
				get
				{
					if(this._paletIdTabla == null)
					{
						this._paletIdTabla = new TList<Palet>();
					}
					return this._paletIdTabla;
				}
				set
				{
					this._paletIdTabla = value;		 	
				}
			}	
			public TList<MuestraCalidad> MuestraCalidadCollection
			{
				get
				{
					if(this._muestraCalidadIdTabla == null)
					{
						this._muestraCalidadIdTabla = new TList<MuestraCalidad>();
					}
					return this._muestraCalidadIdTabla;
				}
				set
				{
					this._muestraCalidadIdTabla = value;		 	
				}
			}	
			public TList<CentroCosteDocumento> CentroCosteDocumentoCollection
			{
				get
				{
					if(this._centroCosteDocumentoIdTabla == null)
					{
						this._centroCosteDocumentoIdTabla = new TList<CentroCosteDocumento>();
					}
					return this._centroCosteDocumentoIdTabla;
				}
				set
				{
					this._centroCosteDocumentoIdTabla = value;		 	
				}
			}	
			public TList<AuditSchema> AuditSchemaCollection
			{
				get
				{
					if(this._auditSchemaIdTabla == null)
					{
						this._auditSchemaIdTabla = new TList<AuditSchema>();
					}
					return this._auditSchemaIdTabla;
				}
				set
				{
					this._auditSchemaIdTabla = value;		 	
				}
			}	
			public TList<ItemsDelegacion> ItemsDelegacionCollection
			{
				get
				{
					if(this._itemsDelegacionIdTabla == null)
					{
						this._itemsDelegacionIdTabla = new TList<ItemsDelegacion>();
					}
					return this._itemsDelegacionIdTabla;
				}
				set
				{
					this._itemsDelegacionIdTabla = value;		 	
				}
			}	
			public TList<Indice> IndiceCollection
			{
				get
				{
					if(this._indiceIdTabla == null)
					{
						this._indiceIdTabla = new TList<Indice>();
					}
					return this._indiceIdTabla;
				}
				set
				{
					this._indiceIdTabla = value;		 	
				}
			}	
			public TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollection
			{
				get
				{
					if(this._lineaPlantillaIncidenciaIdTabla == null)
					{
						this._lineaPlantillaIncidenciaIdTabla = new TList<LineaPlantillaIncidencia>();
					}
					return this._lineaPlantillaIncidenciaIdTabla;
				}
				set
				{
					this._lineaPlantillaIncidenciaIdTabla = value;		 	
				}
			}	
			public TList<RepresentanteDocumento> RepresentanteDocumentoCollection
			{
				get
				{
					if(this._representanteDocumentoIdTabla == null)
					{
						this._representanteDocumentoIdTabla = new TList<RepresentanteDocumento>();
					}
					return this._representanteDocumentoIdTabla;
				}
				set
				{
					this._representanteDocumentoIdTabla = value;		 	
				}
			}	
			public TList<TablaGrupoPropiedades> TablaGrupoPropiedadesCollection
			{
				get
				{
					if(this._tablaGrupoPropiedadesIdTabla == null)
					{
						this._tablaGrupoPropiedadesIdTabla = new TList<TablaGrupoPropiedades>();
					}
					return this._tablaGrupoPropiedadesIdTabla;
				}
				set
				{
					this._tablaGrupoPropiedadesIdTabla = value;		 	
				}
			}	
			public TList<GrupoPropiedades> IdGrupoPropiedadesGrupoPropiedadesCollection_From_TablaGrupoPropiedades
			{
				get
				{
					if(this.idGrupoPropiedadesGrupoPropiedadesCollectionFromTablaGrupoPropiedades == null)
					{
						this.idGrupoPropiedadesGrupoPropiedadesCollectionFromTablaGrupoPropiedades = new TList<GrupoPropiedades>();
					}
					return this.idGrupoPropiedadesGrupoPropiedadesCollectionFromTablaGrupoPropiedades;
				}
				set
				{
					this.idGrupoPropiedadesGrupoPropiedadesCollectionFromTablaGrupoPropiedades = value;		 	
				}
			}	
			public TList<SyncMaster> SyncMasterCollection
			{
				get
				{
					if(this._syncMasterIdTabla == null)
					{
						this._syncMasterIdTabla = new TList<SyncMaster>();
					}
					return this._syncMasterIdTabla;
				}
				set
				{
					this._syncMasterIdTabla = value;		 	
				}
			}	
			public TList<Comisionista> ComisionistaCollectionGetByIdTabla2
			{
				get
				{
					if(this._comisionistaIdTabla2GetByIdTabla2 == null)
					{
						this._comisionistaIdTabla2GetByIdTabla2 = new TList<Comisionista>();
					}
					return this._comisionistaIdTabla2GetByIdTabla2;
				}
				set
				{
					this._comisionistaIdTabla2GetByIdTabla2 = value;		 	
				}
			}	
			public TList<TraspasoTablasCentroProductivo> TraspasoTablasCentroProductivoCollection
			{
				get
				{
					if(this._traspasoTablasCentroProductivoIdTabla == null)
					{
						this._traspasoTablasCentroProductivoIdTabla = new TList<TraspasoTablasCentroProductivo>();
					}
					return this._traspasoTablasCentroProductivoIdTabla;
				}
				set
				{
					this._traspasoTablasCentroProductivoIdTabla = value;		 	
				}
			}	
			public TList<Images> ImagesCollection
			{
				get
				{
					if(this._imagesIdTabla == null)
					{
						this._imagesIdTabla = new TList<Images>();
					}
					return this._imagesIdTabla;
				}
				set
				{
					this._imagesIdTabla = value;		 	
				}
			}	
			public TList<LineaIncidencia> LineaIncidenciaCollection
			{
				get
				{
					if(this._lineaIncidenciaIdTabla == null)
					{
						this._lineaIncidenciaIdTabla = new TList<LineaIncidencia>();
					}
					return this._lineaIncidenciaIdTabla;
				}
				set
				{
					this._lineaIncidenciaIdTabla = value;		 	
				}
			}	
			public TList<LineaTabla> LineaTablaCollection
			{
				get
				{
					if(this._lineaTablaIdTabla == null)
					{
						this._lineaTablaIdTabla = new TList<LineaTabla>();
					}
					return this._lineaTablaIdTabla;
				}
				set
				{
					this._lineaTablaIdTabla = value;		 	
				}
			}	
			public TList<Relacion> RelacionCollectionGetByIdTablaForanea
			{
				get
				{
					if(this._relacionIdTablaForaneaGetByIdTablaForanea == null)
					{
						this._relacionIdTablaForaneaGetByIdTablaForanea = new TList<Relacion>();
					}
					return this._relacionIdTablaForaneaGetByIdTablaForanea;
				}
				set
				{
					this._relacionIdTablaForaneaGetByIdTablaForanea = value;		 	
				}
			}	
		} // End TablaEntityData class
		#endregion
		
		#region Private Members
		/// <summary>
		/// Live values behind every public property. It is replaced wholesale by CancelEdit and
		/// CancelChanges, so code that keeps a reference to the old object will not see later
		/// edits.
		/// </summary>
		private TablaBase.TablaEntityData entityData;
		/// <summary>
		/// Baseline taken by AcceptChanges. While it is null, IsPropertyChanged and HasDataChanged
		/// report a change and GetOriginalEntity falls back to a copy of the current entity.
		/// </summary>
		private TablaBase.TablaEntityData _originalData;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="TablaBase"/> instance.
		/// </summary>
		public TablaBase()
		{		
			// Starts from default data (state Added, empty strings, empty stamp) with no edit
			// backup.
			this.entityData = new TablaBase.TablaEntityData();
			this.backupData = null;
		}
		
				
		/// <summary>
		/// Creates a new <see cref="TablaBase"/> instance.
		/// </summary>
		public TablaBase(int _idTabla, string _tabla, string _descripcion, string _campoPorDefecto, string _listaCamposPorDefecto, int? _idModulo, string _version, bool _admiteIncidencias, string _nombre, string _idFormulario, bool _esPersonalizado)
		{		
			// The data object must exist before the property setters below run, because each
			// setter reads and writes entityData.
			this.entityData = new TablaBase.TablaEntityData();
			this.backupData = null;
			
			// Values go through the setters, so an equal value is skipped. For example, _idTabla
			// of 0 matches the default 0, so the setter returns at once and EntityId is not
			// touched. The state stays Added, because setters only move Unchanged to Changed.
			this.IdTabla = _idTabla;
			this.Tabla = _tabla;
			this.Descripcion = _descripcion;
			this.CampoPorDefecto = _campoPorDefecto;
			this.ListaCamposPorDefecto = _listaCamposPorDefecto;
			this.IdModulo = _idModulo;
			this.Version = _version;
			this.AdmiteIncidencias = _admiteIncidencias;
			this.Nombre = _nombre;
			this.IdFormulario = _idFormulario;
			this.EsPersonalizado = _esPersonalizado;
		}

		/// <summary>
		/// Static factory that builds a Tabla through its default constructor and the setters.
		/// IdSysStamp, OriginalIdTabla and the related collections are not parameters, so they keep
		/// their defaults.
		/// </summary>
		public static Tabla CreateTabla(int _idTabla, string _tabla, string _descripcion, string _campoPorDefecto, string _listaCamposPorDefecto, int? _idModulo, string _version, bool _admiteIncidencias, string _nombre, string _idFormulario, bool _esPersonalizado)
		{
			Tabla newTabla = new Tabla();
			newTabla.IdTabla = _idTabla;
			newTabla.Tabla = _tabla;
			newTabla.Descripcion = _descripcion;
			newTabla.CampoPorDefecto = _campoPorDefecto;
			newTabla.ListaCamposPorDefecto = _listaCamposPorDefecto;
			newTabla.IdModulo = _idModulo;
			newTabla.Version = _version;
			newTabla.AdmiteIncidencias = _admiteIncidencias;
			newTabla.Nombre = _nombre;
			newTabla.IdFormulario = _idFormulario;
			newTabla.EsPersonalizado = _esPersonalizado;
			return newTabla;
		}

		#endregion
	
		#region Public Properties
			
		/// <summary>
		///  Gets or sets the IdTabla property. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual int IdTabla
		{
			get
			{
				return this.entityData.IdTabla; 
			}
			// Each column setter follows the same order: skip an equal value, raise ColumnChanging
			// with the old value, store the new one, mark Unchanged as Changed, raise
			// ColumnChanged with the new value, then notify the property change.
			set
			{	
				if(this.entityData.IdTabla == value)
					return;

				// ColumnChanging receives the value before the change, so a handler can still
				// compare it with the incoming one.
				this.OnColumnChanging(TablaColumn.IdTabla, this.entityData.IdTabla);
				this.entityData.IdTabla = value; 
				// The key object is kept in step with the column. Reading EntityId creates the key
				// on first use, so the first change of IdTabla builds it.
				this.EntityId.IdTabla = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so editing an
				// unsaved entity still leaves it as new.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TablaColumn.IdTabla, this.entityData.IdTabla);
				this.OnPropertyChanged("IdTabla");
			}
		}
		
		/// <summary>
		/// Unlike the column setters this writes straight to the data: no events fire and
		/// EntityState is left alone.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdTabla
		{
			get
			{
				return this.entityData.OriginalIdTabla; 
			}
			set
			{
				this.entityData.OriginalIdTabla = value;
			}
		}
		
		/// <summary>
		///  Gets or sets the Tabla property. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Tabla
		{
			get
			{
				return this.entityData.Tabla; 
			}
			set
			{	
				// String comparison with == is by value and ordinal, so assigning a string with
				// the same characters is a no-op, while a change of case counts as a change.
				if(this.entityData.Tabla == value)
					return;

				this.OnColumnChanging(TablaColumn.Tabla, this.entityData.Tabla);
				this.entityData.Tabla = value; 
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TablaColumn.Tabla, this.entityData.Tabla);
				this.OnPropertyChanged("Tabla");
			}
		}
		
		/// <summary>
		///  Gets or sets the Descripcion property. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Descripcion
		{
			get
			{
				return this.entityData.Descripcion; 
			}
			set
			{	
				if(this.entityData.Descripcion == value)
					return;

				this.OnColumnChanging(TablaColumn.Descripcion, this.entityData.Descripcion);
				this.entityData.Descripcion = value; 
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TablaColumn.Descripcion, this.entityData.Descripcion);
				this.OnPropertyChanged("Descripcion");
			}
		}
		
		/// <summary>
		///  Gets or sets the CampoPorDefecto property. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string CampoPorDefecto
		{
			get
			{
				return this.entityData.CampoPorDefecto; 
			}
			set
			{	
				if(this.entityData.CampoPorDefecto == value)
					return;

				this.OnColumnChanging(TablaColumn.CampoPorDefecto, this.entityData.CampoPorDefecto);
				this.entityData.CampoPorDefecto = value; 
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TablaColumn.CampoPorDefecto, this.entityData.CampoPorDefecto);
				this.OnPropertyChanged("CampoPorDefecto");
			}
		}
		
		/// <summary>
		///  Gets or sets the ListaCamposPorDefecto property. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string ListaCamposPorDefecto
		{
			get
			{
				return this.entityData.ListaCamposPorDefecto; 
			}
			set
			{	
				if(this.entityData.ListaCamposPorDefecto == value)
					return;

				this.OnColumnChanging(TablaColumn.ListaCamposPorDefecto, this.entityData.ListaCamposPorDefecto);
				this.entityData.ListaCamposPorDefecto = value; 
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TablaColumn.ListaCamposPorDefecto, this.entityData.ListaCamposPorDefecto);
				this.OnPropertyChanged("ListaCamposPorDefecto");
			}
		}
		
		/// <summary>
		///  Gets or sets the IdModulo property. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual int? IdModulo
		{
			get
			{
				return this.entityData.IdModulo; 
			}
			set
			{	
				// For the nullable int, == is true when both are null or both hold the same
				// number, so setting null over null does nothing.
				if(this.entityData.IdModulo == value)
					return;

				this.OnColumnChanging(TablaColumn.IdModulo, this.entityData.IdModulo);
				this.entityData.IdModulo = value; 
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TablaColumn.IdModulo, this.entityData.IdModulo);
				this.OnPropertyChanged("IdModulo");
			}
		}
		
		/// <summary>
		///  Gets or sets the Version property. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Version
		{
			get
			{
				return this.entityData.Version; 
			}
			set
			{	
				if(this.entityData.Version == value)
					return;

				this.OnColumnChanging(TablaColumn.Version, this.entityData.Version);
				this.entityData.Version = value; 
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TablaColumn.Version, this.entityData.Version);
				this.OnPropertyChanged("Version");
			}
		}
		
		/// <summary>
		///  Gets or sets the IdSysStamp property. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Byte[] IdSysStamp
		{
			get
			{
				return this.entityData.IdSysStamp; 
			}
			set
			{	
				// For the byte array, == compares references: a new array with identical bytes
				// still counts as a change and raises the events, while changing bytes inside the
				// current array raises nothing.
				if(this.entityData.IdSysStamp == value)
					return;

				this.OnColumnChanging(TablaColumn.IdSysStamp, this.entityData.IdSysStamp);
				this.entityData.IdSysStamp = value; 
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TablaColumn.IdSysStamp, this.entityData.IdSysStamp);
				this.OnPropertyChanged("IdSysStamp");
			}
		}
		
		/// <summary>
		///  Gets or sets the AdmiteIncidencias property. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual bool AdmiteIncidencias
		{
			get
			{
				return this.entityData.AdmiteIncidencias; 
			}
			set
			{	
				if(this.entityData.AdmiteIncidencias == value)
					return;

				this.OnColumnChanging(TablaColumn.AdmiteIncidencias, this.entityData.AdmiteIncidencias);
				this.entityData.AdmiteIncidencias = value; 
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TablaColumn.AdmiteIncidencias, this.entityData.AdmiteIncidencias);
				this.OnPropertyChanged("AdmiteIncidencias");
			}
		}
		
		/// <summary>
		///  Gets or sets the Nombre property. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Nombre
		{
			get
			{
				return this.entityData.Nombre; 
			}
			set
			{	
				if(this.entityData.Nombre == value)
					return;

				this.OnColumnChanging(TablaColumn.Nombre, this.entityData.Nombre);
				this.entityData.Nombre = value; 
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TablaColumn.Nombre, this.entityData.Nombre);
				this.OnPropertyChanged("Nombre");
			}
		}
		
		/// <summary>
		///  Gets or sets the IdFormulario property. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string IdFormulario
		{
			get
			{
				return this.entityData.IdFormulario; 
			}
			set
			{	
				if(this.entityData.IdFormulario == value)
					return;

				this.OnColumnChanging(TablaColumn.IdFormulario, this.entityData.IdFormulario);
				this.entityData.IdFormulario = value; 
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TablaColumn.IdFormulario, this.entityData.IdFormulario);
				this.OnPropertyChanged("IdFormulario");
			}
		}
		
		/// <summary>
		///  Gets or sets the EsPersonalizado property. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual bool EsPersonalizado
		{
			get
			{
				return this.entityData.EsPersonalizado; 
			}
			set
			{	
				if(this.entityData.EsPersonalizado == value)
					return;

				this.OnColumnChanging(TablaColumn.EsPersonalizado, this.entityData.EsPersonalizado);
				this.entityData.EsPersonalizado = value; 
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TablaColumn.EsPersonalizado, this.entityData.EsPersonalizado);
				this.OnPropertyChanged("EsPersonalizado");
			}
		}
		
		/// <summary>
		/// Navigation properties and collections only forward to the data object, so assigning them
		/// raises no column events and leaves EntityState as it is.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		[Bindable(false)]
		public virtual Formularios IdFormularioSource
		{
			get
			{
				return this.entityData.IdFormularioSource; 
			}
			set
			{
				this.entityData.IdFormularioSource = value;
			}
		}
		/// <summary>
		/// Reads go through the data object's lazy getter, so this never returns null.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Discusion> DiscusionCollection
		{
			get
			{
				return this.entityData.DiscusionCollection; 
			}
			set
			{
				this.entityData.DiscusionCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<PlantillaIncidencia> PlantillaIncidenciaCollection
		{
			get
			{
				return this.entityData.PlantillaIncidenciaCollection; 
			}
			set
			{
				this.entityData.PlantillaIncidenciaCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<Relacion> RelacionCollectionGetByIdTabla
		{
			get
			{
				return this.entityData.RelacionCollectionGetByIdTabla; 
			}
			set
			{
				this.entityData.RelacionCollectionGetByIdTabla = value;
			}
		}
		[Bindable(false)]
		public virtual TList<PropiedadTabla> PropiedadTablaCollection
		{
			get
			{
				return this.entityData.PropiedadTablaCollection; 
			}
			set
			{
				this.entityData.PropiedadTablaCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<CosteProyecto> CosteProyectoCollection
		{
			get
			{
				return this.entityData.CosteProyectoCollection; 
			}
			set
			{
				this.entityData.CosteProyectoCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
		{
			get
			{
				return this.entityData.LineaCosteIncidenciaCollection; 
			}
			set
			{
				this.entityData.LineaCosteIncidenciaCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<CentrosProductivos> IdSysCentroProductivoCentrosProductivosCollection_From_TraspasoTablasCentroProductivo
		{
			get
			{
				return this.entityData.IdSysCentroProductivoCentrosProductivosCollection_From_TraspasoTablasCentroProductivo; 
			}
			set
			{
				this.entityData.IdSysCentroProductivoCentrosProductivosCollection_From_TraspasoTablasCentroProductivo = value;
			}
		}
		[Bindable(false)]
		public virtual TList<ObjetoNoConformidad> ObjetoNoConformidadCollection
		{
			get
			{
				return this.entityData.ObjetoNoConformidadCollection; 
			}
			set
			{
				this.entityData.ObjetoNoConformidadCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<Comisionista> ComisionistaCollectionGetByIdTabla
		{
			get
			{
				return this.entityData.ComisionistaCollectionGetByIdTabla; 
			}
			set
			{
				this.entityData.ComisionistaCollectionGetByIdTabla = value;
			}
		}
		[Bindable(false)]
		public virtual TList<NotificacionesItems> NotificacionesItemsCollection
		{
			get
			{
				return this.entityData.NotificacionesItemsCollection; 
			}
			set
			{
				this.entityData.NotificacionesItemsCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<PersonalizacionTabla> PersonalizacionTablaCollection
		{
			get
			{
				return this.entityData.PersonalizacionTablaCollection; 
			}
			set
			{
				this.entityData.PersonalizacionTablaCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<SilosAlternativos> SilosAlternativosCollection
		{
			get
			{
				return this.entityData.SilosAlternativosCollection; 
			}
			set
			{
				this.entityData.SilosAlternativosCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<Palet> PaletCollection
		{
			get
			{
				return this.entityData.PaletCollection; 
			}
			set
			{
				this.entityData.PaletCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<MuestraCalidad> MuestraCalidadCollection
		{
			get
			{
				return this.entityData.MuestraCalidadCollection; 
			}
			set
			{
				this.entityData.MuestraCalidadCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<CentroCosteDocumento> CentroCosteDocumentoCollection
		{
			get
			{
				return this.entityData.CentroCosteDocumentoCollection; 
			}
			set
			{
				this.entityData.CentroCosteDocumentoCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<AuditSchema> AuditSchemaCollection
		{
			get
			{
				return this.entityData.AuditSchemaCollection; 
			}
			set
			{
				this.entityData.AuditSchemaCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
		{
			get
			{
				return this.entityData.ItemsDelegacionCollection; 
			}
			set
			{
				this.entityData.ItemsDelegacionCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<Indice> IndiceCollection
		{
			get
			{
				return this.entityData.IndiceCollection; 
			}
			set
			{
				this.entityData.IndiceCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollection
		{
			get
			{
				return this.entityData.LineaPlantillaIncidenciaCollection; 
			}
			set
			{
				this.entityData.LineaPlantillaIncidenciaCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<RepresentanteDocumento> RepresentanteDocumentoCollection
		{
			get
			{
				return this.entityData.RepresentanteDocumentoCollection; 
			}
			set
			{
				this.entityData.RepresentanteDocumentoCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<TablaGrupoPropiedades> TablaGrupoPropiedadesCollection
		{
			get
			{
				return this.entityData.TablaGrupoPropiedadesCollection; 
			}
			set
			{
				this.entityData.TablaGrupoPropiedadesCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<GrupoPropiedades> IdGrupoPropiedadesGrupoPropiedadesCollection_From_TablaGrupoPropiedades
		{
			get
			{
				return this.entityData.IdGrupoPropiedadesGrupoPropiedadesCollection_From_TablaGrupoPropiedades; 
			}
			set
			{
				this.entityData.IdGrupoPropiedadesGrupoPropiedadesCollection_From_TablaGrupoPropiedades = value;
			}
		}
		[Bindable(false)]
		public virtual TList<SyncMaster> SyncMasterCollection
		{
			get
			{
				return this.entityData.SyncMasterCollection; 
			}
			set
			{
				this.entityData.SyncMasterCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<Comisionista> ComisionistaCollectionGetByIdTabla2
		{
			get
			{
				return this.entityData.ComisionistaCollectionGetByIdTabla2; 
			}
			set
			{
				this.entityData.ComisionistaCollectionGetByIdTabla2 = value;
			}
		}
		[Bindable(false)]
		public virtual TList<TraspasoTablasCentroProductivo> TraspasoTablasCentroProductivoCollection
		{
			get
			{
				return this.entityData.TraspasoTablasCentroProductivoCollection; 
			}
			set
			{
				this.entityData.TraspasoTablasCentroProductivoCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<Images> ImagesCollection
		{
			get
			{
				return this.entityData.ImagesCollection; 
			}
			set
			{
				this.entityData.ImagesCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<LineaIncidencia> LineaIncidenciaCollection
		{
			get
			{
				return this.entityData.LineaIncidenciaCollection; 
			}
			set
			{
				this.entityData.LineaIncidenciaCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<LineaTabla> LineaTablaCollection
		{
			get
			{
				return this.entityData.LineaTablaCollection; 
			}
			set
			{
				this.entityData.LineaTablaCollection = value;
			}
		}
		[Bindable(false)]
		public virtual TList<Relacion> RelacionCollectionGetByIdTablaForanea
		{
			get
			{
				return this.entityData.RelacionCollectionGetByIdTablaForanea; 
			}
			set
			{
				this.entityData.RelacionCollectionGetByIdTablaForanea = value;
			}
		}
		
		#endregion
		
		/// <summary>
		/// Static, so a handler registered once runs for every Tabla whose rules are built; it is
		/// raised after the built-in rules and can add more.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Registers not-null rules for Tabla, Descripcion, Version and IdSysStamp, and length
		/// limits of 75 for Tabla and Nombre, 255 for Descripcion, 100 for CampoPorDefecto, 1024
		/// for ListaCamposPorDefecto, 15 for Version and 10 for IdFormulario. A 16-character
		/// Version, for instance, exceeds its limit of 15.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Tabla", "Tabla"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				  new CommonRules.MaxLengthRuleArgs("Tabla", TablaColumn.Tabla.ToString(), 75));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Descripcion", "Descripcion"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				  new CommonRules.MaxLengthRuleArgs("Descripcion", TablaColumn.Descripcion.ToString(), 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				  new CommonRules.MaxLengthRuleArgs("CampoPorDefecto", "Campo Por Defecto", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				  new CommonRules.MaxLengthRuleArgs("ListaCamposPorDefecto", "Lista Campos Por Defecto", 1024));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Version", "Version"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				  new CommonRules.MaxLengthRuleArgs("Version", TablaColumn.Version.ToString(), 15));
			// IdSysStamp gets only a not-null rule; the default empty array satisfies it.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				  new CommonRules.MaxLengthRuleArgs("Nombre", TablaColumn.Nombre.ToString(), 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				  new CommonRules.MaxLengthRuleArgs("IdFormulario", "Id Formulario", 10));
			// The event is raised last, so its handlers run after every built-in rule is
			// registered.
			if (AfterAddValidationRules != null) 
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}


		#region ITableColumn
		
		/// <summary>
		/// Fixed name, independent of the concrete type.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				return "Tabla";
			}
		}

		/// <summary>
		/// A new array is built on every read, in the same order as the columns are declared, so
		/// callers may modify it freely.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]
				{
					TablaColumn.IdTabla.ToString(),
					TablaColumn.Tabla.ToString(),
					TablaColumn.Descripcion.ToString(),
					TablaColumn.CampoPorDefecto.ToString(),
					TablaColumn.ListaCamposPorDefecto.ToString(),
					TablaColumn.IdModulo.ToString(),
					TablaColumn.Version.ToString(),
					TablaColumn.IdSysStamp.ToString(),
					TablaColumn.AdmiteIncidencias.ToString(),
					TablaColumn.Nombre.ToString(),
					TablaColumn.IdFormulario.ToString(),
					TablaColumn.EsPersonalizado.ToString(),
				};
			}
		}
		#endregion
		/// <summary>
		/// The field target keeps handler delegates out of binary serialization, so subscribers are
		/// neither serialized nor restored with the entity.
		/// </summary>
		[field: NonSerialized]
		public event TablaEventHandler ColumnChanging;
		[field: NonSerialized]
		public event TablaEventHandler ColumnChanged;
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed. Copying the delegate to a local
		/// first means a handler removed on another thread cannot leave a null reference between
		/// the check and the call.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#region IEditableObject Members

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, OnEntityChanged does
		/// not notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Nested BeginEdit calls are ignored, so the backup always reflects the values at the
		/// first call. The backup is a separate data object, so later edits to entityData do not
		/// alter it.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as TablaBase.TablaEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restoring the backup brings back the column values and the EntityState together, since
		/// both live in the data object. Outside a transaction this does nothing.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row that binding has just added and then cancelled is taken out of its parent
				// list, provided the entity knows that list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Tabla)this);
				}
			}
		}

		/// <summary>
		/// Commits by dropping the backup. Only a dirty entity has its state changed: a new binding
		/// row becomes Added and an Unchanged one becomes Changed.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// The new-row flag is cleared even when nothing was dirty, so a later CancelEdit
				// will not remove the entity from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

#region IParent Colection


		/// <summary>
		/// Excluded from serialization, so a deserialized entity starts with no parent list and
		/// sends no change notifications until one is set.
		/// </summary>
		[NonSerialized]
		private TList<Tabla> parentCollection;

		/// <summary>
		/// Gets or sets the collection that holds this entity.
		/// </summary>
		/// <value></value>
		/// <remarks>XmlIgnore</remarks>
		[XmlIgnore(), Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			// The "as" cast means any object that is not a TList of Tabla is stored as null, with
			// no exception.
			set
			{
				this.parentCollection = value as TList<Tabla>;
			}
		}

		/// <summary>
		/// Tells the owning list about a change, but not while events are suppressed or an edit
		/// transaction is open; changes made inside a transaction produce no notification from
		/// here.
		/// </summary>
		void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if (this.parentCollection != null)
				{
					parentCollection.EntityChanged(this as Tabla);
				}
			}
		}
#endregion

		#endregion

		#region DeepCloneHelper

		#region Copy
		/// <summary>
		/// Copy
		/// </summary>
		/// <returns></returns>
		protected virtual Tabla Copy(IDictionary existingCopies)
		{
			// Builds a deep copy: a new Tabla is filled through its setters, then the navigation
			// object, custom fields and every related list are copied with the shared dictionary,
			// and the state is copied last.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Tabla copy = new Tabla();
			// The new copy is registered before any related object is copied, so a child that
			// points back to this entity finds the copy in the dictionary instead of recursing
			// without end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so its setters raise no
			// ColumnChanging, ColumnChanged or parent-list notifications.
			copy.SuppressEntityEvents = true;
			copy.IdTabla = this.IdTabla;
			copy.OriginalIdTabla = this.OriginalIdTabla;
			copy.Tabla = this.Tabla;
			copy.Descripcion = this.Descripcion;
			copy.CampoPorDefecto = this.CampoPorDefecto;
			copy.ListaCamposPorDefecto = this.ListaCamposPorDefecto;
			copy.IdModulo = this.IdModulo;
			copy.Version = this.Version;
			copy.IdSysStamp = this.IdSysStamp;
			copy.AdmiteIncidencias = this.AdmiteIncidencias;
			copy.Nombre = this.Nombre;
			copy.IdFormulario = this.IdFormulario;
			copy.EsPersonalizado = this.EsPersonalizado;
			// Reuses a copy of the navigation object already made elsewhere in the same copy
			// operation, otherwise copies it; a null source stays null.
			if(this.IdFormularioSource != null && existingCopies.Contains(this.IdFormularioSource))
				copy.IdFormularioSource = existingCopies[this.IdFormularioSource] as Formularios;
			else
				copy.IdFormularioSource = TablaBase.MakeCopyOf(this.IdFormularioSource, existingCopies) as Formularios;
			// Custom fields are transferred by key and value through SetPropertyValue; the values
			// themselves are not cloned.
			foreach (DictionaryEntry key in this.CustomFields)
				copy.SetPropertyValue(key.Key.ToString(), key.Value);
			// These go through the lazy getters, so each list on this entity is created if it was
			// still null, and the copy always ends up with a list.
			copy.DiscusionCollection = (TList<Discusion>)TablaBase.MakeCopyOf(DiscusionCollection, existingCopies);
			copy.PlantillaIncidenciaCollection = (TList<PlantillaIncidencia>)TablaBase.MakeCopyOf(PlantillaIncidenciaCollection, existingCopies);
			copy.RelacionCollectionGetByIdTabla = (TList<Relacion>)TablaBase.MakeCopyOf(RelacionCollectionGetByIdTabla, existingCopies);
			copy.PropiedadTablaCollection = (TList<PropiedadTabla>)TablaBase.MakeCopyOf(PropiedadTablaCollection, existingCopies);
			copy.CosteProyectoCollection = (TList<CosteProyecto>)TablaBase.MakeCopyOf(CosteProyectoCollection, existingCopies);
			copy.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>)TablaBase.MakeCopyOf(LineaCosteIncidenciaCollection, existingCopies);
			copy.IdSysCentroProductivoCentrosProductivosCollection_From_TraspasoTablasCentroProductivo = (TList<CentrosProductivos>)TablaBase.MakeCopyOf(IdSysCentroProductivoCentrosProductivosCollection_From_TraspasoTablasCentroProductivo, existingCopies);
			copy.ObjetoNoConformidadCollection = (TList<ObjetoNoConformidad>)TablaBase.MakeCopyOf(ObjetoNoConformidadCollection, existingCopies);
			copy.ComisionistaCollectionGetByIdTabla = (TList<Comisionista>)TablaBase.MakeCopyOf(ComisionistaCollectionGetByIdTabla, existingCopies);
			copy.NotificacionesItemsCollection = (TList<NotificacionesItems>)TablaBase.MakeCopyOf(NotificacionesItemsCollection, existingCopies);
			copy.PersonalizacionTablaCollection = (TList<PersonalizacionTabla>)TablaBase.MakeCopyOf(PersonalizacionTablaCollection, existingCopies);
			copy.SilosAlternativosCollection = (TList<SilosAlternativos>)TablaBase.MakeCopyOf(SilosAlternativosCollection, existingCopies);
			copy.PaletCollection = (TList<Palet>)TablaBase.MakeCopyOf(PaletCollection, existingCopies);
			copy.MuestraCalidadCollection = (TList<MuestraCalidad>)TablaBase.MakeCopyOf(MuestraCalidadCollection, existingCopies);
			copy.CentroCosteDocumentoCollection = (TList<CentroCosteDocumento>)TablaBase.MakeCopyOf(CentroCosteDocumentoCollection, existingCopies);
			copy.AuditSchemaCollection = (TList<AuditSchema>)TablaBase.MakeCopyOf(AuditSchemaCollection, existingCopies);
			copy.ItemsDelegacionCollection = (TList<ItemsDelegacion>)TablaBase.MakeCopyOf(ItemsDelegacionCollection, existingCopies);
			copy.IndiceCollection = (TList<Indice>)TablaBase.MakeCopyOf(IndiceCollection, existingCopies);
			copy.LineaPlantillaIncidenciaCollection = (TList<LineaPlantillaIncidencia>)TablaBase.MakeCopyOf(LineaPlantillaIncidenciaCollection, existingCopies);
			copy.RepresentanteDocumentoCollection = (TList<RepresentanteDocumento>)TablaBase.MakeCopyOf(RepresentanteDocumentoCollection, existingCopies);
			copy.TablaGrupoPropiedadesCollection = (TList<TablaGrupoPropiedades>)TablaBase.MakeCopyOf(TablaGrupoPropiedadesCollection, existingCopies);
			copy.IdGrupoPropiedadesGrupoPropiedadesCollection_From_TablaGrupoPropiedades = (TList<GrupoPropiedades>)TablaBase.MakeCopyOf(IdGrupoPropiedadesGrupoPropiedadesCollection_From_TablaGrupoPropiedades, existingCopies);
			copy.SyncMasterCollection = (TList<SyncMaster>)TablaBase.MakeCopyOf(SyncMasterCollection, existingCopies);
			copy.ComisionistaCollectionGetByIdTabla2 = (TList<Comisionista>)TablaBase.MakeCopyOf(ComisionistaCollectionGetByIdTabla2, existingCopies);
			copy.TraspasoTablasCentroProductivoCollection = (TList<TraspasoTablasCentroProductivo>)TablaBase.MakeCopyOf(TraspasoTablasCentroProductivoCollection, existingCopies);
			copy.ImagesCollection = (TList<Images>)TablaBase.MakeCopyOf(ImagesCollection, existingCopies);
			copy.LineaIncidenciaCollection = (TList<LineaIncidencia>)TablaBase.MakeCopyOf(LineaIncidenciaCollection, existingCopies);
			copy.LineaTablaCollection = (TList<LineaTabla>)TablaBase.MakeCopyOf(LineaTablaCollection, existingCopies);
			copy.RelacionCollectionGetByIdTablaForanea = (TList<Relacion>)TablaBase.MakeCopyOf(RelacionCollectionGetByIdTablaForanea, existingCopies);
			// The state is set after all the setters have run, so whatever the setters did to the
			// copy's state is replaced by this entity's state.
			copy.EntityState = this.EntityState;
			// Events are turned back on only at the end, so listeners attached to the copy later
			// see only later changes.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Convenience overload that starts a copy with a fresh dictionary.
		/// </summary>
		public virtual Tabla Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary> 
		/// Creates a new object that is a copy of the current instance.
		/// </summary> 
		/// <returns>A new object that is a copy of this instance.</returns> 
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Lets a containing object pass its own copy dictionary in, so this entity joins a larger
		/// graph copy without duplicating shared objects.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion Copy
		
		#region MakeCopyOf
		/// <summary> 
		/// Creates a new object that is a copy of the current instance.
		/// </summary> 
		/// <returns>A new object that is a copy of this instance.</returns> 
		public static object MakeCopyOf(object x)
		{
			// Null is passed through as null; an object that is not ICloneable raises
			// NotSupportedException instead of being shared.
			if (x == null) 
				return null;
			else if(x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		 
		/// <summary>
		/// Prefers ICloneableEx so the dictionary travels on into nested objects; a plain
		/// ICloneable object is cloned without it, and anything else raises NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) 
				return null;
			else if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion MakeCopyOf

		#region DeepCopy
		// Returns a fully detached deep copy of the entity and everything below it in the object graph.
		public virtual Tabla DeepCopy()
		{
			return EntityHelper.Clone<Tabla>(this as Tabla);
		}
		#endregion

		#endregion
		
		#region Data Properties

		#region OriginalData class

		/// <summary>
		/// This class holds the property 
		/// values of the last query
		/// </summary>
		[Browsable(false)]
		public TablaBase.TablaEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, so changes made through this
			// reference also alter the baseline that change checks use.
			get
			{ 
				return this._originalData;
			}
		}
		
		#endregion OriginalData class

		#region Accept/Cancel Methods
		/// <summary>
		/// Closes any open edit transaction first, then replaces the live data with a copy of the
		/// baseline. With no baseline, the entity is reset to default values with state Added.
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			// The old data object is released before the replacement is built; code holding it
			// keeps the discarded values.
			this.entityData = null;
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as TablaBase.TablaEntityData;
			}
			else
			{
				this.entityData = new TablaBase.TablaEntityData();
			}
		}

		/// <summary>
		/// The baseline is taken after the base call, so it records the state and values as they
		/// are once the base class has finished accepting.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = this.entityData.Clone() as TablaBase.TablaEntityData;
		}
		
		/// <summary>
		/// Compares the live value of one column with the baseline. A column value that is not
		/// listed in the switch reports no change.
		/// </summary>
		public bool IsPropertyChanged(TablaColumn column)
		{
			if(_originalData == null)
				return true;
			switch(column)
			{
				case TablaColumn.IdTabla:
					// Before the first AcceptChanges the snapshot is null, so the entity counts as
					// changed.
					return entityData.IdTabla != _originalData.IdTabla;
				case TablaColumn.Tabla:
					return entityData.Tabla != _originalData.Tabla;
				case TablaColumn.Descripcion:
					return entityData.Descripcion != _originalData.Descripcion;
				case TablaColumn.CampoPorDefecto:
					return entityData.CampoPorDefecto != _originalData.CampoPorDefecto;
				case TablaColumn.ListaCamposPorDefecto:
					return entityData.ListaCamposPorDefecto != _originalData.ListaCamposPorDefecto;
				case TablaColumn.IdModulo:
					return entityData.IdModulo != _originalData.IdModulo;
				case TablaColumn.Version:
					return entityData.Version != _originalData.Version;
				// Array comparison is by reference: a newly assigned stamp counts as changed even
				// if its bytes match the baseline.
				case TablaColumn.IdSysStamp:
					return entityData.IdSysStamp != _originalData.IdSysStamp;
				case TablaColumn.AdmiteIncidencias:
					return entityData.AdmiteIncidencias != _originalData.AdmiteIncidencias;
				case TablaColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
				case TablaColumn.IdFormulario:
					return entityData.IdFormulario != _originalData.IdFormulario;
				case TablaColumn.EsPersonalizado:
					return entityData.EsPersonalizado != _originalData.EsPersonalizado;
				default: return false;
			}
		}
		
		public bool HasDataChanged()
		{
			bool result = false;
			if(_originalData == null)
				return true;
			// The || short-circuits, so once one column differs the rest are not compared. Like
			// IsPropertyChanged, this counts the entity as changed before the first
			// AcceptChanges.
			result = result || entityData.IdTabla != _originalData.IdTabla; 	
			result = result || entityData.Tabla != _originalData.Tabla; 	
			result = result || entityData.Descripcion != _originalData.Descripcion; 	
			result = result || entityData.CampoPorDefecto != _originalData.CampoPorDefecto; 	
			result = result || entityData.ListaCamposPorDefecto != _originalData.ListaCamposPorDefecto; 	
			result = result || entityData.IdModulo != _originalData.IdModulo; 	
			result = result || entityData.Version != _originalData.Version; 	
			result = result || entityData.IdSysStamp != _originalData.IdSysStamp; 	
			result = result || entityData.AdmiteIncidencias != _originalData.AdmiteIncidencias; 	
			result = result || entityData.Nombre != _originalData.Nombre; 	
			result = result || entityData.IdFormulario != _originalData.IdFormulario; 	
			result = result || entityData.EsPersonalizado != _originalData.EsPersonalizado; 	
			return result;
		}
		
		/// <summary>
		/// With a baseline, a new entity is rebuilt from the baseline's columns through
		/// CreateTabla; IdSysStamp, OriginalIdTabla, the navigation object and the collections are
		/// not carried over. Without one, a full deep copy of the current entity is returned.
		/// </summary>
		public Tabla GetOriginalEntity()
		{
			if (this._originalData != null)
				return TablaBase.CreateTabla(this._originalData.IdTabla, this._originalData.Tabla, this._originalData.Descripcion, this._originalData.CampoPorDefecto, this._originalData.ListaCamposPorDefecto, this._originalData.IdModulo, this._originalData.Version, this._originalData.AdmiteIncidencias, this._originalData.Nombre, this._originalData.IdFormulario, this._originalData.EsPersonalizado);
			else
				return (Tabla)this.Clone();
		}
		#endregion Accept/Cancel Methods

		#endregion
		
		#region Equality testing
		/// <summary>
		/// Compares this instance to a specified <see cref="TablaBase"/> object.
		/// </summary>
		/// <param name="Object1">The <see cref="Tabla"/> to compare to.</param>
		/// <returns>True if equal.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity; matching types go to
			// the column-by-column comparison.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TablaBase)) 
				return false;
			return ValueEquals(this, (TablaBase)Object1);
		}

		/// <summary>
		/// The GetHashCode method provides this hash code for algorithms that need 
		///  quick checks of object equality.
		/// </summary>
		/// <returns>int - Object's hash code.</returns>
		public override int GetHashCode()
		{
			// Nullable columns hash through string.Empty, so null and "" give the same hash, which
			// keeps equal objects hashing the same because ValueEquals treats null and "" as
			// different. Tabla, Descripcion and Version are treated the same way. A null
			// IdSysStamp adds zero, a set one hashes by array reference. The hash changes when any
			// column changes, so an entity used as a dictionary or hashtable key must not be
			// edited while it is stored.
			return IdTabla.GetHashCode()^(Tabla==null?string.Empty:Tabla.ToString()).GetHashCode()^(Descripcion==null?string.Empty:Descripcion.ToString()).GetHashCode()^(CampoPorDefecto==null?string.Empty:CampoPorDefecto.ToString()).GetHashCode()^(ListaCamposPorDefecto==null?string.Empty:ListaCamposPorDefecto.ToString()).GetHashCode()^(!IdModulo.HasValue?string.Empty:IdModulo.ToString()).GetHashCode()^(Version==null?string.Empty:Version.ToString()).GetHashCode()^(IdSysStamp==null?0:IdSysStamp.GetHashCode())^AdmiteIncidencias.GetHashCode()^(Nombre==null?string.Empty:Nombre.ToString()).GetHashCode()^(IdFormulario==null?string.Empty:IdFormulario.ToString()).GetHashCode()^EsPersonalizado.GetHashCode();
		}
		
		
		/// <summary>
		/// Compares this instance to a specified object and returns an 
		/// indication of their relative values.
		/// <param name="toObject">An Object to compare to this instance, or a null reference.</param>
		/// <returns>True or False, depending on equal.</returns>
		public virtual bool Equals(TablaBase toObject)
		{
			// A null argument is unequal; otherwise the same column comparison as the object
			// overload is used.
			if(toObject == null) 
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares this instance to a specified object and returns an 
		/// indication of their relative values.
		/// <param name="Object1">An Object to compare to this instance, or a null reference.</param>
		/// <param name="Object2">An Object to compare to this instance, or a null reference.</param>
		/// <returns>True or False, depending on equal.</returns>
		public static bool ValueEquals(TablaBase Object1, TablaBase Object2)
		{
			// Two nulls count as equal and exactly one null as unequal. Related collections and
			// the navigation object are not compared, only the columns.
			if((Object) Object1 == null && (Object) Object2 == null)
				return true;
			if((Object) Object1 == null ^ (Object) Object2 == null)			
				return false;
			// Every column is checked even after a difference is found; the result is only false
			// if any single check fails.
			bool equal = true;			
			if(Object1.IdTabla != Object2.IdTabla)
				equal = false; 
			if(Object1.Tabla != Object2.Tabla)
				equal = false; 
			if(Object1.Descripcion != Object2.Descripcion)
				equal = false; 
			// For nullable columns, both-set compares values, exactly-one-null is unequal, and
			// both-null is equal. For example, null against null leaves equal unchanged, while
			// null against "" makes it false.
			if(Object1.CampoPorDefecto != null && Object2.CampoPorDefecto != null)
			{
				if (Object1.CampoPorDefecto != Object2.CampoPorDefecto)
					equal = false; 
			}
			else if(Object1.CampoPorDefecto == null ^ Object2.CampoPorDefecto == null)
			{
				equal = false;
			}
			if(Object1.ListaCamposPorDefecto != null && Object2.ListaCamposPorDefecto != null)
			{
				if (Object1.ListaCamposPorDefecto != Object2.ListaCamposPorDefecto)
					equal = false; 
			}
			else if(Object1.ListaCamposPorDefecto == null ^ Object2.ListaCamposPorDefecto == null)
			{
				equal = false;
			}
			if(Object1.IdModulo != null && Object2.IdModulo != null)
			{
				if (Object1.IdModulo != Object2.IdModulo)
					equal = false; 
			}
			else if(Object1.IdModulo == null ^ Object2.IdModulo == null)
			{
				equal = false;
			}
			if(Object1.Version != Object2.Version)
				equal = false; 
			// The stamp is compared by reference, so two entities loaded with identical but
			// separate arrays compare as unequal.
			if(Object1.IdSysStamp != Object2.IdSysStamp)
				equal = false; 
			if(Object1.AdmiteIncidencias != Object2.AdmiteIncidencias)
				equal = false; 
			if(Object1.Nombre != null && Object2.Nombre != null)
			{
				if (Object1.Nombre != Object2.Nombre)
					equal = false; 
			}
			else if(Object1.Nombre == null ^ Object2.Nombre == null)
			{
				equal = false;
			}
			if(Object1.IdFormulario != null && Object2.IdFormulario != null)
			{
				if (Object1.IdFormulario != Object2.IdFormulario)
					equal = false; 
			}
			else if(Object1.IdFormulario == null ^ Object2.IdFormulario == null)
			{
				equal = false;
			}
			if(Object1.EsPersonalizado != Object2.EsPersonalizado)
				equal = false; 
			return equal;
		}

		#endregion

		#region ICompairable Members

		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}

		#endregion

		#region ISite Members
		/// <summary>
		/// Plain storage for the component site; nothing in this class reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		[XmlIgnore,SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return _site;
			}

			set
			{
				_site = value;
			}
		}
		#endregion

		#region IDisposable Members

		[field:NonSerialized]
		public event EventHandler Disposed;
		/// <summary>
		/// Drops the link to the parent list before raising Disposed, so handlers of that event no
		/// longer see the entity attached to a list.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;

			Dispose(true);

			// Keep the CLR from running Finalize. 
			GC.SuppressFinalize(this);   
		}
		#region Protected Members

		/// <summary>
		/// The Disposed event is raised only on the disposing path, and only when it has
		/// subscribers.
		/// </summary>
		protected virtual void Dispose(bool disposing) 
		{
			if (disposing) 
			{
				if (Disposed != null)
					Disposed(this, System.EventArgs.Empty);
			}
		}

		#endregion
		#endregion
		
#pragma warning disable 1591

		#region IEntityId<TablaKey> Members

		/// <summary>
		/// Created on demand by the getter; the IdTabla setter writes through it to keep the key in
		/// step.
		/// </summary>
		private TablaKey _entityId;
		

		/// <summary>
		/// Gets the entity id.
		/// </summary>
		[XmlIgnore]
		public virtual TablaKey EntityId
		{
			// The first read creates a key bound to this entity, so the getter never returns null.
			get
			{
				if (_entityId == null)
					_entityId = new TablaKey(this);
				return _entityId;
			}
			// A supplied key is pointed back at this entity before it is stored. Null is accepted,
			// and the next read then creates a fresh key.
			set
			{
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		#endregion
		
		#region properties
		/// <summary>
		/// Reads and writes go to the data object, which is why restoring a backup or baseline also
		/// restores the state.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}

		/// <summary>
		/// Built once on first read as the text "Tabla|" followed by IdTabla, for example
		/// "Tabla|42", and then cached; changing IdTabla later does not rebuild it. Setting null is
		/// ignored.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Tabla").Append("|").Append( this.IdTabla.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
					if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		private string entityTrackingKey;
		private TablaBase.TablaEntityData backupData;

		#region ToString Method
		/// <summary>
		/// Placeholder 13 is the runtime type name and 12 the newline, so the result is the type
		/// name followed by one "- Name: value" line per column. Null nullable columns print as
		/// empty text, and the byte array prints as its type name rather than its contents.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, @"{13}{12}- IdTabla: {0}{12}- Tabla: {1}{12}- Descripcion: {2}{12}- CampoPorDefecto: {3}{12}- ListaCamposPorDefecto: {4}{12}- IdModulo: {5}{12}- Version: {6}{12}- IdSysStamp: {7}{12}- AdmiteIncidencias: {8}{12}- Nombre: {9}{12}- IdFormulario: {10}{12}- EsPersonalizado: {11}{12}", IdTabla, Tabla, Descripcion, CampoPorDefecto==null?string.Empty:CampoPorDefecto.ToString(), ListaCamposPorDefecto==null?string.Empty:ListaCamposPorDefecto.ToString(), !IdModulo.HasValue?string.Empty:IdModulo.ToString(), Version, IdSysStamp, AdmiteIncidencias, Nombre==null?string.Empty:Nombre.ToString(), IdFormulario==null?string.Empty:IdFormulario.ToString(), EsPersonalizado, Environment.NewLine, GetType());
		}
		#endregion
	
		/// <summary>
		/// Overload for callers without a value; handlers receive null as the value.
		/// </summary>
		public virtual void OnColumnChanging(TablaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(TablaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Skipped while events are suppressed, for example while Copy fills a new entity.
		/// </summary>
		public virtual void OnColumnChanging(TablaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TablaEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new TablaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises ColumnChanged and then tells the parent list; both steps are skipped while events
		/// are suppressed, and the parent notification is also held back during an edit
		/// transaction.
		/// </summary>
		public virtual void OnColumnChanged(TablaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TablaEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new TablaEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		
		/// <summary>
		/// Always false for this entity type.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

#pragma warning restore 1591

	} // End of Class
} // End of namespace

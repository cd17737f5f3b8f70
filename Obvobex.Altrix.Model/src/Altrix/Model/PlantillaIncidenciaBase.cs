/*
 * Holds one row of the PlantillaIncidencia table as an editable, bindable business object. Every
 * column value, the row's EntityState, the optional related objects and a child list of
 * LineaPlantillaIncidencia live in a nested data object, and the outer class replaces that object
 * as a whole. Column setters skip unchanged values, raise ColumnChanging with the old value, store
 * the new one, move an Unchanged row to Changed, and then raise ColumnChanged and a
 * property-changed notification. Three data objects exist side by side: the current one, a
 * snapshot taken by AcceptChanges that the change checks compare against and CancelChanges
 * restores, and a backup taken by BeginEdit that CancelEdit puts back. Copying runs through
 * MakeCopyOf with a shared dictionary, so an object already in the dictionary is reused instead of
 * copied again. Equality and the hash code use the fourteen column values only.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Text;
using System.Drawing.Design;
using System.Globalization;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// This class is the base class for any <see cref="PlantillaIncidenciaBase"/> implementation that has a connected business rules with it.
    /// </summary>
    /// <remarks>
    /// This class is marked as <b>abstract</b> which means you cannot create instances of this class.
    /// </remarks>
    [Serializable, CLSCompliant(true)]
    public abstract class PlantillaIncidenciaBase : EntityBase, IPlantillaIncidencia, IEntityId<PlantillaIncidenciaKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
    {
        #region Data Structure

        /// <summary>
        /// Plain container for one row's state. The outer entity forwards every property to an
        /// instance of this class. Because EntityState is stored here too, replacing the whole
        /// instance (CancelEdit, CancelChanges) brings back the row state together with the values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Serializable]
        public class PlantillaIncidenciaEntityData : System.ICloneable, ICloneableEx
        {
            /// <summary>
            /// A freshly created data object counts as a new row. The outer setters only move
            /// Unchanged to Changed, so a row filled through setters right after construction stays
            /// Added.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
            /// <summary>
            /// Nombre starts as an empty string, while the other string columns start as null. This
            /// matters for the NotNull rule on Nombre and for the null branches in ValueEquals and
            /// GetHashCode.
            /// </summary>
            public string Nombre = string.Empty;
            public int IdTabla = 0;
            public string IdDocumento = null;
            public string Observaciones = null;
            public string IdTipoNoConformidad = null;
            public int? IdTipoIncidencia = null;
            public int? IdTipoGravedad = null;
            public string IdCargoRespIncidencia = null;
            public string Asunto = null;
            public string ListaDepartamentos = null;
            public string ListaNotificar = null;
            public int IdTipoPlantillaIncidencia = 0;
            public int? IdSysCentroProductivo = null;
            public int IdPlantillaIncidencia = 0;
            /// <summary>
            /// Copied by both Clone methods and by Copy, but it is not among the fourteen columns.
            /// ValueEquals, GetHashCode, IsPropertyChanged and HasDataChanged never look at it.
            /// </summary>
            public int OriginalIdPlantillaIncidencia = 0;
            /// <summary>
            /// The six related objects are kept apart from their Id columns. Nothing in this class
            /// syncs a Source object with the matching Id field, so setting one leaves the other as
            /// it was.
            /// </summary>
            private Cargos _idCargoRespIncidenciaSource = null;
            private CentrosProductivos _idSysCentroProductivoSource = null;
            private Tabla _idTablaSource = null;
            private TipoGravedad _idTipoGravedadSource = null;
            private TipoIncidencia _idTipoIncidenciaSource = null;
            private TipoNoConformidad _idTipoNoConformidadSource = null;
            /// <summary>
            /// Stays null until the collection getter is first read. The parameterless Clone checks
            /// this field directly for that reason.
            /// </summary>
            private TList<LineaPlantillaIncidencia> _lineaPlantillaIncidenciaIdPlantillaIncidencia;
            #region IdCargoRespIncidenciaSource
            [XmlIgnore]
            [Browsable(false)]
            public virtual Cargos IdCargoRespIncidenciaSource
            {
                get { return _idCargoRespIncidenciaSource; }
                set { _idCargoRespIncidenciaSource = value; }
            }
            #endregion
            #region IdSysCentroProductivoSource
            [XmlIgnore]
            [Browsable(false)]
            public virtual CentrosProductivos IdSysCentroProductivoSource
            {
                get { return _idSysCentroProductivoSource; }
                set { _idSysCentroProductivoSource = value; }
            }
            #endregion
            #region IdTablaSource
            [XmlIgnore]
            [Browsable(false)]
            public virtual Tabla IdTablaSource
            {
                get { return _idTablaSource; }
                set { _idTablaSource = value; }
            }
            #endregion
            #region IdTipoGravedadSource
            [XmlIgnore]
            [Browsable(false)]
            public virtual TipoGravedad IdTipoGravedadSource
            {
                get { return _idTipoGravedadSource; }
                set { _idTipoGravedadSource = value; }
            }
            #endregion
            #region IdTipoIncidenciaSource
            [XmlIgnore]
            [Browsable(false)]
            public virtual TipoIncidencia IdTipoIncidenciaSource
            {
                get { return _idTipoIncidenciaSource; }
                set { _idTipoIncidenciaSource = value; }
            }
            #endregion
            #region IdTipoNoConformidadSource
            [XmlIgnore]
            [Browsable(false)]
            public virtual TipoNoConformidad IdTipoNoConformidadSource
            {
                get { return _idTipoNoConformidadSource; }
                set { _idTipoNoConformidadSource = value; }
            }
            #endregion
            #region LineaPlantillaIncidenciaCollection
            public TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollection
            {
                // Lazy creation means callers never get null from the getter. A first read on an
                // empty row allocates an empty list and keeps it.
                get
                {
                    if (_lineaPlantillaIncidenciaIdPlantillaIncidencia == null)
                    {
                        _lineaPlantillaIncidenciaIdPlantillaIncidencia = new TList<LineaPlantillaIncidencia>();
                    }
                    return _lineaPlantillaIncidenciaIdPlantillaIncidencia;
                }
                set
                {
                    _lineaPlantillaIncidenciaIdPlantillaIncidencia = value;
                }
            }
            #endregion
            /// <summary>
            /// Shallow for scalars and deep for references: value and string fields are assigned
            /// directly, and each non-null related object and the child list are copied through the
            /// one-argument MakeCopyOf. BeginEdit, CancelChanges, AcceptChanges and the other Clone
            /// all depend on this to get a snapshot that later edits to the original cannot reach.
            /// </summary>
            public object Clone()
            {
                PlantillaIncidenciaEntityData _tmp = new PlantillaIncidenciaEntityData();
                _tmp.IdPlantillaIncidencia = this.IdPlantillaIncidencia;
                _tmp.OriginalIdPlantillaIncidencia = this.OriginalIdPlantillaIncidencia;
                _tmp.Nombre = this.Nombre;
                _tmp.IdTabla = this.IdTabla;
                _tmp.IdDocumento = this.IdDocumento;
                _tmp.Observaciones = this.Observaciones;
                _tmp.IdTipoNoConformidad = this.IdTipoNoConformidad;
                _tmp.IdTipoIncidencia = this.IdTipoIncidencia;
                _tmp.IdTipoGravedad = this.IdTipoGravedad;
                _tmp.IdCargoRespIncidencia = this.IdCargoRespIncidencia;
                _tmp.Asunto = this.Asunto;
                _tmp.ListaDepartamentos = this.ListaDepartamentos;
                _tmp.ListaNotificar = this.ListaNotificar;
                _tmp.IdTipoPlantillaIncidencia = this.IdTipoPlantillaIncidencia;
                _tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
                // The one-argument MakeCopyOf throws NotSupportedException for an object that is
                // not cloneable, so every related object set here must support cloning or the
                // whole Clone fails.
                if (this.IdCargoRespIncidenciaSource != null) _tmp.IdCargoRespIncidenciaSource = PlantillaIncidenciaBase.MakeCopyOf(this.IdCargoRespIncidenciaSource) as Cargos;
                if (this.IdSysCentroProductivoSource != null) _tmp.IdSysCentroProductivoSource = PlantillaIncidenciaBase.MakeCopyOf(this.IdSysCentroProductivoSource) as CentrosProductivos;
                if (this.IdTablaSource != null) _tmp.IdTablaSource = PlantillaIncidenciaBase.MakeCopyOf(this.IdTablaSource) as Tabla;
                if (this.IdTipoGravedadSource != null) _tmp.IdTipoGravedadSource = PlantillaIncidenciaBase.MakeCopyOf(this.IdTipoGravedadSource) as TipoGravedad;
                if (this.IdTipoIncidenciaSource != null) _tmp.IdTipoIncidenciaSource = PlantillaIncidenciaBase.MakeCopyOf(this.IdTipoIncidenciaSource) as TipoIncidencia;
                if (this.IdTipoNoConformidadSource != null) _tmp.IdTipoNoConformidadSource = PlantillaIncidenciaBase.MakeCopyOf(this.IdTipoNoConformidadSource) as TipoNoConformidad;
                // Reads the backing field rather than the property so that cloning does not create
                // an empty list on the source. When the source has no list, the clone also keeps
                // null.
                if (this._lineaPlantillaIncidenciaIdPlantillaIncidencia != null) _tmp.LineaPlantillaIncidenciaCollection = (TList<LineaPlantillaIncidencia>) PlantillaIncidenciaBase.MakeCopyOf(this.LineaPlantillaIncidenciaCollection);
                // Copied last so the clone reports the same Added, Changed or Unchanged state as
                // the source.
                _tmp.EntityState = this.EntityState;
                return _tmp;
            }
			
            /// <summary>
            /// Same field copy as Clone(), but related objects already in existingCopies are reused
            /// by reference, and the dictionary is passed down so nested copies can share it too.
            /// </summary>
            public object Clone(IDictionary existingCopies)
            {
                // A null dictionary is replaced by an empty one, so the lookups below can run
                // without null checks.
                if (existingCopies == null) existingCopies = new Hashtable();
                PlantillaIncidenciaEntityData _tmp = new PlantillaIncidenciaEntityData();
                _tmp.IdPlantillaIncidencia = this.IdPlantillaIncidencia;
                _tmp.OriginalIdPlantillaIncidencia = this.OriginalIdPlantillaIncidencia;
                _tmp.Nombre = this.Nombre;
                _tmp.IdTabla = this.IdTabla;
                _tmp.IdDocumento = this.IdDocumento;
                _tmp.Observaciones = this.Observaciones;
                _tmp.IdTipoNoConformidad = this.IdTipoNoConformidad;
                _tmp.IdTipoIncidencia = this.IdTipoIncidencia;
                _tmp.IdTipoGravedad = this.IdTipoGravedad;
                _tmp.IdCargoRespIncidencia = this.IdCargoRespIncidencia;
                _tmp.Asunto = this.Asunto;
                _tmp.ListaDepartamentos = this.ListaDepartamentos;
                _tmp.ListaNotificar = this.ListaNotificar;
                _tmp.IdTipoPlantillaIncidencia = this.IdTipoPlantillaIncidencia;
                _tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
                // When the related object is null, the else branch runs and MakeCopyOf returns
                // null, so a null Source stays null in the copy. When the object was already
                // copied elsewhere in the same graph, that copy is reused and not duplicated.
                if (this.IdCargoRespIncidenciaSource != null && existingCopies.Contains(this.IdCargoRespIncidenciaSource)) _tmp.IdCargoRespIncidenciaSource = existingCopies[this.IdCargoRespIncidenciaSource] as Cargos; else _tmp.IdCargoRespIncidenciaSource = PlantillaIncidenciaBase.MakeCopyOf(this.IdCargoRespIncidenciaSource, existingCopies) as Cargos;
                if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource)) _tmp.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos; else _tmp.IdSysCentroProductivoSource = PlantillaIncidenciaBase.MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
                if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource)) _tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla; else _tmp.IdTablaSource = PlantillaIncidenciaBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
                if (this.IdTipoGravedadSource != null && existingCopies.Contains(this.IdTipoGravedadSource)) _tmp.IdTipoGravedadSource = existingCopies[this.IdTipoGravedadSource] as TipoGravedad; else _tmp.IdTipoGravedadSource = PlantillaIncidenciaBase.MakeCopyOf(this.IdTipoGravedadSource, existingCopies) as TipoGravedad;
                if (this.IdTipoIncidenciaSource != null && existingCopies.Contains(this.IdTipoIncidenciaSource)) _tmp.IdTipoIncidenciaSource = existingCopies[this.IdTipoIncidenciaSource] as TipoIncidencia; else _tmp.IdTipoIncidenciaSource = PlantillaIncidenciaBase.MakeCopyOf(this.IdTipoIncidenciaSource, existingCopies) as TipoIncidencia;
                if (this.IdTipoNoConformidadSource != null && existingCopies.Contains(this.IdTipoNoConformidadSource)) _tmp.IdTipoNoConformidadSource = existingCopies[this.IdTipoNoConformidadSource] as TipoNoConformidad; else _tmp.IdTipoNoConformidadSource = PlantillaIncidenciaBase.MakeCopyOf(this.IdTipoNoConformidadSource, existingCopies) as TipoNoConformidad;;
                // Goes through the getter, so a source without a list gets an empty one created
                // first, and the copy always holds a list.
                _tmp.LineaPlantillaIncidenciaCollection = (TList<LineaPlantillaIncidencia>) PlantillaIncidenciaBase.MakeCopyOf(this.LineaPlantillaIncidenciaCollection, existingCopies);
                _tmp.EntityState = this.EntityState;
                return _tmp;
            }

            #region EntityState
            /// <summary>
            /// Raw storage of the row state. The outer EntityState property reads and writes this
            /// value directly.
            /// </summary>
            [Browsable(false)]
            [XmlIgnore]
            public EntityState EntityState
            {
                get { return this.currentEntityState; }
                set { this.currentEntityState = value; }
            }
            #endregion
        }
        #endregion

        #region Variable Declarations
        /// <summary>
        /// Current values that all column properties read and write. Replaced as a whole by
        /// CancelEdit and CancelChanges.
        /// </summary>
        private PlantillaIncidenciaBase.PlantillaIncidenciaEntityData entityData;
        /// <summary>
        /// Snapshot taken by AcceptChanges. While it is null, IsPropertyChanged and HasDataChanged
        /// report every column as changed, and GetOriginalEntity falls back to a clone of the
        /// current values.
        /// </summary>
        private PlantillaIncidenciaBase.PlantillaIncidenciaEntityData _originalData;
        /// <summary>
        /// Copy of entityData taken by BeginEdit. CancelEdit restores it, and EndEdit drops it.
        /// </summary>
        private PlantillaIncidenciaBase.PlantillaIncidenciaEntityData backupData;
        /// <summary>
        /// Built lazily from IdPlantillaIncidencia on first read and then kept.
        /// </summary>
        private string entityTrackingKey;

        /// <summary>
        /// Not serialized, so a deserialized entity has no owning list until ParentCollection is
        /// set again.
        /// </summary>
        [NonSerialized]
        private TList<PlantillaIncidencia> parentCollection;
        /// <summary>
        /// Created on first access to EntityId. The IdPlantillaIncidencia setter writes through to
        /// it.
        /// </summary>
        private PlantillaIncidenciaKey _entityId;
        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit. It blocks a second BeginEdit from
        /// overwriting the backup, and it stops OnEntityChanged from notifying the parent list.
        /// </summary>
        private bool inTxn = false;
        #endregion

        #region Static Events
        /// <summary>
        /// Static, so one subscription applies to every instance. AddValidationRules raises it
        /// after the built-in rules are registered, letting subscribers add more rules to the same
        /// ValidationRules set.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;

        #endregion
        
        #region Events
        /// <summary>
        /// Handler lists are marked NonSerialized, so a serialized and restored entity has no
        /// subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PlantillaIncidenciaEventHandler ColumnChanging;

        [field: NonSerialized]
        public event PlantillaIncidenciaEventHandler ColumnChanged;
        #endregion

        #region Constructors
        /// <summary>
        /// Starts with a new data object in Added state with default values and no edit backup.
        /// </summary>
        public PlantillaIncidenciaBase()
        {
            // Each column assignment goes through its public setter, so IdPlantillaIncidencia also
            // updates EntityId. The row stays Added, because the setters only promote Unchanged.
            entityData = new PlantillaIncidenciaBase.PlantillaIncidenciaEntityData();
            backupData = null;
        }

        public PlantillaIncidenciaBase(int _idPlantillaIncidencia, string _nombre, int _idTabla, string _idDocumento, string _observaciones, string _idTipoNoConformidad, int? _idTipoIncidencia, int? _idTipoGravedad, string _idCargoRespIncidencia, string _asunto, string _listaDepartamentos, string _listaNotificar, int _idTipoPlantillaIncidencia, int? _idSysCentroProductivo)
        {
            this.entityData = new PlantillaIncidenciaBase.PlantillaIncidenciaEntityData();
            this.backupData = null;
			
            this.IdPlantillaIncidencia = _idPlantillaIncidencia;
            this.Nombre = _nombre;
            this.IdTabla = _idTabla;
            this.IdDocumento = _idDocumento;
            this.Observaciones = _observaciones;
            this.IdTipoNoConformidad = _idTipoNoConformidad;
            this.IdTipoIncidencia = _idTipoIncidencia;
            this.IdTipoGravedad = _idTipoGravedad;
            this.IdCargoRespIncidencia = _idCargoRespIncidencia;
            this.Asunto = _asunto;
            this.ListaDepartamentos = _listaDepartamentos;
            this.ListaNotificar = _listaNotificar;
            this.IdTipoPlantillaIncidencia = _idTipoPlantillaIncidencia;
            this.IdSysCentroProductivo = _idSysCentroProductivo;
        }
        /// <summary>
        /// Builds the concrete PlantillaIncidencia type through its parameterless constructor and
        /// the same setters. GetOriginalEntity uses it to rebuild an entity from the AcceptChanges
        /// snapshot.
        /// </summary>
        public static PlantillaIncidencia CreatePlantillaIncidencia(int _idPlantillaIncidencia, string _nombre, int _idTabla, string _idDocumento, string _observaciones, string _idTipoNoConformidad, int? _idTipoIncidencia, int? _idTipoGravedad, string _idCargoRespIncidencia, string _asunto, string _listaDepartamentos, string _listaNotificar, int _idTipoPlantillaIncidencia, int? _idSysCentroProductivo)
        {
            PlantillaIncidencia newPlantillaIncidencia = new PlantillaIncidencia();
            newPlantillaIncidencia.IdPlantillaIncidencia = _idPlantillaIncidencia;
            newPlantillaIncidencia.Nombre = _nombre;
            newPlantillaIncidencia.IdTabla = _idTabla;
            newPlantillaIncidencia.IdDocumento = _idDocumento;
            newPlantillaIncidencia.Observaciones = _observaciones;
            newPlantillaIncidencia.IdTipoNoConformidad = _idTipoNoConformidad;
            newPlantillaIncidencia.IdTipoIncidencia = _idTipoIncidencia;
            newPlantillaIncidencia.IdTipoGravedad = _idTipoGravedad;
            newPlantillaIncidencia.IdCargoRespIncidencia = _idCargoRespIncidencia;
            newPlantillaIncidencia.Asunto = _asunto;
            newPlantillaIncidencia.ListaDepartamentos = _listaDepartamentos;
            newPlantillaIncidencia.ListaNotificar = _listaNotificar;
            newPlantillaIncidencia.IdTipoPlantillaIncidencia = _idTipoPlantillaIncidencia;
            newPlantillaIncidencia.IdSysCentroProductivo = _idSysCentroProductivo;
            return newPlantillaIncidencia;
        }

        #endregion

        #region Properties
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual int IdPlantillaIncidencia
        {
            get { return entityData.IdPlantillaIncidencia; }
            set
            {
                // Returning early on an equal value means no events fire and the row state does
                // not change when the same value is assigned again.
                if (entityData.IdPlantillaIncidencia == value) return;
                // ColumnChanging receives the value still stored, before the assignment.
                OnColumnChanging(PlantillaIncidenciaColumn.IdPlantillaIncidencia, entityData.IdPlantillaIncidencia);
                entityData.IdPlantillaIncidencia = value;
                // Keeps the key object in step with the column. This read of EntityId creates the
                // key if it does not exist yet.
                EntityId.IdPlantillaIncidencia = value;
                // Only Unchanged is promoted. An Added row stays Added and a Changed or Deleted
                // row keeps its state, so a new row is not turned into an update.
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                // ColumnChanged receives the new value, and OnColumnChanged also notifies the
                // owning list when no edit is open.
                OnColumnChanged(PlantillaIncidenciaColumn.IdPlantillaIncidencia, entityData.IdPlantillaIncidencia);
                OnPropertyChanged("IdPlantillaIncidencia");
            }
        }
        
        /// <summary>
        /// Plain storage with no events and no state change, unlike the column setters.
        /// </summary>
        [Browsable(false)]
        public virtual int OriginalIdPlantillaIncidencia
        {
            get { return entityData.OriginalIdPlantillaIncidencia; }
            set { entityData.OriginalIdPlantillaIncidencia = value; }
        }

        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual string Nombre
        {
            get { return entityData.Nombre; }
            set
            {
                // String == compares by value, and null equals null. For example, changing Nombre
                // from "A" to "B" raises ColumnChanging with "A", stores "B", moves Unchanged to
                // Changed, raises ColumnChanged with "B", and then raises the property
                // notification for Nombre.
                if (entityData.Nombre == value) return;
                OnColumnChanging(PlantillaIncidenciaColumn.Nombre, entityData.Nombre);
                entityData.Nombre = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(PlantillaIncidenciaColumn.Nombre, entityData.Nombre);
                OnPropertyChanged("Nombre");
            }
        }
        
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual int IdTabla
        {
            get { return entityData.IdTabla; }
            set
            {
                if (entityData.IdTabla == value) return;
                OnColumnChanging(PlantillaIncidenciaColumn.IdTabla, entityData.IdTabla);
                entityData.IdTabla = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(PlantillaIncidenciaColumn.IdTabla, entityData.IdTabla);
                OnPropertyChanged("IdTabla");
            }
        }
        
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual string IdDocumento
        {
            get { return entityData.IdDocumento; }
            set
            {
                if (entityData.IdDocumento == value) return;
                OnColumnChanging(PlantillaIncidenciaColumn.IdDocumento, entityData.IdDocumento);
                entityData.IdDocumento = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(PlantillaIncidenciaColumn.IdDocumento, entityData.IdDocumento);
                OnPropertyChanged("IdDocumento");
            }
        }
        
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual string Observaciones
        {
            get { return entityData.Observaciones; }
            set
            {
                if (entityData.Observaciones == value) return;
                OnColumnChanging(PlantillaIncidenciaColumn.Observaciones, entityData.Observaciones);
                entityData.Observaciones = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(PlantillaIncidenciaColumn.Observaciones, entityData.Observaciones);
                OnPropertyChanged("Observaciones");
            }
        }
        
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual string IdTipoNoConformidad
        {
            get { return entityData.IdTipoNoConformidad; }
            set
            {
                if (entityData.IdTipoNoConformidad == value) return;
                OnColumnChanging(PlantillaIncidenciaColumn.IdTipoNoConformidad, entityData.IdTipoNoConformidad);
                entityData.IdTipoNoConformidad = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(PlantillaIncidenciaColumn.IdTipoNoConformidad, entityData.IdTipoNoConformidad);
                OnPropertyChanged("IdTipoNoConformidad");
            }
        }
        
        /// <summary>
        /// For int?, == is true when both values are null or when both hold the same number. Going
        /// from null to 5 therefore counts as a change, and null to null does not.
        /// </summary>
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual int? IdTipoIncidencia
        {
            get { return entityData.IdTipoIncidencia; }
            set
            {
                if (entityData.IdTipoIncidencia == value) return;
                OnColumnChanging(PlantillaIncidenciaColumn.IdTipoIncidencia, entityData.IdTipoIncidencia);
                entityData.IdTipoIncidencia = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(PlantillaIncidenciaColumn.IdTipoIncidencia, entityData.IdTipoIncidencia);
                OnPropertyChanged("IdTipoIncidencia");
            }
        }
        
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual int? IdTipoGravedad
        {
            get { return entityData.IdTipoGravedad; }
            set
            {
                if (entityData.IdTipoGravedad == value) return;
                OnColumnChanging(PlantillaIncidenciaColumn.IdTipoGravedad, entityData.IdTipoGravedad);
                entityData.IdTipoGravedad = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(PlantillaIncidenciaColumn.IdTipoGravedad, entityData.IdTipoGravedad);
                OnPropertyChanged("IdTipoGravedad");
            }
        }
        
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual string IdCargoRespIncidencia
        {
            get { return entityData.IdCargoRespIncidencia; }
            set
            {
                if (entityData.IdCargoRespIncidencia == value) return;
                OnColumnChanging(PlantillaIncidenciaColumn.IdCargoRespIncidencia, entityData.IdCargoRespIncidencia);
                entityData.IdCargoRespIncidencia = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(PlantillaIncidenciaColumn.IdCargoRespIncidencia, entityData.IdCargoRespIncidencia);
                OnPropertyChanged("IdCargoRespIncidencia");
            }
        }
        
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual string Asunto
        {
            get { return entityData.Asunto; }
            set
            {
                if (entityData.Asunto == value) return;
                OnColumnChanging(PlantillaIncidenciaColumn.Asunto, entityData.Asunto);
                entityData.Asunto = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(PlantillaIncidenciaColumn.Asunto, entityData.Asunto);
                OnPropertyChanged("Asunto");
            }
        }
        
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual string ListaDepartamentos
        {
            get { return entityData.ListaDepartamentos; }
            set
            {
                if (entityData.ListaDepartamentos == value) return;
                OnColumnChanging(PlantillaIncidenciaColumn.ListaDepartamentos, entityData.ListaDepartamentos);
                entityData.ListaDepartamentos = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(PlantillaIncidenciaColumn.ListaDepartamentos, entityData.ListaDepartamentos);
                OnPropertyChanged("ListaDepartamentos");
            }
        }
        
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual string ListaNotificar
        {
            get { return entityData.ListaNotificar; }
            set
            {
                if (entityData.ListaNotificar == value) return;
                OnColumnChanging(PlantillaIncidenciaColumn.ListaNotificar, entityData.ListaNotificar);
                entityData.ListaNotificar = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(PlantillaIncidenciaColumn.ListaNotificar, entityData.ListaNotificar);
                OnPropertyChanged("ListaNotificar");
            }
        }
        
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual int IdTipoPlantillaIncidencia
        {
            get { return entityData.IdTipoPlantillaIncidencia; }
            set
            {
                if (entityData.IdTipoPlantillaIncidencia == value) return;
                OnColumnChanging(PlantillaIncidenciaColumn.IdTipoPlantillaIncidencia, entityData.IdTipoPlantillaIncidencia);
                entityData.IdTipoPlantillaIncidencia = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(PlantillaIncidenciaColumn.IdTipoPlantillaIncidencia, entityData.IdTipoPlantillaIncidencia);
                OnPropertyChanged("IdTipoPlantillaIncidencia");
            }
        }
        
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
        public virtual int? IdSysCentroProductivo
        {
            get { return entityData.IdSysCentroProductivo; }
            set
            {
                if (entityData.IdSysCentroProductivo == value) return;
                OnColumnChanging(PlantillaIncidenciaColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
                entityData.IdSysCentroProductivo = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(PlantillaIncidenciaColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
                OnPropertyChanged("IdSysCentroProductivo");
            }
        }
        /// <summary>
        /// These related objects bypass the change pipeline: setting one raises no events, does not
        /// mark the row Changed, and does not update the matching Id column.
        /// </summary>
        [XmlIgnore]
        [Browsable(false), BindableAttribute(BindableSupport.No)]
        public virtual Cargos IdCargoRespIncidenciaSource
        {
            get { return entityData.IdCargoRespIncidenciaSource; }
            set { entityData.IdCargoRespIncidenciaSource = value; }
        }
        [XmlIgnore]
        [Browsable(false), BindableAttribute(BindableSupport.No)]
        public virtual CentrosProductivos IdSysCentroProductivoSource
        {
            get { return entityData.IdSysCentroProductivoSource; }
            set { entityData.IdSysCentroProductivoSource = value; }
        }
        [XmlIgnore]
        [Browsable(false), BindableAttribute(BindableSupport.No)]
        public virtual Tabla IdTablaSource
        {
            get { return entityData.IdTablaSource; }
            set { entityData.IdTablaSource = value; }
        }
        [XmlIgnore]
        [Browsable(false), BindableAttribute(BindableSupport.No)]
        public virtual TipoGravedad IdTipoGravedadSource
        {
            get { return entityData.IdTipoGravedadSource; }
            set { entityData.IdTipoGravedadSource = value; }
        }
        [XmlIgnore]
        [Browsable(false), BindableAttribute(BindableSupport.No)]
        public virtual TipoIncidencia IdTipoIncidenciaSource
        {
            get { return entityData.IdTipoIncidenciaSource; }
            set { entityData.IdTipoIncidenciaSource = value; }
        }
        [XmlIgnore]
        [Browsable(false), BindableAttribute(BindableSupport.No)]
        public virtual TipoNoConformidad IdTipoNoConformidadSource
        {
            get { return entityData.IdTipoNoConformidadSource; }
            set { entityData.IdTipoNoConformidadSource = value; }
        }
        /// <summary>
        /// Represents a collection of LineaPlantillaIncidencia objects.
        /// </summary>
        [BindableAttribute(BindableSupport.No)]
        public virtual TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollection
        {
            // Forwards to the data object, whose getter creates an empty list on first read.
            // Replacing the list does not mark the row as changed.
            get { return entityData.LineaPlantillaIncidenciaCollection; }
            set { entityData.LineaPlantillaIncidenciaCollection = value; }
        }
        #endregion

        #region Validation

        /// <summary>
        /// Registers the per-column rules. Nombre must be non-null and at most 75 characters, and
        /// the other string columns have their own limits. For example, a 76-character Nombre
        /// breaks the 75 limit, and a 31-character IdDocumento breaks the 30 limit. Null values in
        /// the optional columns are not rejected by a NotNull rule here.
        /// </summary>
        protected override void AddValidationRules()
        {
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));

            ValidationRules.AddRule(CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));

            ValidationRules.AddRule(CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 1500));

            ValidationRules.AddRule(CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("IdTipoNoConformidad", "Id Tipo No Conformidad", 5));

            ValidationRules.AddRule(CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("IdCargoRespIncidencia", "Id Cargo Resp Incidencia", 15));

            ValidationRules.AddRule(CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("Asunto", "Asunto", 150));

            ValidationRules.AddRule(CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("ListaDepartamentos", "Lista Departamentos", 1024));

            ValidationRules.AddRule(CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("ListaNotificar", "Lista Notificar", 1024));
            // Raised last so that subscribers see the built-in rules already in place.
            if (AfterAddValidationRules != null)
                    AfterAddValidationRules(this, new EntityEventArgs(this));
        }
				
        #endregion

        /// <summary>
        /// Fixed table name used by the rest of the entity framework.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public override string TableName
        {
            get
            {
                return @"PlantillaIncidencia";
            }
        }

        [Browsable(false), XmlIgnore]
        public override string[] TableColumns
        {
                        get
            {
                // A new array is returned on each read, so callers can change it without affecting
                // others. The order matches the constructor parameters and the ToString layout.
                return new string[] {
                "IdPlantillaIncidencia",
                "Nombre",
                "IdTabla",
                "IdDocumento",
                "Observaciones",
                "IdTipoNoConformidad",
                "IdTipoIncidencia",
                "IdTipoGravedad",
                "IdCargoRespIncidencia",
                "Asunto",
                "ListaDepartamentos",
                "ListaNotificar",
                "IdTipoPlantillaIncidencia",
                "IdSysCentroProductivo"
                };
            }
        }
		
        #region IEditableObject Members

        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        [field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// Raised only when entity events are not suppressed. The handler is copied to a local
        /// first so that a subscriber removed between the check and the call cannot cause a null
        /// invocation.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot. Nested calls from data-binding are
            // ignored, so CancelEdit always goes back to the state before the first call.
            if (!inTxn)
            {
                this.backupData = this.entityData.Clone() as PlantillaIncidenciaBase.PlantillaIncidenciaEntityData;
                inTxn = true;
            }
        }

        void IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                // Replacing the data object also restores EntityState, because it is stored inside
                // entityData.
                this.entityData = this.backupData;
                this.backupData = null;
                inTxn = false;
                // An entity added through binding that is cancelled before its first EndEdit is
                // taken out of its owning list again.
                if (bindingIsNew)
                {
                    if (parentCollection != null) parentCollection.Remove((PlantillaIncidencia)this);
                }
            }
        }

        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                this.backupData = null;
                // With no changes, the row state is left alone. A new binding row that had changes
                // becomes Added, and an existing Unchanged row becomes Changed.
                if (this.IsDirty)
                {
                    if (bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        bindingIsNew = false;
                    }
                    else
                        if (this.EntityState == EntityState.Unchanged)
                            this.EntityState = EntityState.Changed;
                }
                // Cleared in every case, so a later CancelEdit no longer treats this entity as a
                // pending new row.
                bindingIsNew = false;
                inTxn = false;
            }
        }

        [Browsable(false),
        XmlIgnore]
        public override object ParentCollection
        {
            get
            {
                return parentCollection;
            }
            set
            {
                // Any object that is not a TList of PlantillaIncidencia is stored as null, which
                // detaches the entity from list notifications.
                parentCollection = value as TList<PlantillaIncidencia>;
            }
        }

        private void OnEntityChanged()
        {
            // The owning list is notified only outside an edit and while events are on. Changes
            // made between BeginEdit and EndEdit do not reach the list one by one.
            if (!SuppressEntityEvents && !inTxn && parentCollection != null)
            {
                parentCollection.EntityChanged(this as PlantillaIncidencia);
            }
        }

        #endregion

        #region ICloneable Members
        /// <summary>
        /// Builds a new PlantillaIncidencia with the same values, related objects, custom fields
        /// and child list. The existingCopies dictionary maps each source object to its copy, so it
        /// is shared across the whole object graph being copied.
        /// </summary>
        protected virtual PlantillaIncidencia Copy(IDictionary existingCopies)
        {
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }

            PlantillaIncidencia copy = new PlantillaIncidencia();
            // This entity is registered before anything is copied, so a related object or child
            // that points back to it receives this copy rather than starting an endless chain of
            // copies.
            if (!existingCopies.Contains(this))
                existingCopies.Add(this, copy);
            // Turns off the column events and list notifications while the copy's setters run, so
            // subscribers see no change bursts. The copy starts Added, and the setters keep it
            // Added until the state is copied below.
            copy.SuppressEntityEvents = true;    

            copy.IdPlantillaIncidencia = this.IdPlantillaIncidencia;
            copy.OriginalIdPlantillaIncidencia = this.OriginalIdPlantillaIncidencia;
            copy.Nombre = this.Nombre;
            copy.IdTabla = this.IdTabla;
            copy.IdDocumento = this.IdDocumento;
            copy.Observaciones = this.Observaciones;
            copy.IdTipoNoConformidad = this.IdTipoNoConformidad;
            copy.IdTipoIncidencia = this.IdTipoIncidencia;
            copy.IdTipoGravedad = this.IdTipoGravedad;
            copy.IdCargoRespIncidencia = this.IdCargoRespIncidencia;
            copy.Asunto = this.Asunto;
            copy.ListaDepartamentos = this.ListaDepartamentos;
            copy.ListaNotificar = this.ListaNotificar;
            copy.IdTipoPlantillaIncidencia = this.IdTipoPlantillaIncidencia;
            copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
            
            // A related object already copied in this run is reused by reference. Otherwise a
            // fresh copy is made, and a null Source simply yields null.
            if (this.IdCargoRespIncidenciaSource != null && existingCopies.Contains(this.IdCargoRespIncidenciaSource)) 
                copy.IdCargoRespIncidenciaSource = existingCopies[this.IdCargoRespIncidenciaSource] as Cargos;
			else
                copy.IdCargoRespIncidenciaSource = MakeCopyOf(this.IdCargoRespIncidenciaSource, existingCopies) as Cargos;               
			
            if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource)) 
                copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
			else
                copy.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;               
			
            if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource)) 
                copy.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
			else
                copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;               
			
            if (this.IdTipoGravedadSource != null && existingCopies.Contains(this.IdTipoGravedadSource)) 
                copy.IdTipoGravedadSource = existingCopies[this.IdTipoGravedadSource] as TipoGravedad;
			else
                copy.IdTipoGravedadSource = MakeCopyOf(this.IdTipoGravedadSource, existingCopies) as TipoGravedad;               
			
            if (this.IdTipoIncidenciaSource != null && existingCopies.Contains(this.IdTipoIncidenciaSource)) 
                copy.IdTipoIncidenciaSource = existingCopies[this.IdTipoIncidenciaSource] as TipoIncidencia;
			else
                copy.IdTipoIncidenciaSource = MakeCopyOf(this.IdTipoIncidenciaSource, existingCopies) as TipoIncidencia;               
			
            if (this.IdTipoNoConformidadSource != null && existingCopies.Contains(this.IdTipoNoConformidadSource)) 
                copy.IdTipoNoConformidadSource = existingCopies[this.IdTipoNoConformidadSource] as TipoNoConformidad;
			else
                copy.IdTipoNoConformidadSource = MakeCopyOf(this.IdTipoNoConformidadSource, existingCopies) as TipoNoConformidad;               
			
            // Custom fields are copied by their key text through SetPropertyValue. The values
            // themselves are assigned, not cloned.
            foreach (DictionaryEntry de in this.CustomFields)
                copy.SetPropertyValue(de.Key.ToString(), de.Value);

            // Reading the source property creates an empty list on this entity if none existed, so
            // the copy always gets a list.
            copy.LineaPlantillaIncidenciaCollection = (TList<LineaPlantillaIncidencia>) PlantillaIncidenciaBase.MakeCopyOf(this.LineaPlantillaIncidenciaCollection, existingCopies);

            // The state is set after all setters, so the copy ends with exactly the source's
            // Added, Changed, Unchanged or other state.
            copy.EntityState = this.EntityState;
            // Events are switched back on only at the end, so the returned copy behaves like any
            // other entity.
            copy.SuppressEntityEvents = false;
            return copy;
        }
        public virtual PlantillaIncidencia Copy()
        {
            // Starts a new copy run with a fresh dictionary.
            return Copy(null);
        }
        public object Clone()
        {
            // ICloneable entry point. It returns a new PlantillaIncidencia typed as object.
            return this.Copy(null);
        }
	
        public object Clone(IDictionary existingCopies)
        {
            // ICloneableEx entry point, used by MakeCopyOf when a shared dictionary is being
            // passed down the graph.
            return this.Copy(existingCopies);
        }

        /// <summary>
        /// Static method you can use to clone any object that implements <see cref="System.ICloneable" />.
        /// If the object is null, this method will return null, if not it returns the result of calling the 
        /// objects Clone method.  NOTE: For this cloning to work all child objects that make up the object being 
        /// cloned MUST implement the ICloneable interface.
        /// </summary>
        /// <param name="x">The object being cloned.</param>
        /// <returns>The cloned object (MUST BE CASTED).</returns>
        public static object MakeCopyOf(object x)
        {
            // For example, MakeCopyOf(null) returns null, a cloneable object returns its Clone
            // result, and any other object throws.
            if (x == null)
                return null;

            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }

            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
		
        /// <summary>
        /// Prefers the dictionary-aware Clone so that objects shared across a graph are copied
        /// once. An object that only supports plain Clone is copied without the dictionary, so its
        /// own children are not matched against earlier copies.
        /// </summary>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null)
            {
                return null;
            }
            else if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
		
        #endregion

        #region DeepCopy Method
        /// <summary>
        /// Deep copy makes copies of all tables and their children objects 
        /// associated with the current table by setting the PlantillaIncidenciaBase.
        /// </summary>
        public virtual PlantillaIncidencia DeepCopy()
        {
            // Delegates the whole copy to EntityHelper.Clone for the concrete PlantillaIncidencia
            // type.
            return EntityHelper.Clone<PlantillaIncidencia>(this as PlantillaIncidencia);
        }
        #endregion		

        #region IEntity Members

        /// <summary>
        /// Cancels the current set of data changes and uses the originating database values.
        ///	  IMPORTANT: 
        ///   If a value is null, then this method will restore the value to its initial state, which is not always 'null'.
        ///   It will restore the data back to when this instance of the business object was instantiated which may not have always been null.
        /// </summary>
        public override void CancelChanges()
        {
            // Ends any open binding edit first; this also removes a cancelled new binding row from
            // its list.
            IEditableObject obj = this as IEditableObject;
            obj.CancelEdit();

            // The current data is dropped entirely, so related objects and the child list go back
            // to the snapshot as well. Without a snapshot, the row returns to defaults with Added
            // state.
            this.entityData = null;
            if (_originalData != null)
            {
                this.entityData = this._originalData.Clone() as PlantillaIncidenciaBase.PlantillaIncidenciaEntityData;
            }
            else
            {
                // The reset uses a fresh data object: Nombre empty, numeric columns zero, nullable
                // and string columns null, and Added state. No events are raised for the values
                // that changed.
                this.entityData = new Obvobex.Altrix.Model.PlantillaIncidenciaBase.PlantillaIncidenciaEntityData();
            }
        }

        /// <summary>
        /// Resets the DataState for
        /// this instance of the business object, executes any default data actions, and then initializes the current version of the entity data with the original entity data.
        ///	</summary>
        public override void AcceptChanges()
        {
            // The base runs first, so the snapshot below reflects whatever the base method
            // changed. That includes EntityState, which is part of entityData and is copied with
            // it.
            base.AcceptChanges();
            this._originalData = null;

            // A clone, not a reference, so later setter calls on entityData cannot change the
            // snapshot.
            this._originalData = this.entityData.Clone() as PlantillaIncidenciaBase.PlantillaIncidenciaEntityData;
        }

        /// <summary>
        /// Determines whether or not the specified This property has been changed.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns>
        /// 	<c>true</c> if the specified column is modified; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPropertyChanged(PlantillaIncidenciaColumn column)
        {
            // Without a snapshot, every column counts as changed.
            if (_originalData == null) return true;
            switch (column)
            {
                case PlantillaIncidenciaColumn.IdPlantillaIncidencia:
                    // Value-type columns use Equals, strings use value equality, and nullable
                    // columns use Nullable.Equals. With the last one, null against null is
                    // unchanged, and null against 3 is changed.
                    return !(entityData.IdPlantillaIncidencia.Equals(_originalData.IdPlantillaIncidencia));
                case PlantillaIncidenciaColumn.Nombre:
                    return entityData.Nombre != _originalData.Nombre;
                case PlantillaIncidenciaColumn.IdTabla:
                    return !(entityData.IdTabla.Equals(_originalData.IdTabla));
                case PlantillaIncidenciaColumn.IdDocumento:
                    return entityData.IdDocumento != _originalData.IdDocumento;
                case PlantillaIncidenciaColumn.Observaciones:
                    return entityData.Observaciones != _originalData.Observaciones;
                case PlantillaIncidenciaColumn.IdTipoNoConformidad:
                    return entityData.IdTipoNoConformidad != _originalData.IdTipoNoConformidad;
                case PlantillaIncidenciaColumn.IdTipoIncidencia:
                    return !(Nullable.Equals(entityData.IdTipoIncidencia, _originalData.IdTipoIncidencia));
                case PlantillaIncidenciaColumn.IdTipoGravedad:
                    return !(Nullable.Equals(entityData.IdTipoGravedad, _originalData.IdTipoGravedad));
                case PlantillaIncidenciaColumn.IdCargoRespIncidencia:
                    return entityData.IdCargoRespIncidencia != _originalData.IdCargoRespIncidencia;
                case PlantillaIncidenciaColumn.Asunto:
                    return entityData.Asunto != _originalData.Asunto;
                case PlantillaIncidenciaColumn.ListaDepartamentos:
                    return entityData.ListaDepartamentos != _originalData.ListaDepartamentos;
                case PlantillaIncidenciaColumn.ListaNotificar:
                    return entityData.ListaNotificar != _originalData.ListaNotificar;
                case PlantillaIncidenciaColumn.IdTipoPlantillaIncidencia:
                    return !(entityData.IdTipoPlantillaIncidencia.Equals(_originalData.IdTipoPlantillaIncidencia));
                case PlantillaIncidenciaColumn.IdSysCentroProductivo:
                    return !(Nullable.Equals(entityData.IdSysCentroProductivo, _originalData.IdSysCentroProductivo));
                // An enum value not handled above counts as unchanged.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines whether or not the properties of the current Business Object are modified.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if the table is modified; otherwise, <c>false</c>.
        /// </returns>
        public bool HasDataChanged()
        {
	        bool tableChanged = false;
            // Without a snapshot, the row counts as changed. Otherwise each column is compared in
            // the same way as IsPropertyChanged, and the result is true if any one differs.
            if (_originalData == null) return true;
            tableChanged = tableChanged || !(entityData.IdPlantillaIncidencia.Equals(_originalData.IdPlantillaIncidencia));
            tableChanged = tableChanged || entityData.Nombre != _originalData.Nombre;
            tableChanged = tableChanged || !(entityData.IdTabla.Equals(_originalData.IdTabla));
            tableChanged = tableChanged || entityData.IdDocumento != _originalData.IdDocumento;
            tableChanged = tableChanged || entityData.Observaciones != _originalData.Observaciones;
            tableChanged = tableChanged || entityData.IdTipoNoConformidad != _originalData.IdTipoNoConformidad;
            tableChanged = tableChanged || !(Nullable.Equals(entityData.IdTipoIncidencia, _originalData.IdTipoIncidencia));
            tableChanged = tableChanged || !(Nullable.Equals(entityData.IdTipoGravedad, _originalData.IdTipoGravedad));
            tableChanged = tableChanged || entityData.IdCargoRespIncidencia != _originalData.IdCargoRespIncidencia;
            tableChanged = tableChanged || entityData.Asunto != _originalData.Asunto;
            tableChanged = tableChanged || entityData.ListaDepartamentos != _originalData.ListaDepartamentos;
            tableChanged = tableChanged || entityData.ListaNotificar != _originalData.ListaNotificar;
            tableChanged = tableChanged || !(entityData.IdTipoPlantillaIncidencia.Equals(_originalData.IdTipoPlantillaIncidencia));
            tableChanged = tableChanged || !(Nullable.Equals(entityData.IdSysCentroProductivo, _originalData.IdSysCentroProductivo));
            return tableChanged;
        }

        #region GetOriginalEntity
        public PlantillaIncidencia GetOriginalEntity()
        {  
            // The rebuilt entity carries only the fourteen columns. Related objects, the child
            // list and OriginalIdPlantillaIncidencia are not restored, and its state is Added.
            // Without a snapshot, a full copy of the current entity is returned instead.
            if (_originalData != null)
                return PlantillaIncidenciaBase.CreatePlantillaIncidencia(_originalData.IdPlantillaIncidencia, _originalData.Nombre, _originalData.IdTabla, _originalData.IdDocumento, _originalData.Observaciones, _originalData.IdTipoNoConformidad, _originalData.IdTipoIncidencia, _originalData.IdTipoGravedad, _originalData.IdCargoRespIncidencia, _originalData.Asunto, _originalData.ListaDepartamentos, _originalData.ListaNotificar, _originalData.IdTipoPlantillaIncidencia, _originalData.IdSysCentroProductivo);
            else
                return (PlantillaIncidencia)this.Clone();
        }
        #endregion
        #region  IBusinessObjectBase Comparision Methods
        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified object is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object Object1)
        {
            // Equality is by value, not by reference. Any PlantillaIncidenciaBase with the same
            // fourteen columns is equal, and null, DBNull and other types are not.
            if (Object1 != null && Object1 != DBNull.Value && Object1 is PlantillaIncidenciaBase)
                return ValueEquals(this, (PlantillaIncidenciaBase)Object1);
            return false;
        }
        
        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
		/// <remarks>Nullable fields that are set to null will report a hashcode value of 0.</remarks>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // XOR of the hash of each of the fourteen columns. A null nullable or string column
            // hashes as the empty string. Two entities that ValueEquals calls equal hold the same
            // values, so they produce the same hash code.
            return this.IdPlantillaIncidencia.GetHashCode() ^ (this.Nombre == null ? string.Empty : this.Nombre.ToString()).GetHashCode() ^ this.IdTabla.GetHashCode() ^ (this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode() ^ (this.Observaciones == null ? string.Empty : this.Observaciones.ToString()).GetHashCode() ^ (this.IdTipoNoConformidad == null ? string.Empty : this.IdTipoNoConformidad.ToString()).GetHashCode() ^ (this.IdTipoIncidencia == null ? string.Empty : this.IdTipoIncidencia.ToString()).GetHashCode() ^ (this.IdTipoGravedad == null ? string.Empty : this.IdTipoGravedad.ToString()).GetHashCode() ^ (this.IdCargoRespIncidencia == null ? string.Empty : this.IdCargoRespIncidencia.ToString()).GetHashCode() ^ (this.Asunto == null ? string.Empty : this.Asunto.ToString()).GetHashCode() ^ (this.ListaDepartamentos == null ? string.Empty : this.ListaDepartamentos.ToString()).GetHashCode() ^ (this.ListaNotificar == null ? string.Empty : this.ListaNotificar.ToString()).GetHashCode() ^ this.IdTipoPlantillaIncidencia.GetHashCode() ^ (this.IdSysCentroProductivo == null ? string.Empty : this.IdSysCentroProductivo.ToString()).GetHashCode();
        }
        
        /// <summary>
        /// Equalses the specified PlantillaIncidenciaBase.
        /// </summary>
        /// <param name="toObject">To ibo.</param>
        /// <returns>
        /// 	<c>true</c> if equal; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool Equals(PlantillaIncidenciaBase toObject)
        {
            // Typed overload. A null argument is unequal; otherwise the same value comparison as
            // Equals(object) applies.
            if (toObject == null) return false;
            return Obvobex.Altrix.Model.PlantillaIncidenciaBase.ValueEquals(this, (PlantillaIncidenciaBase)toObject);
        }

        /// <summary>
        /// Check all properties of the object1 and object2 if they are null and if they
        /// are equal and return true if they are equal; otherwise, false.
        /// </summary>
        /// <param name="Object1">First Object to compare.</param>
        /// <param name="Object2">Second Object to compare.</param>
        /// <returns>
        ///   <c>true</c> if the specified Object1 and Object2 are equal; otherwise, <c>false</c>.
        /// </returns>
        public static bool ValueEquals(PlantillaIncidenciaBase Object1, PlantillaIncidenciaBase Object2)
        {
            // Two nulls are equal, and exactly one null is unequal. After that, every column is
            // checked, and the result is false if any differs.
            if (Object1 == null && Object2 == null) return true;
            else
            {
                if (Object1 == null ^ Object2 == null) return false;
                bool Equal = true;
								if (!Object1.IdPlantillaIncidencia.Equals(Object2.IdPlantillaIncidencia)) Equal = false;
                // String != compares content, and it treats two nulls as equal, so Nombre needs no
                // separate null branch.
                if (Object1.Nombre != Object2.Nombre) Equal = false;
                if (!Object1.IdTabla.Equals(Object2.IdTabla)) Equal = false;
                // For the optional columns, both values set means content comparison, exactly one
                // null means unequal, and both null means equal.
                if (Object1.IdDocumento != null && Object2.IdDocumento != null) { if (!Object1.IdDocumento.Equals(Object2.IdDocumento)) Equal = false; }
                else if (Object1.IdDocumento == null ^ Object2.IdDocumento == null) Equal = false;
                if (Object1.Observaciones != null && Object2.Observaciones != null) { if (!Object1.Observaciones.Equals(Object2.Observaciones)) Equal = false; }
                else if (Object1.Observaciones == null ^ Object2.Observaciones == null) Equal = false;
                if (Object1.IdTipoNoConformidad != null && Object2.IdTipoNoConformidad != null) { if (!Object1.IdTipoNoConformidad.Equals(Object2.IdTipoNoConformidad)) Equal = false; }
                else if (Object1.IdTipoNoConformidad == null ^ Object2.IdTipoNoConformidad == null) Equal = false;
                if (Object1.IdTipoIncidencia != null && Object2.IdTipoIncidencia != null) { if (!Object1.IdTipoIncidencia.Equals(Object2.IdTipoIncidencia)) Equal = false; }
                else if (Object1.IdTipoIncidencia == null ^ Object2.IdTipoIncidencia == null) Equal = false;
                if (Object1.IdTipoGravedad != null && Object2.IdTipoGravedad != null) { if (!Object1.IdTipoGravedad.Equals(Object2.IdTipoGravedad)) Equal = false; }
                else if (Object1.IdTipoGravedad == null ^ Object2.IdTipoGravedad == null) Equal = false;
                if (Object1.IdCargoRespIncidencia != null && Object2.IdCargoRespIncidencia != null) { if (!Object1.IdCargoRespIncidencia.Equals(Object2.IdCargoRespIncidencia)) Equal = false; }
                else if (Object1.IdCargoRespIncidencia == null ^ Object2.IdCargoRespIncidencia == null) Equal = false;
                if (Object1.Asunto != null && Object2.Asunto != null) { if (!Object1.Asunto.Equals(Object2.Asunto)) Equal = false; }
                else if (Object1.Asunto == null ^ Object2.Asunto == null) Equal = false;
                if (Object1.ListaDepartamentos != null && Object2.ListaDepartamentos != null) { if (!Object1.ListaDepartamentos.Equals(Object2.ListaDepartamentos)) Equal = false; }
                else if (Object1.ListaDepartamentos == null ^ Object2.ListaDepartamentos == null) Equal = false;
                if (Object1.ListaNotificar != null && Object2.ListaNotificar != null) { if (!Object1.ListaNotificar.Equals(Object2.ListaNotificar)) Equal = false; }
                else if (Object1.ListaNotificar == null ^ Object2.ListaNotificar == null) Equal = false;
                if (!Object1.IdTipoPlantillaIncidencia.Equals(Object2.IdTipoPlantillaIncidencia)) Equal = false;
                if (Object1.IdSysCentroProductivo != null && Object2.IdSysCentroProductivo != null) { if (!Object1.IdSysCentroProductivo.Equals(Object2.IdSysCentroProductivo)) Equal = false; }
                else if (Object1.IdSysCentroProductivo == null ^ Object2.IdSysCentroProductivo == null) Equal = false;
                // Only the fourteen columns are compared. EntityState, the related objects, the
                // child list and OriginalIdPlantillaIncidencia play no part in equality.
                return Equal;
            }
        }

        #endregion

        #endregion

        #region IComponent Members

        [field: NonSerialized]
        public event System.EventHandler Disposed;

        /// <summary>
        /// Plain storage for IComponent. Nothing else in this class reads it.
        /// </summary>
        private ISite _site = null;

        [XmlIgnore]
        [SoapIgnore]
        [Browsable(false)]
        public ISite Site
        {
            get
            {
                return this._site;
            }
            set
            {
                this._site = value;
            }
        }

        public virtual void Dispose()
        {
            // The entity is detached from its list before Disposed fires, so handlers no longer
            // reach the old list through ParentCollection.
            parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposed is raised only on the disposing path. Called with false, the method does
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                System.EventHandler handler = this.Disposed;
                if (handler != null)
                    handler(this, System.EventArgs.Empty);
            }

        }
        #endregion

        #region EntityId
        /// <summary>
        /// Gets or sets the EntityId.
        /// This property is a custom implementation where we track 
        /// the IdPlantillaIncidencia in this so that we can retrieve this object in the parent collection.
        /// </summary>
        [XmlIgnore]
        public virtual PlantillaIncidenciaKey EntityId
        {
            get
            {
                // Created lazily and bound to this entity. The IdPlantillaIncidencia setter also
                // triggers this on its first run.
                if (_entityId == null)
                {
                    _entityId = new PlantillaIncidenciaKey(this);
                }
                return _entityId;
            }
            set
            {
                // A key that is assigned is bound back to this entity so that it points at its
                // owner. A null key is stored as is, and the next read creates a fresh one.
                if (value != null)
                {
                    value.Entity = this;
                }
                _entityId = value;
            }
        }
        #endregion
		
        #region EntityState
        [Browsable(false),
        XmlIgnore]
        public override EntityState EntityState
        {
            // Reads and writes the state kept inside entityData, so it follows the data object
            // when that object is swapped.
            get
            {
                return this.entityData.EntityState;
            }
            set
            {
                this.entityData.EntityState = value;
            }
        }
        #endregion

        #region EntityTrackingKey
        [XmlIgnore]
        public override string EntityTrackingKey
        {
            get
            {
                // For IdPlantillaIncidencia 42, the key is "PlantillaIncidencia|42". It is built
                // on first read only, so an id changed afterwards leaves the stored key as it was.
                if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("PlantillaIncidencia").Append("|").Append( this.IdPlantillaIncidencia.ToString()).ToString();

                return this.entityTrackingKey;
            }
            set
            {
                // Null assignments are ignored, so once a key has been set or built, it cannot be
                // cleared through this setter.
                if (value != null)
                    this.entityTrackingKey = value;
            }
        }
        #endregion

        #region ToString() Method
        public override string ToString()
        {
            // Index 15 is the runtime type and 14 is the line break. The output starts with the
            // full type name, then one line per column such as "- IdPlantillaIncidencia: 42", and
            // null values print as empty text.
            return string.Format(CultureInfo.InvariantCulture, @"{15}{14}- IdPlantillaIncidencia: {0}{14}- Nombre: {1}{14}- IdTabla: {2}{14}- IdDocumento: {3}{14}- Observaciones: {4}{14}- IdTipoNoConformidad: {5}{14}- IdTipoIncidencia: {6}{14}- IdTipoGravedad: {7}{14}- IdCargoRespIncidencia: {8}{14}- Asunto: {9}{14}- ListaDepartamentos: {10}{14}- ListaNotificar: {11}{14}- IdTipoPlantillaIncidencia: {12}{14}- IdSysCentroProductivo: {13}{14}", IdPlantillaIncidencia, Nombre, IdTabla, (IdDocumento == null ? string.Empty : IdDocumento.ToString()), (Observaciones == null ? string.Empty : Observaciones.ToString()), (IdTipoNoConformidad == null ? string.Empty : IdTipoNoConformidad.ToString()), (IdTipoIncidencia == null ? string.Empty : IdTipoIncidencia.ToString()), (IdTipoGravedad == null ? string.Empty : IdTipoGravedad.ToString()), (IdCargoRespIncidencia == null ? string.Empty : IdCargoRespIncidencia.ToString()), (Asunto == null ? string.Empty : Asunto.ToString()), (ListaDepartamentos == null ? string.Empty : ListaDepartamentos.ToString()), (ListaNotificar == null ? string.Empty : ListaNotificar.ToString()), IdTipoPlantillaIncidencia, (IdSysCentroProductivo == null ? string.Empty : IdSysCentroProductivo.ToString()), Environment.NewLine, this.GetType());
        }
        #endregion
            
        #region Events Invocators
        public virtual void OnColumnChanging(PlantillaIncidenciaColumn column)
        {
            // Short form that passes no value to the handlers.
            OnColumnChanging(column, null);
        }

        public virtual void OnColumnChanged(PlantillaIncidenciaColumn column)
        {
            OnColumnChanged(column, null);
        }
        
        /// <summary>
        /// Invokes the ColumnChanging event.
        /// </summary>
        /// <param name='column'>The column.</param>
        /// <param name='value'>The value.</param>
        public virtual  void OnColumnChanging(PlantillaIncidenciaColumn column, object value)
        {
            // Suppressed events skip the handlers. Copy relies on this while it fills a new
            // entity.
            if (!SuppressEntityEvents)
            {
                PlantillaIncidenciaEventHandler handler = ColumnChanging;
                if (handler != null)
                {
                    handler(this, new PlantillaIncidenciaEventArgs (column, value));
                }
            }
        }

        /// <summary>
        /// Invokes the ColumnChanged event.
        /// </summary>
        /// <param name='column'>The column.</param>
        /// <param name='value'>The value.</param>
        public virtual  void OnColumnChanged(PlantillaIncidenciaColumn column, object value)
        {
            // Both the handlers and the parent-list notification fall under the same suppression
            // flag, so neither runs while events are off.
            if (!SuppressEntityEvents)
            {
                PlantillaIncidenciaEventHandler handler = ColumnChanged;
                if (handler != null)
                {
                    handler(this, new PlantillaIncidenciaEventArgs( column, value));
                }
                // Runs after the handlers, so the owning list learns of the change only once the
                // column subscribers have seen it.
                OnEntityChanged();
            }
        }
        #endregion

        #region OriginalData
		/// <summary>
		/// Exposes the AcceptChanges snapshot itself, not a copy. It is null until AcceptChanges
		/// has run.
		/// </summary>
		[Browsable(false)]
		public PlantillaIncidenciaBase.PlantillaIncidenciaEntityData OriginalData {
			get { return _originalData; } 
		}
        #endregion

        #region IsInternal
        [Browsable(false)]
        public override bool IsInternal
        {
            // Always false for this entity.
            get { return false; }
        }
        #endregion
    }
}

/*
 * Keeps one line of an incident template as an editable, change-tracked entity whose column
 * values, related objects and entity state all live in a nested data holder. Each instance holds
 * up to three holders: the current values, an original snapshot taken by AcceptChanges, and a
 * backup taken when an IEditableObject edit begins. Property setters ignore equal values, raise
 * ColumnChanging, write the holder, move Unchanged to Changed, raise ColumnChanged (which also
 * notifies the owning list) and then PropertyChanged. Copying threads an optional dictionary of
 * already-made copies through related objects so that shared references stay shared, while
 * equality and hashing compare column values, not identity.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;




namespace Obvobex.Altrix.Model
{
	/// <summary>
	///This class represents the base entity for <see cref="LineaPlantillaIncidencia"/> entities
	///See also <see cref="LineaPlantillaIncidencia"/>
	///</summary>

	[Serializable]
	[CLSCompliant(true)]
	public abstract class LineaPlantillaIncidenciaBase : EntityBase, ILineaPlantillaIncidencia, IEntityId<LineaPlantillaIncidenciaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		/// <summary>
		/// Holds every column value, the related objects and the entity state in one object, so
		/// CancelEdit and CancelChanges can swap the whole state at once by replacing a single
		/// reference. It is hidden from editor browsing but stays public because OriginalData
		/// returns it.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaPlantillaIncidenciaEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Primary key value; the outer setter also writes it into EntityId so the key object
			/// stays in step.
			/// </summary>
			public  long IdLineaPlantillaIncidencia;
			/// <summary>
			/// Copied by both Clone overloads and by Copy, but the outer property writes it with no
			/// events and no state change, and no comparison or hash reads it.
			/// </summary>
			public  long OriginalIdLineaPlantillaIncidencia;
			/// <summary>
			/// A new holder starts as Added, so a freshly constructed entity, or one reset by
			/// CancelChanges before any AcceptChanges, reads as Added.
			/// </summary>
			private EntityState currentEntityState = Model.EntityState.Added;
			/// <summary>
			/// XmlIgnore keeps the state out of XML serialization; the outer EntityState property
			/// reads and writes this value directly.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			 public  EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// Defaults are 0, false or null, and they are exactly what the parameterless
			/// constructor leaves in place.
			/// </summary>
			public  int IdPlantillaIncidencia = 0;
			public  int IdTabla = 0;
			public  String IdDocumento = null;
			public  System.Nullable<int> IdNoConformidad = null;
			public  String Descripcion = null;
			public  Decimal? PrecioCoste = null;
			public  String IdUnidadPrecio = null;
			public  String Observaciones = null;
			public  bool CausanteIncidencia = false;
			public  bool NoMostrar = false;
			public  bool CopiarCoste = false;
			public  int IdTipoAfectacion = 0;
			/// <summary>
			/// Stored as an int, not a bool, and it is copied, compared and hashed like the other
			/// int columns.
			/// </summary>
			public int ElementoObligatorio = 0;
			public  String IdUnidadBase = null;
			/// <summary>
			/// The related objects below are plain storage with no events. IsPropertyChanged,
			/// HasDataChanged, ValueEquals and GetHashCode ignore all of them, and XmlIgnore keeps
			/// them out of XML output.
			/// </summary>
			private  NoConformidad _idNoConformidadSource = null;
			[XmlIgnore]
			[Browsable(false)]
			 public virtual NoConformidad IdNoConformidadSource
			{
				get { return _idNoConformidadSource; }
				set { _idNoConformidadSource = value; }
			}
			private  PlantillaIncidencia _idPlantillaIncidenciaSource = null;
			[XmlIgnore]
			[Browsable(false)]
			 public virtual PlantillaIncidencia IdPlantillaIncidenciaSource
			{
				get { return _idPlantillaIncidenciaSource; }
				set { _idPlantillaIncidenciaSource = value; }
			}
			private  Tabla _idTablaSource = null;
			[XmlIgnore]
			[Browsable(false)]
			 public virtual Tabla IdTablaSource
			{
				get { return _idTablaSource; }
				set { _idTablaSource = value; }
			}
			private  TipoAfectacion _idTipoAfectacionSource = null;
			[XmlIgnore]
			[Browsable(false)]
			 public virtual TipoAfectacion IdTipoAfectacionSource
			{
				get { return _idTipoAfectacionSource; }
				set { _idTipoAfectacionSource = value; }
			}
			private  Unidades _idUnidadPrecioSource = null;
			[XmlIgnore]
			[Browsable(false)]
			 public virtual Unidades IdUnidadPrecioSource
			{
				get { return _idUnidadPrecioSource; }
				set { _idUnidadPrecioSource = value; }
			}

		
			private  Unidades _idUnidadBaseSource = null;
			[XmlIgnore]
			[Browsable(false)]
			 public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}
			#region IClonnableEx Members

			/// <summary>
			/// Copies every column and the state as values, and passes each non-null related object
			/// through MakeCopyOf with no shared dictionary. Two references to the same related
			/// object therefore come back as two separate copies. BeginEdit, AcceptChanges and
			/// CancelChanges rely on this overload.
			/// </summary>
			public object Clone()
			{
				LineaPlantillaIncidenciaBase.LineaPlantillaIncidenciaEntityData _tmp = new LineaPlantillaIncidenciaBase.LineaPlantillaIncidenciaEntityData();
				_tmp.IdLineaPlantillaIncidencia = this.IdLineaPlantillaIncidencia;
				_tmp.OriginalIdLineaPlantillaIncidencia = this.OriginalIdLineaPlantillaIncidencia;
				_tmp.IdPlantillaIncidencia = this.IdPlantillaIncidencia;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdNoConformidad = this.IdNoConformidad;
				_tmp.Descripcion = this.Descripcion;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.Observaciones = this.Observaciones;
				_tmp.CausanteIncidencia = this.CausanteIncidencia;
				_tmp.NoMostrar = this.NoMostrar;
				_tmp.CopiarCoste = this.CopiarCoste;
				_tmp.IdTipoAfectacion = this.IdTipoAfectacion;
				_tmp.ElementoObligatorio = this.ElementoObligatorio;
				_tmp.IdUnidadBase = this.IdUnidadBase;


				// The null check skips the copy call. The cast through as leaves null when the
				// copy is not of the expected type.
				if (this.IdNoConformidadSource != null)
					_tmp.IdNoConformidadSource = LineaPlantillaIncidenciaBase.MakeCopyOf(this.IdNoConformidadSource) as NoConformidad;
				if (this.IdPlantillaIncidenciaSource != null)
					_tmp.IdPlantillaIncidenciaSource = LineaPlantillaIncidenciaBase.MakeCopyOf(this.IdPlantillaIncidenciaSource) as PlantillaIncidencia;
				if (this.IdTablaSource != null)
					_tmp.IdTablaSource = LineaPlantillaIncidenciaBase.MakeCopyOf(this.IdTablaSource) as Tabla;
				if (this.IdTipoAfectacionSource != null)
					_tmp.IdTipoAfectacionSource = LineaPlantillaIncidenciaBase.MakeCopyOf(this.IdTipoAfectacionSource) as TipoAfectacion;
				if (this.IdUnidadPrecioSource != null)
					_tmp.IdUnidadPrecioSource = LineaPlantillaIncidenciaBase.MakeCopyOf(this.IdUnidadPrecioSource) as Unidades;
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = LineaPlantillaIncidenciaBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				// The state is copied as well, so a snapshot taken from a Changed entity restores
				// Changed.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// A null dictionary is replaced with an empty Hashtable. Each related object reuses a
			/// copy already in the dictionary, or else is copied with the same dictionary passed
			/// down. This holder never adds itself to the dictionary; only related objects that
			/// register themselves become shareable.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				LineaPlantillaIncidenciaBase.LineaPlantillaIncidenciaEntityData _tmp = new LineaPlantillaIncidenciaBase.LineaPlantillaIncidenciaEntityData();
				_tmp.IdLineaPlantillaIncidencia = this.IdLineaPlantillaIncidencia;
				_tmp.OriginalIdLineaPlantillaIncidencia = this.OriginalIdLineaPlantillaIncidencia;
				_tmp.IdPlantillaIncidencia = this.IdPlantillaIncidencia;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdNoConformidad = this.IdNoConformidad;
				_tmp.Descripcion = this.Descripcion;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.Observaciones = this.Observaciones;
				_tmp.CausanteIncidencia = this.CausanteIncidencia;
				_tmp.NoMostrar = this.NoMostrar;
				_tmp.CopiarCoste = this.CopiarCoste;
				_tmp.IdTipoAfectacion = this.IdTipoAfectacion;
				_tmp.ElementoObligatorio = this.ElementoObligatorio;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				// Example: if a NoConformidad reached earlier in the same copy run is already a
				// key in existingCopies, this line receives that same copy, so both copied owners
				// point at a single copied NoConformidad.
				if (this.IdNoConformidadSource != null)
					if (existingCopies.Contains(this.IdNoConformidadSource))
						_tmp.IdNoConformidadSource = existingCopies[this.IdNoConformidadSource] as NoConformidad;
					else
						_tmp.IdNoConformidadSource = LineaPlantillaIncidenciaBase.MakeCopyOf(this.IdNoConformidadSource, existingCopies) as NoConformidad;
				if (this.IdPlantillaIncidenciaSource != null)
					if (existingCopies.Contains(this.IdPlantillaIncidenciaSource))
						_tmp.IdPlantillaIncidenciaSource = existingCopies[this.IdPlantillaIncidenciaSource] as PlantillaIncidencia;
					else
						_tmp.IdPlantillaIncidenciaSource = LineaPlantillaIncidenciaBase.MakeCopyOf(this.IdPlantillaIncidenciaSource, existingCopies) as PlantillaIncidencia;
				if (this.IdTablaSource != null)
					if (existingCopies.Contains(this.IdTablaSource))
						_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
					else
						_tmp.IdTablaSource = LineaPlantillaIncidenciaBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				if (this.IdTipoAfectacionSource != null)
					if (existingCopies.Contains(this.IdTipoAfectacionSource))
						_tmp.IdTipoAfectacionSource = existingCopies[this.IdTipoAfectacionSource] as TipoAfectacion;
					else
						_tmp.IdTipoAfectacionSource = LineaPlantillaIncidenciaBase.MakeCopyOf(this.IdTipoAfectacionSource, existingCopies) as TipoAfectacion;
				if (this.IdUnidadPrecioSource != null)
					if (existingCopies.Contains(this.IdUnidadPrecioSource))
						_tmp.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
					else
						_tmp.IdUnidadPrecioSource = LineaPlantillaIncidenciaBase.MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
				if (this.IdUnidadBaseSource != null)
					if (existingCopies.Contains(this.IdUnidadBaseSource))
						_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
					else
						_tmp.IdUnidadBaseSource = LineaPlantillaIncidenciaBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				// The state is set last and carried over unchanged, as in the parameterless Clone.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}

		#region Class Members
		/// <summary>
		/// Current values. Every property reads and writes through this holder, and it is only
		/// briefly null inside CancelChanges.
		/// </summary>
		private LineaPlantillaIncidenciaBase.LineaPlantillaIncidenciaEntityData entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges, null until the first one. While it is null,
		/// IsPropertyChanged and HasDataChanged report changes, and GetOriginalEntity falls back to
		/// Clone.
		/// </summary>
		private LineaPlantillaIncidenciaBase.LineaPlantillaIncidenciaEntityData _originalData;
		/// <summary>
		/// Set by BeginEdit, put back in place by CancelEdit, and discarded by EndEdit; it is null
		/// outside an edit.
		/// </summary>
		private LineaPlantillaIncidenciaBase.LineaPlantillaIncidenciaEntityData backupData;
		#endregion

		#region Events
		/// <summary>
		/// A static event, so one handler applies to every instance of this type.
		/// AddValidationRules raises it with the entity as sender after the built-in rules are
		/// added, which lets handlers append further rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// field:NonSerialized keeps subscribers out of binary serialization.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Raises CancelAddNew unless SuppressEntityEvents is set. The delegate is copied to a
		/// local first so the null check and the call see the same handler list.
		/// </summary>
		public void OnCancelAddNew()
		{
			if( !SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion

		#region Convenience Variables
		/// <summary>
		/// Cached by the EntityTrackingKey getter on first read and never rebuilt afterwards.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// NonSerialized, so a deserialized entity has no owning list: OnEntityChanged and the
		/// removal in CancelEdit do nothing until ParentCollection is set again.
		/// </summary>
		[NonSerialized] private TList<LineaPlantillaIncidencia> parentCollection;
		#endregion	
		
		#region IEditableObject Members
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. A repeated BeginEdit is ignored so the
		/// first backup survives, and OnEntityChanged holds back list notifications while it is
		/// true.
		/// </summary>
		bool inTxn = false;
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Clone gives the backup its own column values and copies of the related objects,
				// so edits to the current holder cannot alter the backup.
				this.backupData = this.entityData.Clone() as LineaPlantillaIncidenciaEntityData;
				inTxn = true;
			}
		}
		/// <summary>
		/// Putting the backup back restores every column and also EntityState, and it raises no
		/// ColumnChanged or PropertyChanged. An entity added through binding (bindingIsNew) is also
		/// removed from its owning list, which undoes an add-new row.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup instance itself becomes the current data, and the reference is then
				// dropped so only entityData holds it.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((LineaPlantillaIncidencia)this);
				}
			}
		}
		/// <summary>
		/// Discards the backup. When IsDirty is true, a binding-added entity is marked Added;
		/// otherwise an Unchanged entity becomes Changed and other states are kept.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// Example: a grid adds a row and the user types a value; IsDirty is true,
						// so the state is Added and bindingIsNew is cleared, and a later
						// CancelEdit no longer removes the row.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so an untouched new row is no longer removed
				// by a later CancelEdit.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// A fresh holder gives Added state and default values, with no original snapshot and no
		/// backup.
		/// </summary>
		public LineaPlantillaIncidenciaBase()
		{
			this.entityData = new LineaPlantillaIncidenciaEntityData();
			this.backupData = null;
		}
		
		
		/// <summary>
		/// Values go through the property setters, so each value that differs from its default
		/// raises the column and property events and fires ColumnChanged handlers. The state stays
		/// Added because setters only move Unchanged to Changed. OriginalIdLineaPlantillaIncidencia
		/// is left at 0.
		/// </summary>
		public LineaPlantillaIncidenciaBase( long _idLineaPlantillaIncidencia, int _idPlantillaIncidencia, int _idTabla, String _idDocumento, System.Nullable<int> _idNoConformidad, String _descripcion, Decimal? _precioCoste, String _idUnidadPrecio, String _observaciones, bool _causanteIncidencia, bool _noMostrar, bool _copiarCoste, int _idTipoAfectacion, int _elementoObligatorio, String _idUnidadBase)
		{
			this.entityData = new LineaPlantillaIncidenciaEntityData();
			this.backupData = null;

			this.IdLineaPlantillaIncidencia = _idLineaPlantillaIncidencia;
			this.IdPlantillaIncidencia = _idPlantillaIncidencia;
			this.IdTabla = _idTabla;
			this.IdDocumento = _idDocumento;
			this.IdNoConformidad = _idNoConformidad;
			this.Descripcion = _descripcion;
			this.PrecioCoste = _precioCoste;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.Observaciones = _observaciones;
			this.CausanteIncidencia = _causanteIncidencia;
			this.NoMostrar = _noMostrar;
			this.CopiarCoste = _copiarCoste;
			this.IdTipoAfectacion = _idTipoAfectacion;
			this.ElementoObligatorio = _elementoObligatorio;
			this.IdUnidadBase = _idUnidadBase;
		}
		
		/// <summary>
		/// Builds the concrete type through its parameterless constructor and then the setters,
		/// with the same effects as the full constructor. GetOriginalEntity uses it to rebuild an
		/// entity from the snapshot.
		/// </summary>
		public static LineaPlantillaIncidencia CreateLineaPlantillaIncidencia( long _idLineaPlantillaIncidencia, int _idPlantillaIncidencia, int _idTabla, String _idDocumento, System.Nullable<int> _idNoConformidad, String _descripcion, Decimal? _precioCoste, String _idUnidadPrecio, String _observaciones, bool _causanteIncidencia, bool _noMostrar, bool _copiarCoste, int _idTipoAfectacion, int _elementoObligatorio, String _idUnidadBase)
		{
			LineaPlantillaIncidencia newLineaPlantillaIncidencia = new LineaPlantillaIncidencia();
			newLineaPlantillaIncidencia.IdLineaPlantillaIncidencia = _idLineaPlantillaIncidencia;
			newLineaPlantillaIncidencia.IdPlantillaIncidencia = _idPlantillaIncidencia;
			newLineaPlantillaIncidencia.IdTabla = _idTabla;
			newLineaPlantillaIncidencia.IdDocumento = _idDocumento;
			newLineaPlantillaIncidencia.IdNoConformidad = _idNoConformidad;
			newLineaPlantillaIncidencia.Descripcion = _descripcion;
			newLineaPlantillaIncidencia.PrecioCoste = _precioCoste;
			newLineaPlantillaIncidencia.IdUnidadPrecio = _idUnidadPrecio;
			newLineaPlantillaIncidencia.Observaciones = _observaciones;
			newLineaPlantillaIncidencia.CausanteIncidencia = _causanteIncidencia;
			newLineaPlantillaIncidencia.NoMostrar = _noMostrar;
			newLineaPlantillaIncidencia.CopiarCoste = _copiarCoste;
			newLineaPlantillaIncidencia.IdTipoAfectacion = _idTipoAfectacion;
			newLineaPlantillaIncidencia.ElementoObligatorio = _elementoObligatorio;
			newLineaPlantillaIncidencia.IdUnidadBase = _idUnidadBase;
			return newLineaPlantillaIncidencia;
		}
		#endregion
		
		#region Properties
		
			
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  long IdLineaPlantillaIncidencia
			{
				get
				{
					 return this.entityData.IdLineaPlantillaIncidencia; 
				}
				
				set
				{
					// The early return means assigning the current value raises no events and does
					// not mark the entity Changed. The other setters follow the same pattern.
					if( this.entityData.IdLineaPlantillaIncidencia == value )
						return;
						
					// ColumnChanging receives the old value, while ColumnChanged below receives
					// the new one.
					OnColumnChanging(LineaPlantillaIncidenciaColumn.IdLineaPlantillaIncidencia, this.entityData.IdLineaPlantillaIncidencia);
					this.entityData.IdLineaPlantillaIncidencia = value;
					// Reading EntityId creates the key object on first use, so this line can
					// allocate it.
					EntityId.IdLineaPlantillaIncidencia = value;
						
					// Only Unchanged moves to Changed. An Added entity stays Added however many
					// columns are set, so a new entity is never turned into an update.
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					// Besides its own event, OnColumnChanged calls OnEntityChanged, which tells
					// the owning list about the change.
					OnColumnChanged(LineaPlantillaIncidenciaColumn.IdLineaPlantillaIncidencia, this.entityData.IdLineaPlantillaIncidencia);
					// Raised last, after the value and state are updated, so PropertyChanged
					// handlers see both.
					OnPropertyChanged("IdLineaPlantillaIncidencia");
				}
			}	
			/// <summary>
			/// Plain storage with no events and no state change; no comparison, hash or change
			/// check uses it.
			/// </summary>
			[Browsable(false)]
			public virtual  long OriginalIdLineaPlantillaIncidencia
			{
				get
				{
					 return this.entityData.OriginalIdLineaPlantillaIncidencia; 
				}
				
				set
				{
					this.entityData.OriginalIdLineaPlantillaIncidencia = value; 
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  int IdPlantillaIncidencia
			{
				get
				{
					 return this.entityData.IdPlantillaIncidencia; 
				}
				
				set
				{
					if( this.entityData.IdPlantillaIncidencia == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.IdPlantillaIncidencia, this.entityData.IdPlantillaIncidencia);
					this.entityData.IdPlantillaIncidencia = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.IdPlantillaIncidencia, this.entityData.IdPlantillaIncidencia);
					OnPropertyChanged("IdPlantillaIncidencia");
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  int IdTabla
			{
				get
				{
					 return this.entityData.IdTabla; 
				}
				
				set
				{
					if( this.entityData.IdTabla == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.IdTabla, this.entityData.IdTabla);
					this.entityData.IdTabla = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.IdTabla, this.entityData.IdTabla);
					OnPropertyChanged("IdTabla");
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  String IdDocumento
			{
				get
				{
					 return this.entityData.IdDocumento; 
				}
				
				set
				{
					// String == compares content, so assigning an equal string does nothing, but
					// null and an empty string count as different and trigger a change.
					if( this.entityData.IdDocumento == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.IdDocumento, this.entityData.IdDocumento);
					this.entityData.IdDocumento = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.IdDocumento, this.entityData.IdDocumento);
					OnPropertyChanged("IdDocumento");
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  System.Nullable<int> IdNoConformidad
			{
				get
				{
					 return this.entityData.IdNoConformidad; 
				}
				
				set
				{
					// Nullable comparison treats two nulls as equal, while null and 0 differ, so
					// clearing a value of 0 is a real change.
					if( this.entityData.IdNoConformidad == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.IdNoConformidad, this.entityData.IdNoConformidad);
					this.entityData.IdNoConformidad = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.IdNoConformidad, this.entityData.IdNoConformidad);
					OnPropertyChanged("IdNoConformidad");
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  String Descripcion
			{
				get
				{
					 return this.entityData.Descripcion; 
				}
				
				set
				{
					if( this.entityData.Descripcion == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.Descripcion, this.entityData.Descripcion);
					this.entityData.Descripcion = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.Descripcion, this.entityData.Descripcion);
					OnPropertyChanged("Descripcion");
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  System.Nullable<Decimal> PrecioCoste
			{
				get
				{
					 return this.entityData.PrecioCoste; 
				}
				
				set
				{
					// Decimal equality ignores scale: setting 1.00 over a stored 1.0 returns early
					// and keeps 1.0.
					if( this.entityData.PrecioCoste == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.PrecioCoste, this.entityData.PrecioCoste);
					this.entityData.PrecioCoste = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.PrecioCoste, this.entityData.PrecioCoste);
					OnPropertyChanged("PrecioCoste");
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  String IdUnidadPrecio
			{
				get
				{
					 return this.entityData.IdUnidadPrecio; 
				}
				
				set
				{
					if( this.entityData.IdUnidadPrecio == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio);
					this.entityData.IdUnidadPrecio = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio);
					OnPropertyChanged("IdUnidadPrecio");
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  String Observaciones
			{
				get
				{
					 return this.entityData.Observaciones; 
				}
				
				set
				{
					if( this.entityData.Observaciones == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.Observaciones, this.entityData.Observaciones);
					this.entityData.Observaciones = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.Observaciones, this.entityData.Observaciones);
					OnPropertyChanged("Observaciones");
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  bool CausanteIncidencia
			{
				get
				{
					 return this.entityData.CausanteIncidencia; 
				}
				
				set
				{
					if( this.entityData.CausanteIncidencia == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.CausanteIncidencia, this.entityData.CausanteIncidencia);
					this.entityData.CausanteIncidencia = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.CausanteIncidencia, this.entityData.CausanteIncidencia);
					OnPropertyChanged("CausanteIncidencia");
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  bool NoMostrar
			{
				get
				{
					 return this.entityData.NoMostrar; 
				}
				
				set
				{
					if( this.entityData.NoMostrar == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.NoMostrar, this.entityData.NoMostrar);
					this.entityData.NoMostrar = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.NoMostrar, this.entityData.NoMostrar);
					OnPropertyChanged("NoMostrar");
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  bool CopiarCoste
			{
				get
				{
					 return this.entityData.CopiarCoste; 
				}
				
				set
				{
					if( this.entityData.CopiarCoste == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.CopiarCoste, this.entityData.CopiarCoste);
					this.entityData.CopiarCoste = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.CopiarCoste, this.entityData.CopiarCoste);
					OnPropertyChanged("CopiarCoste");
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  int IdTipoAfectacion
			{
				get
				{
					 return this.entityData.IdTipoAfectacion; 
				}
				
				set
				{
					if( this.entityData.IdTipoAfectacion == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.IdTipoAfectacion, this.entityData.IdTipoAfectacion);
					this.entityData.IdTipoAfectacion = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.IdTipoAfectacion, this.entityData.IdTipoAfectacion);
					OnPropertyChanged("IdTipoAfectacion");
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  int ElementoObligatorio
			{
				get
				{
					 return this.entityData.ElementoObligatorio; 
				}
				
				set
				{
					if( this.entityData.ElementoObligatorio == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.ElementoObligatorio, this.entityData.ElementoObligatorio);
					this.entityData.ElementoObligatorio = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.ElementoObligatorio, this.entityData.ElementoObligatorio);
					OnPropertyChanged("ElementoObligatorio");
				}
			}	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual  String IdUnidadBase
			{
				get
				{
					 return this.entityData.IdUnidadBase; 
				}
				
				set
				{
					if( this.entityData.IdUnidadBase == value )
						return;
						
					OnColumnChanging(LineaPlantillaIncidenciaColumn.IdUnidadBase, this.entityData.IdUnidadBase);
					this.entityData.IdUnidadBase = value;
						
					if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;

					OnColumnChanged(LineaPlantillaIncidenciaColumn.IdUnidadBase, this.entityData.IdUnidadBase);
					OnPropertyChanged("IdUnidadBase");
				}
			}	
			/// <summary>
			/// The related-object properties below only pass through to the holder. Setting one
			/// raises no events, leaves EntityState alone and does not update the matching Id
			/// column, so IdNoConformidad and IdNoConformidadSource can disagree.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			[Bindable(BindableSupport.No)]
			public virtual  NoConformidad IdNoConformidadSource
			{
				get
				{
					 return this.entityData.IdNoConformidadSource; 
				}
				
				set
				{
					this.entityData.IdNoConformidadSource = value; 
				}
			}

			[XmlIgnore]
			[Browsable(false)]
			[Bindable(BindableSupport.No)]
			public virtual  PlantillaIncidencia IdPlantillaIncidenciaSource
			{
				get
				{
					 return this.entityData.IdPlantillaIncidenciaSource; 
				}
				
				set
				{
					this.entityData.IdPlantillaIncidenciaSource = value; 
				}
			}

			[XmlIgnore]
			[Browsable(false)]
			[Bindable(BindableSupport.No)]
			public virtual  Tabla IdTablaSource
			{
				get
				{
					 return this.entityData.IdTablaSource; 
				}
				
				set
				{
					this.entityData.IdTablaSource = value; 
				}
			}

			[XmlIgnore]
			[Browsable(false)]
			[Bindable(BindableSupport.No)]
			public virtual  TipoAfectacion IdTipoAfectacionSource
			{
				get
				{
					 return this.entityData.IdTipoAfectacionSource; 
				}
				
				set
				{
					this.entityData.IdTipoAfectacionSource = value; 
				}
			}

			[XmlIgnore]
			[Browsable(false)]
			[Bindable(BindableSupport.No)]
			public virtual  Unidades IdUnidadPrecioSource
			{
				get
				{
					 return this.entityData.IdUnidadPrecioSource; 
				}
				
				set
				{
					this.entityData.IdUnidadPrecioSource = value; 
				}
			}

			[XmlIgnore]
			[Browsable(false)]
			[Bindable(BindableSupport.No)]
			public virtual  Unidades IdUnidadBaseSource
			{
				get
				{
					 return this.entityData.IdUnidadBaseSource; 
				}
				
				set
				{
					this.entityData.IdUnidadBaseSource = value; 
				}
			}


		#endregion
		
		#region Methods
		/// <summary> 
		/// Adds validation rules for the object.
		/// </summary>
		/// <remarks>
		/// Override this method to add validation rules for this object.
		/// </remarks>
		protected override void AddValidationRules()
		{

			
			// Limits by property name: IdDocumento 30, Descripcion 255, IdUnidadPrecio 10,
			// Observaciones 2048, IdUnidadBase 10. The rules find properties by these strings, so
			// renaming a property means updating the matching string here.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			// Extra rules from AfterAddValidationRules handlers are added after the built-in ones.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Fixed table name, the same text that begins EntityTrackingKey.
			get { return "LineaPlantillaIncidencia"; }
		}

		/// <summary>
		/// The names of the underlying database table's columns.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Columns appear in the same order as the constructor and factory parameters. A
				// new array is built on each read, so a caller that changes it affects no one
				// else.
				return new string[] {"IdLineaPlantillaIncidencia", "IdPlantillaIncidencia", "IdTabla", "IdDocumento", "IdNoConformidad", "Descripcion", "PrecioCoste", "IdUnidadPrecio", "Observaciones", "CausanteIncidencia", "NoMostrar", "CopiarCoste", "IdTipoAfectacion", "ElementoObligatorio", "IdUnidadBase"};
			}
		}

		#endregion
		#region Clone Methods
		/// <summary>
		///	Creates a new <see cref="LineaPlantillaIncidencia"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="LineaPlantillaIncidencia"/> that is a copy of this instance.</returns>
		protected virtual LineaPlantillaIncidencia Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LineaPlantillaIncidencia _tmp = new LineaPlantillaIncidencia();
			// The Contains check avoids the exception Hashtable.Add throws on a duplicate key.
			// Keys are matched through this class's value-based Equals and GetHashCode, so an
			// entity with identical column values already in the map stops this one from
			// registering.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, _tmp);
			// Suppressing events keeps the many setter calls below from raising column events or
			// notifying a list; the setters still run their state logic.
			_tmp.SuppressEntityEvents = true;
			_tmp.IdLineaPlantillaIncidencia = this.IdLineaPlantillaIncidencia;
			// Copied explicitly because no constructor or factory sets it.
			_tmp.OriginalIdLineaPlantillaIncidencia = this.OriginalIdLineaPlantillaIncidencia;
			_tmp.IdPlantillaIncidencia = this.IdPlantillaIncidencia;
			_tmp.IdTabla = this.IdTabla;
			_tmp.IdDocumento = this.IdDocumento;
			_tmp.IdNoConformidad = this.IdNoConformidad;
			_tmp.Descripcion = this.Descripcion;
			_tmp.PrecioCoste = this.PrecioCoste;
			_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
			_tmp.Observaciones = this.Observaciones;
			_tmp.CausanteIncidencia = this.CausanteIncidencia;
			_tmp.NoMostrar = this.NoMostrar;
			_tmp.CopiarCoste = this.CopiarCoste;
			_tmp.IdTipoAfectacion = this.IdTipoAfectacion;
			_tmp.ElementoObligatorio = this.ElementoObligatorio;
			_tmp.IdUnidadBase = this.IdUnidadBase;
			// Each related object reuses a copy already in the map, or else is copied with the map
			// passed down; the same pattern repeats for the other five.
			if(this.IdNoConformidadSource != null)
				if(existingCopies.Contains(this.IdNoConformidadSource)
				)
					_tmp.IdNoConformidadSource = existingCopies[this.IdNoConformidadSource] as NoConformidad;
				else
					_tmp.IdNoConformidadSource = MakeCopyOf(this.IdNoConformidadSource, existingCopies) as NoConformidad;
			if(this.IdPlantillaIncidenciaSource != null)
				if(existingCopies.Contains(this.IdPlantillaIncidenciaSource)
				)
					_tmp.IdPlantillaIncidenciaSource = existingCopies[this.IdPlantillaIncidenciaSource] as PlantillaIncidencia;
				else
					_tmp.IdPlantillaIncidenciaSource = MakeCopyOf(this.IdPlantillaIncidenciaSource, existingCopies) as PlantillaIncidencia;
			if(this.IdTablaSource != null)
				if(existingCopies.Contains(this.IdTablaSource)
				)
					_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				else
					_tmp.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
			if(this.IdTipoAfectacionSource != null)
				if(existingCopies.Contains(this.IdTipoAfectacionSource)
				)
					_tmp.IdTipoAfectacionSource = existingCopies[this.IdTipoAfectacionSource] as TipoAfectacion;
				else
					_tmp.IdTipoAfectacionSource = MakeCopyOf(this.IdTipoAfectacionSource, existingCopies) as TipoAfectacion;
			if(this.IdUnidadPrecioSource != null)
				if(existingCopies.Contains(this.IdUnidadPrecioSource)
				)
					_tmp.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
				else
					_tmp.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
			if(this.IdUnidadBaseSource != null)
				if(existingCopies.Contains(this.IdUnidadBaseSource)
				)
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					_tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			
			// Custom field values are carried over by key name through SetPropertyValue.
			foreach (DictionaryEntry st in this.CustomFields)
				_tmp.SetPropertyValue(st.Key.ToString(), st.Value);
			
			// Assigned after all the setters, so the copy ends in the source's state, for example
			// Unchanged, rather than the Added state of a new entity. _originalData is not copied,
			// so until AcceptChanges the copy reports every listed column as changed.
			_tmp.EntityState = this.EntityState;
			// Re-enabled so the copy behaves normally for its new owner.
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}	
		
		/// <summary>
		/// Produces a deep copy of the current entity's object graph.
		/// </summary>
		/// <returns>A copy of the current entity.</returns>
		public virtual LineaPlantillaIncidencia Copy()
		{
			// A null map makes Copy start a fresh Hashtable, so nothing is shared with an earlier
			// copy run.
			return this.Copy( null );
		}
		
		/// <summary>
		/// Produces a deep copy of the current entity's object graph.
		/// </summary>
		/// <returns>A copy of the current entity.</returns>
		public object Clone()
		{
			// Same result as Copy() but typed as object for ICloneable.
			return this.Copy(null);
		}

		/// <summary>
		/// Produces a deep copy of the current entity's object graph.
		/// </summary>
		/// <returns>A copy of the current entity.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// Passes the caller's map on so copies are shared across a larger graph being copied
			// together.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of this object. If passed object is null then returns null. If passed object does not implements <see cref="ICloneable"/> interface then throws <see cref="NotSupportedException"/>. 
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// Only ICloneable is consulted, so a map-aware object still loses sharing here. Null
			// gives null, and any other object throws NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of this object. If passed object is null then returns null. If passed object does not implements <see cref="ICloneableEx"/> interface then throws <see cref="NotSupportedException"/>. 
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Prefers ICloneableEx so the map travels down the graph, and falls back to plain
			// Clone, which gets no map, for objects that only implement ICloneable.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		public virtual LineaPlantillaIncidencia DeepCopy()
		{
			// The cast yields null when this instance is a different subclass of the base, and
			// that null is what gets passed on.
			return EntityHelper.Clone<LineaPlantillaIncidencia>(this as LineaPlantillaIncidencia);
		}
		#endregion
		
		#region Misc
		/// <summary>
		/// Cancel all changes on entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is cancelled first, which may remove a binding-added entity from its
			// list. The current data is then replaced by a copy of the snapshot, or by a fresh
			// Added holder with defaults when AcceptChanges has never run. No events are raised.
			// Example: after AcceptChanges and a Descripcion change, this brings back the old
			// Descripcion and the snapshot's state.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				// The snapshot is cloned rather than assigned, so it stays intact for later calls
				// to CancelChanges, IsPropertyChanged or HasDataChanged.
				entityData = _originalData.Clone() as LineaPlantillaIncidenciaEntityData;
			}
			else
			{
				entityData = new LineaPlantillaIncidenciaEntityData();
			}
		}
		
		/// <summary>
		/// AcceptChanges for this entity.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base runs first and the snapshot is taken afterwards, so the snapshot records
			// the data as it stands after the base call.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as LineaPlantillaIncidenciaEntityData;
		}
		
		/// <summary>
		///  Returns true if the given property has been changed
		/// </summary>
		public bool IsPropertyChanged(LineaPlantillaIncidenciaColumn column)
		{
			if(_originalData == null)
				return true;
			switch(column)
			{		
				case LineaPlantillaIncidenciaColumn.IdLineaPlantillaIncidencia:
					// Until AcceptChanges has run at least once, IsPropertyChanged and
					// HasDataChanged count the entity as changed; the default case reports false
					// for any column not listed.
					return this.entityData.IdLineaPlantillaIncidencia != _originalData.IdLineaPlantillaIncidencia;
				case LineaPlantillaIncidenciaColumn.IdPlantillaIncidencia:
					return this.entityData.IdPlantillaIncidencia != _originalData.IdPlantillaIncidencia;
				case LineaPlantillaIncidenciaColumn.IdTabla:
					return this.entityData.IdTabla != _originalData.IdTabla;
				case LineaPlantillaIncidenciaColumn.IdDocumento:
					// Strings compare by content with !=, so null against an empty string counts
					// as changed.
					return this.entityData.IdDocumento != _originalData.IdDocumento;
				case LineaPlantillaIncidenciaColumn.IdNoConformidad:
					return this.entityData.IdNoConformidad != _originalData.IdNoConformidad;
				case LineaPlantillaIncidenciaColumn.Descripcion:
					return this.entityData.Descripcion != _originalData.Descripcion;
				case LineaPlantillaIncidenciaColumn.PrecioCoste:
					// Decimal comparison ignores scale, so 1.0 against an original 1.00 is
					// reported as unchanged.
					return this.entityData.PrecioCoste != _originalData.PrecioCoste;
				case LineaPlantillaIncidenciaColumn.IdUnidadPrecio:
					return this.entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
				case LineaPlantillaIncidenciaColumn.Observaciones:
					return this.entityData.Observaciones != _originalData.Observaciones;
				case LineaPlantillaIncidenciaColumn.CausanteIncidencia:
					return this.entityData.CausanteIncidencia != _originalData.CausanteIncidencia;
				case LineaPlantillaIncidenciaColumn.NoMostrar:
					return this.entityData.NoMostrar != _originalData.NoMostrar;
				case LineaPlantillaIncidenciaColumn.CopiarCoste:
					return this.entityData.CopiarCoste != _originalData.CopiarCoste;
				case LineaPlantillaIncidenciaColumn.IdTipoAfectacion:
					return this.entityData.IdTipoAfectacion != _originalData.IdTipoAfectacion;
				case LineaPlantillaIncidenciaColumn.ElementoObligatorio:
					return this.entityData.ElementoObligatorio != _originalData.ElementoObligatorio;
				case LineaPlantillaIncidenciaColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != _originalData.IdUnidadBase;
				default:
					return false;
			}
		}
		
		/// <summary>
		///  Returns true if any property has been changed
		/// </summary>
		public bool HasDataChanged()
		{
			// ORs together a comparison of every column. Once one differs, || skips the remaining
			// comparisons. Related objects and OriginalIdLineaPlantillaIncidencia are not
			// compared.
			bool retVal = false;					
			if(_originalData == null)
				return true;
			retVal = retVal || this.entityData.IdLineaPlantillaIncidencia != _originalData.IdLineaPlantillaIncidencia;				
			retVal = retVal || this.entityData.IdPlantillaIncidencia != _originalData.IdPlantillaIncidencia;				
			retVal = retVal || this.entityData.IdTabla != _originalData.IdTabla;				
			retVal = retVal || this.entityData.IdDocumento != _originalData.IdDocumento;				
			retVal = retVal || this.entityData.IdNoConformidad != _originalData.IdNoConformidad;				
			retVal = retVal || this.entityData.Descripcion != _originalData.Descripcion;				
			retVal = retVal || this.entityData.PrecioCoste != _originalData.PrecioCoste;				
			retVal = retVal || this.entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;				
			retVal = retVal || this.entityData.Observaciones != _originalData.Observaciones;				
			retVal = retVal || this.entityData.CausanteIncidencia != _originalData.CausanteIncidencia;				
			retVal = retVal || this.entityData.NoMostrar != _originalData.NoMostrar;				
			retVal = retVal || this.entityData.CopiarCoste != _originalData.CopiarCoste;				
			retVal = retVal || this.entityData.IdTipoAfectacion != _originalData.IdTipoAfectacion;				
			retVal = retVal || this.entityData.ElementoObligatorio != _originalData.ElementoObligatorio;				
			retVal = retVal || this.entityData.IdUnidadBase != _originalData.IdUnidadBase;				
			return retVal;
		}		
		
		/// <summary>
		/// Gets the entity as it was when changes were last accepted.
		/// </summary>
		/// <returns>LineaPlantillaIncidencia</returns>
		public LineaPlantillaIncidencia GetOriginalEntity()
		{
			// The rebuilt entity comes from a fresh holder, so it is Added, has no related
			// objects, has OriginalIdLineaPlantillaIncidencia at 0 and has no snapshot. Without a
			// snapshot the current entity is copied instead, which keeps its state and related
			// objects.
			if(_originalData != null)
				return CreateLineaPlantillaIncidencia(_originalData.IdLineaPlantillaIncidencia, _originalData.IdPlantillaIncidencia, _originalData.IdTabla, _originalData.IdDocumento, _originalData.IdNoConformidad, _originalData.Descripcion, _originalData.PrecioCoste, _originalData.IdUnidadPrecio, _originalData.Observaciones, _originalData.CausanteIncidencia, _originalData.NoMostrar, _originalData.CopiarCoste, _originalData.IdTipoAfectacion, _originalData.ElementoObligatorio, _originalData.IdUnidadBase);
			else
				return (LineaPlantillaIncidencia)Clone();
		}
		#endregion

		#region Equals Methods
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="LineaPlantillaIncidencia"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{ 
			// DBNull and null never match. Any instance of this base type, including other
			// subclasses, is compared by value.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is LineaPlantillaIncidenciaBase)
			return ValueEquals(this, (LineaPlantillaIncidenciaBase)Object1);
			return false;    
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code built from the values of the entity's properties.</returns>
		public override int GetHashCode()
		{
			// XORs the column hashes, with null strings and missing nullables hashed as an empty
			// string. The result changes whenever a column changes, so an entity must not be
			// changed while it is a key in a Hashtable such as the copy map.
			return (     this.IdLineaPlantillaIncidencia.GetHashCode() ^
     this.IdPlantillaIncidencia.GetHashCode() ^
     this.IdTabla.GetHashCode() ^
     (this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode() ^
     (!this.IdNoConformidad.HasValue ? string.Empty : this.IdNoConformidad.ToString()).GetHashCode() ^
     (this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode() ^
     (!this.PrecioCoste.HasValue ? string.Empty : this.PrecioCoste.ToString()).GetHashCode() ^
     (this.IdUnidadPrecio == null ? string.Empty : this.IdUnidadPrecio.ToString()).GetHashCode() ^
     (this.Observaciones == null ? string.Empty : this.Observaciones.ToString()).GetHashCode() ^
     this.CausanteIncidencia.GetHashCode() ^
     this.NoMostrar.GetHashCode() ^
     this.CopiarCoste.GetHashCode() ^
     this.IdTipoAfectacion.GetHashCode() ^
     this.ElementoObligatorio.GetHashCode() ^
     (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^
			 0);
		}

		/// <summary>
		/// Determines whether the specified <see cref="LineaPlantillaIncidencia"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="LineaPlantillaIncidencia"/> to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="LineaPlantillaIncidencia"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(LineaPlantillaIncidenciaBase toObject)
		{
			// A null argument is not equal; anything else is compared column by column.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares this instance to a specified <see cref="LineaPlantillaIncidencia"/> object.
		/// </summary>
		/// <param name="Object1">A <see cref="LineaPlantillaIncidencia"/> object to compare to this instance.</param>
		/// <param name="Object2"></param>
		/// <returns>true if the objects are equal, false otherwise.</returns>
		public static bool ValueEquals(LineaPlantillaIncidenciaBase Object1, LineaPlantillaIncidenciaBase Object2)
		{
			// Two nulls are equal and exactly one null is not. Every column is then checked
			// without stopping early. EntityState, related objects and
			// OriginalIdLineaPlantillaIncidencia are ignored, so an Added and an Unchanged entity
			// with the same values count as equal.
			if(Object1 == null && Object2 == null)
				return true;

			//Check for null and cast both objects
			if(((Object1 == null) ^ (Object2 == null))) return false;

			bool retVal = true;

										if(!Object1.IdLineaPlantillaIncidencia.Equals(Object2.IdLineaPlantillaIncidencia))
				retVal = false;

															if(!Object1.IdPlantillaIncidencia.Equals(Object2.IdPlantillaIncidencia))
				retVal = false;

															if(!Object1.IdTabla.Equals(Object2.IdTabla))
				retVal = false;

										// Both non-null compares the text; exactly one null makes
										// the pair unequal; both null counts as equal. The other
										// string columns follow this pattern.
										if(Object1.IdDocumento != null && Object2.IdDocumento != null)
			{
				if(!Object1.IdDocumento.Equals(Object2.IdDocumento))
				retVal = false;
			}
			else if(((Object1.IdDocumento == null) ^ (Object2.IdDocumento == null)))
			{
				retVal = false;
			}
															// Nullable columns match when both are empty or both
															// hold equal values.
															if(Object1.IdNoConformidad.HasValue && Object2.IdNoConformidad.HasValue)
			{
				if(!Object1.IdNoConformidad.Equals(Object2.IdNoConformidad)) retVal = false;
			}
			else if(Object1.IdNoConformidad.HasValue ^ Object2.IdNoConformidad.HasValue) 
			{
				retVal = false;
			}
				
										if(Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if(!Object1.Descripcion.Equals(Object2.Descripcion))
				retVal = false;
			}
			else if(((Object1.Descripcion == null) ^ (Object2.Descripcion == null)))
			{
				retVal = false;
			}
															if(Object1.PrecioCoste.HasValue && Object2.PrecioCoste.HasValue)
			{
				// Decimal Equals ignores scale, so 1.0 and 1.00 count as equal.
				if(!Object1.PrecioCoste.Equals(Object2.PrecioCoste)) retVal = false;
			}
			else if(Object1.PrecioCoste.HasValue ^ Object2.PrecioCoste.HasValue) 
			{
				retVal = false;
			}
				
										if(Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null)
			{
				if(!Object1.IdUnidadPrecio.Equals(Object2.IdUnidadPrecio))
				retVal = false;
			}
			else if(((Object1.IdUnidadPrecio == null) ^ (Object2.IdUnidadPrecio == null)))
			{
				retVal = false;
			}
										if(Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if(!Object1.Observaciones.Equals(Object2.Observaciones))
				retVal = false;
			}
			else if(((Object1.Observaciones == null) ^ (Object2.Observaciones == null)))
			{
				retVal = false;
			}
															if(!Object1.CausanteIncidencia.Equals(Object2.CausanteIncidencia))
				retVal = false;

															if(!Object1.NoMostrar.Equals(Object2.NoMostrar))
				retVal = false;

															if(!Object1.CopiarCoste.Equals(Object2.CopiarCoste))
				retVal = false;

															if(!Object1.IdTipoAfectacion.Equals(Object2.IdTipoAfectacion))
				retVal = false;

															if(!Object1.ElementoObligatorio.Equals(Object2.ElementoObligatorio))
				retVal = false;

										if(Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
			{
				if(!Object1.IdUnidadBase.Equals(Object2.IdUnidadBase))
				retVal = false;
			}
			else if(((Object1.IdUnidadBase == null) ^ (Object2.IdUnidadBase == null)))
			{
				retVal = false;
			}
			return retVal;
		}

		#endregion Equals Methods
			
		#region IComponent member
		/// <summary>
		/// Stored only to satisfy IComponent; nothing else in the class reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		[Browsable(false), XmlIgnore, SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// Not serialized, so a deserialized entity starts with no Disposed subscribers.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary> Disposes this object. </summary>
		public virtual void Dispose()
		{
			// Detaching from the owning list first means later changes no longer notify it.
			// Disposed is then raised through Dispose(true).
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary> Disposes this object. </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path; a call with false does nothing.
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId Members

		/// <summary>
		/// Key object created on first read, or assigned by a caller.
		/// </summary>
		private LineaPlantillaIncidenciaKey _entityId;
		[XmlIgnore]
		public virtual LineaPlantillaIncidenciaKey EntityId
		{
			get 	
			{ 
				// Built from this entity on first access. The IdLineaPlantillaIncidencia setter
				// touches it too, so setting the id also creates it.
				if (_entityId == null)
				{
  					_entityId = new LineaPlantillaIncidenciaKey(this);
				}
	 			return _entityId; 
			}
			set 
			{ 
				// An assigned key is pointed back at this entity. Assigning null clears it, and
				// the next read builds a new key.
				if (value != null) 
				{
					value.Entity = this; 
				} 
				_entityId = value; 
			}
		}
		#endregion
		
		#region Implementation of IEntity
		#region EntityState
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// The state lives in the data holder, so whenever entityData is replaced (CancelEdit,
			// CancelChanges) the state is replaced along with it.
			get { return entityData.EntityState; }
			set 
			{ 			
				entityData.EntityState = value;
			}
		}
		#endregion EntityState
						
		#region EntityTrackingKey
		[XmlIgnore]		
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once as the table name, a bar and the id: id 42 gives
				// LineaPlantillaIncidencia|42. Because it is cached, a later id change is not
				// reflected, and the setter ignores null, so the cache cannot be cleared that way.
				if (this.entityTrackingKey == null)
				this.entityTrackingKey = new StringBuilder("LineaPlantillaIncidencia").Append("|").Append( this.IdLineaPlantillaIncidencia.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			set { if (value != null)
				this.entityTrackingKey = value; }
		}
		#endregion EntityTrackingKey
		
		#endregion Implementation of IEntity	
		
		#region ToString
		public override string ToString()
		{
			// Starts with the type name ({16}), then one labelled line per column, each ended by
			// Environment.NewLine ({15}). Null strings and empty nullables print as empty text.
			// PrecioCoste is turned into text before formatting, so its decimal separator follows
			// the current culture, not the invariant one.
			return string.Format(
				CultureInfo.InvariantCulture,
				"{16}" +
				"{15}" +
			"- IdLineaPlantillaIncidencia: {0}{15}" +
			"- IdPlantillaIncidencia: {1}{15}" +
			"- IdTabla: {2}{15}" +
			"- IdDocumento: {3}{15}" +
			"- IdNoConformidad: {4}{15}" +
			"- Descripcion: {5}{15}" +
			"- PrecioCoste: {6}{15}" +
			"- IdUnidadPrecio: {7}{15}" +
			"- Observaciones: {8}{15}" +
			"- CausanteIncidencia: {9}{15}" +
			"- NoMostrar: {10}{15}" +
			"- CopiarCoste: {11}{15}" +
			"- IdTipoAfectacion: {12}{15}" +
			"- ElementoObligatorio: {13}{15}" +
			"- IdUnidadBase: {14}{15}" 
				,
				this.IdLineaPlantillaIncidencia,
				this.IdPlantillaIncidencia,
				this.IdTabla,
				this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString(),
				this.IdNoConformidad.HasValue ? this.IdNoConformidad.ToString() : this.IdNoConformidad.ToString(),
				this.Descripcion == null ? string.Empty : this.Descripcion.ToString(),
				this.PrecioCoste.HasValue ? this.PrecioCoste.ToString() : this.PrecioCoste.ToString(),
				this.IdUnidadPrecio == null ? string.Empty : this.IdUnidadPrecio.ToString(),
				this.Observaciones == null ? string.Empty : this.Observaciones.ToString(),
				this.CausanteIncidencia,
				this.NoMostrar,
				this.CopiarCoste,
				this.IdTipoAfectacion,
				this.ElementoObligatorio,
				this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString(),
				Environment.NewLine,
				GetType()
			);
		}
		#endregion
		#region EntityEvents
		
		/// <summary>
		/// Shortcut that raises the event with a null value; the overload below does the work.
		/// </summary>
		public virtual void OnColumnChanging(LineaPlantillaIncidenciaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(LineaPlantillaIncidenciaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		[field:NonSerialized]
		public event LineaPlantillaIncidenciaEventHandler ColumnChanging;

		[field:NonSerialized]
		public event LineaPlantillaIncidenciaEventHandler ColumnChanged;

		/// <summary>
		/// The delegate is copied to a local before the null check. Handlers receive the column and
		/// the value passed in, which the setters supply as the old value.
		/// </summary>
		public virtual void OnColumnChanging(LineaPlantillaIncidenciaColumn column, Object value)
		{
			if(!SuppressEntityEvents)
			{
				LineaPlantillaIncidenciaEventHandler handler = this.ColumnChanging;
	            if(handler != null)
	            {
	                handler(this, new LineaPlantillaIncidenciaEventArgs(column, value));
	            }
			}
		}
		
		/// <summary>
		/// OnEntityChanged runs even when no ColumnChanged handler is attached; suppression skips
		/// both the event and the list notification.
		/// </summary>
		public virtual void OnColumnChanged(LineaPlantillaIncidenciaColumn column, Object value)
		{
			if(!SuppressEntityEvents)
			{
				LineaPlantillaIncidenciaEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new LineaPlantillaIncidenciaEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		
		/// <summary>
		/// The owning list hears about changes only outside an edit. Changes made between BeginEdit
		/// and EndEdit send nothing, and EndEdit does not send a notification afterwards.
		/// </summary>
		private void OnEntityChanged()
		{
			if(!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as LineaPlantillaIncidencia);
			}
		}
	
		#endregion EntityEvents
		
		#region ParentCollection

		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			// Any value that is not a TList of this entity type is stored as null, which detaches
			// the entity from list notifications.
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<LineaPlantillaIncidencia>; }
		}		
		#endregion
		
		#region OriginalData
		[Browsable(false)]
		public LineaPlantillaIncidenciaEntityData OriginalData
		{
			// Returns the snapshot itself, not a copy, so changing it alters what
			// IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity see.
			get {return this._originalData;}
		}
		#endregion OriginalData			
		
		/// <summary>
		/// Gets a value indicating whether this instance is internal.
		/// </summary>
		/// <value><c>true</c> if this instance is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity type.
			get { return false; }
		}
	} // End of class
} // End of namespace

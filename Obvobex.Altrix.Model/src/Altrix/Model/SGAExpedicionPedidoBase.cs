/*
 * Keeps the column values of one expedition-order record in a nested data object and layers change
 * tracking, data-binding edit transactions, value equality and graph-aware copying on top of it.
 * Every column setter follows the same sequence: compare with the stored value, raise
 * ColumnChanging, write into entityData, move the state from Unchanged to Changed, then raise
 * ColumnChanged and PropertyChanged. ColumnChanged also notifies the parent collection through
 * OnEntityChanged. AcceptChanges snapshots entityData into _originalData. HasDataChanged and
 * IsPropertyChanged compare against that snapshot, and CancelChanges restores it. BeginEdit clones
 * entityData into backupData, and CancelEdit swaps that clone back in.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region SGAExpedicionPedidoBase
	
	///<summary>
	/// This class is the base class for any <see cref="SGAExpedicionPedidoBase"/> that supports having additional modified data on the object.
	///</summary>
	[Serializable]
    [CLSCompliant(true)]
    public abstract class SGAExpedicionPedidoBase : EntityBase, ISGAExpedicionPedido, IEntityId<SGAExpedicionPedidoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		/// <summary>
		/// Current column values and related objects. Every property reads and writes through this
		/// reference, and CancelEdit and CancelChanges replace it with a different instance, so
		/// callers must not keep a reference to the old object.
		/// </summary>
		private SGAExpedicionPedidoEntityData entityData;
		/// <summary>
		/// Snapshot cloned by AcceptChanges. While it is null, HasDataChanged and IsPropertyChanged
		/// both report true and GetOriginalEntity falls back to cloning the current values.
		/// </summary>
		private SGAExpedicionPedidoEntityData _originalData;
		/// <summary>
		/// Clone taken by the first BeginEdit of an edit transaction. It is non-null only while
		/// inTxn is true, and it becomes entityData again if the edit is cancelled.
		/// </summary>
		private SGAExpedicionPedidoEntityData backupData;
		
		/// <summary>
		/// Built on the first read of EntityTrackingKey and kept from then on. Its setter ignores
		/// null, so once built the cached key cannot be cleared to force a rebuild.
		/// </summary>
		private string entityTrackingKey;
        /// <summary>
        /// Excluded from serialization. CancelEdit uses it to remove a new binding item,
        /// OnEntityChanged uses it to report edits, and Dispose clears it.
        /// </summary>
        [NonSerialized]
		private TList<SGAExpedicionPedido> parentCollection;

		/// <summary>
		/// Created lazily by the EntityId getter. The IdExpedicionPedido setter writes the new id
		/// into it so the key follows the column.
		/// </summary>
		private SGAExpedicionPedidoKey _entityId;

        /// <summary>
        /// Static, so one subscription applies to every instance of this type. AddValidationRules
        /// raises it after the built-in rules are registered, with the entity as both sender and
        /// event argument.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;

        /// <summary>
        /// The field: target keeps subscribers out of serialization, so a serialized entity does
        /// not drag its listeners along.
        /// </summary>
        [field: NonSerialized]
        public event SGAExpedicionPedidoEventHandler ColumnChanging;

        [field: NonSerialized]
        public event SGAExpedicionPedidoEventHandler ColumnChanged;

		/// <summary>
		/// True between the first BeginEdit and the matching EndEdit or CancelEdit. Nested
		/// BeginEdit calls are ignored while it is set, and OnEntityChanged stays silent toward the
		/// parent collection until it is cleared.
		/// </summary>
		private bool inTxn = false;

		private ISite _site = null;

        /// <summary>
        /// Plain public fields let the whole record be cloned, backed up and swapped as one unit.
        /// EntityState lives here too, so swapping the data also swaps the state.
        /// </summary>
        [Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class SGAExpedicionPedidoEntityData : ICloneable, ICloneableEx
        {
            /// <summary>
            /// The key column. OriginalIdExpedicionPedido is a separate field that only its own
            /// property and the copy methods write; changing IdExpedicionPedido does not update it.
            /// </summary>
            public long IdExpedicionPedido;
            public long OriginalIdExpedicionPedido;

            /// <summary>
            /// Nullable columns default to null. The three strings that carry NotNull rules default
            /// to String.Empty, and Matricula, Observaciones and IdUsuario default to null.
            /// </summary>
            public System.Nullable<DateTime> FechaCaducidad = null;
            public System.Nullable<System.Int32> IdSysAlmacen = null;
            public System.Nullable<System.Int32> NumUT = null;
            public System.Nullable<DateTime> FechaAlta = null;
            public System.Nullable<Int64> IdSysPalet = null;
            public String IdArticulo = String.Empty;
            public String IdLote = String.Empty;
            public Int64 IdLineaPedidoSalida = 0;
            public Decimal Unidades = 0.0M;
            public String IdUnidadBase = String.Empty;
            public Boolean ControlCalidad = false;
            public Int64 IdPedidoSalida = 0;
            public String Matricula = null;
            public String Observaciones = null;
            public String IdUsuario = null;

            /// <summary>
            /// Related objects for the Id columns. They are excluded from XML serialization by the
            /// XmlIgnore on their properties, but because they are not marked NonSerialized, binary
            /// serialization of the data object still includes them.
            /// </summary>
            private Almacen _idSysAlmacenSource = null;
            private Articulos _idArticuloSource = null;
            private Palet _idSysPaletSource = null;
            private SGALineaPedidoSalida _idLineaPedidoSalidaSource = null;
            private SGAPedidoSalida _idPedidoSalidaSource = null;
            private Unidades _idUnidadBaseSource = null;
            private Usuarios _idUsuarioSource = null;

			[XmlIgnore]
				[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value; }
			}

			[XmlIgnore]
				[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}

			[XmlIgnore]
				[Browsable(false)]
			public virtual Palet IdSysPaletSource
			{
				get { return _idSysPaletSource; }
				set { _idSysPaletSource = value; }
			}

			[XmlIgnore]
				[Browsable(false)]
			public virtual SGALineaPedidoSalida IdLineaPedidoSalidaSource
			{
				get { return _idLineaPedidoSalidaSource; }
				set { _idLineaPedidoSalidaSource = value; }
			}

			[XmlIgnore]
				[Browsable(false)]
			public virtual SGAPedidoSalida IdPedidoSalidaSource
			{
				get { return _idPedidoSalidaSource; }
				set { _idPedidoSalidaSource = value; }
			}

			[XmlIgnore]
				[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}

			[XmlIgnore]
				[Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get { return _idUsuarioSource; }
				set { _idUsuarioSource = value; }
			}
			
			/// <summary>
			/// Single-level clone used by BeginEdit and AcceptChanges. Scalars are copied by
			/// assignment, and each non-null related object is copied through its own ICloneable.
			/// Nothing records which objects were already copied, so an object reachable through
			/// two references comes back as two separate copies.
			/// </summary>
			public object Clone()
			{
				SGAExpedicionPedidoEntityData _tmp = new SGAExpedicionPedidoEntityData();
				_tmp.IdExpedicionPedido = this.IdExpedicionPedido;
				_tmp.OriginalIdExpedicionPedido = this.OriginalIdExpedicionPedido;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.FechaCaducidad = this.FechaCaducidad;
				_tmp.IdLineaPedidoSalida = this.IdLineaPedidoSalida;
				_tmp.Matricula = this.Matricula;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.IdPedidoSalida = this.IdPedidoSalida;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Observaciones = this.Observaciones;
				_tmp.NumUT = this.NumUT;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.ControlCalidad = this.ControlCalidad;
				_tmp.IdSysPalet = this.IdSysPalet;

					// A null related object is left null on the copy rather than passed to
					// MakeCopyOf.
					if (this.IdSysAlmacenSource != null)
					{
						_tmp.IdSysAlmacenSource = SGAExpedicionPedidoBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
					}

					if (this.IdArticuloSource != null)
					{
						_tmp.IdArticuloSource = SGAExpedicionPedidoBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
					}

					if (this.IdSysPaletSource != null)
					{
						_tmp.IdSysPaletSource = SGAExpedicionPedidoBase.MakeCopyOf(this.IdSysPaletSource) as Palet;
					}

					if (this.IdLineaPedidoSalidaSource != null)
					{
						_tmp.IdLineaPedidoSalidaSource = SGAExpedicionPedidoBase.MakeCopyOf(this.IdLineaPedidoSalidaSource) as SGALineaPedidoSalida;
					}

					if (this.IdPedidoSalidaSource != null)
					{
						_tmp.IdPedidoSalidaSource = SGAExpedicionPedidoBase.MakeCopyOf(this.IdPedidoSalidaSource) as SGAPedidoSalida;
					}

					if (this.IdUnidadBaseSource != null)
					{
						_tmp.IdUnidadBaseSource = SGAExpedicionPedidoBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
					}

					if (this.IdUsuarioSource != null)
					{
						_tmp.IdUsuarioSource = SGAExpedicionPedidoBase.MakeCopyOf(this.IdUsuarioSource) as Usuarios;
					}

				// The state is copied too, so restoring a backup or snapshot also restores whether
				// the record counted as Added, Changed or Unchanged.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Graph-aware variant. existingCopies maps originals to their copies for one whole
			/// copy pass, and a null map starts a fresh Hashtable.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
	
				SGAExpedicionPedidoEntityData _tmp = new SGAExpedicionPedidoEntityData();
				_tmp.IdExpedicionPedido = this.IdExpedicionPedido;
				_tmp.OriginalIdExpedicionPedido = this.OriginalIdExpedicionPedido;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.FechaCaducidad = this.FechaCaducidad;
				_tmp.IdLineaPedidoSalida = this.IdLineaPedidoSalida;
				_tmp.Matricula = this.Matricula;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.IdPedidoSalida = this.IdPedidoSalida;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Observaciones = this.Observaciones;
				_tmp.NumUT = this.NumUT;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.ControlCalidad = this.ControlCalidad;
				_tmp.IdSysPalet = this.IdSysPalet;

					// Reuses a copy already made during this pass so the copied graph keeps the
					// same sharing as the original. Otherwise MakeCopyOf handles it, returning
					// null for a null reference and passing the map on to ICloneableEx objects.
					if (IdSysAlmacenSource != null && existingCopies.Contains(IdSysAlmacenSource))
                        _tmp.IdSysAlmacenSource = existingCopies[IdSysAlmacenSource] as Almacen;
                    else
                        _tmp.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;

					if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
                        _tmp.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
                    else
                        _tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;

					if (IdSysPaletSource != null && existingCopies.Contains(IdSysPaletSource))
                        _tmp.IdSysPaletSource = existingCopies[IdSysPaletSource] as Palet;
                    else
                        _tmp.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource, existingCopies) as Palet;

					if (IdLineaPedidoSalidaSource != null && existingCopies.Contains(IdLineaPedidoSalidaSource))
                        _tmp.IdLineaPedidoSalidaSource = existingCopies[IdLineaPedidoSalidaSource] as SGALineaPedidoSalida;
                    else
                        _tmp.IdLineaPedidoSalidaSource = MakeCopyOf(this.IdLineaPedidoSalidaSource, existingCopies) as SGALineaPedidoSalida;

					if (IdPedidoSalidaSource != null && existingCopies.Contains(IdPedidoSalidaSource))
                        _tmp.IdPedidoSalidaSource = existingCopies[IdPedidoSalidaSource] as SGAPedidoSalida;
                    else
                        _tmp.IdPedidoSalidaSource = MakeCopyOf(this.IdPedidoSalidaSource, existingCopies) as SGAPedidoSalida;

					if (IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
                        _tmp.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
                    else
                        _tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;

					if (IdUsuarioSource != null && existingCopies.Contains(IdUsuarioSource))
                        _tmp.IdUsuarioSource = existingCopies[IdUsuarioSource] as Usuarios;
                    else
                        _tmp.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as new until
			/// AcceptChanges runs or its state is set explicitly.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}

		#region Constructors

		/// <summary>
		/// Empty record with default column values and no backup. State is Added because the data
		/// object starts that way.
		/// </summary>
		public SGAExpedicionPedidoBase()
		{
			this.entityData = new SGAExpedicionPedidoEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Assigns through the property setters, so ColumnChanging and ColumnChanged fire for each
		/// value that differs from its default. Because the state starts as Added, the
		/// Unchanged-to-Changed rule never applies and the state stays Added. Arguments equal to
		/// the defaults raise nothing; for example, 0 for IdLineaPedidoSalida hits the early
		/// return.
		/// </summary>
		public SGAExpedicionPedidoBase(System.Int64 _idExpedicionPedido, System.String _idArticulo, System.String _idLote, System.Nullable<DateTime> _fechaCaducidad, System.Int64 _idLineaPedidoSalida, System.String _matricula, System.Nullable<System.Int32> _idSysAlmacen, System.Int64 _idPedidoSalida, System.Decimal _unidades, System.String _idUnidadBase, System.String _observaciones, System.Nullable<System.Int32> _numUT, System.String _idUsuario, System.Nullable<DateTime> _fechaAlta, System.Boolean _controlCalidad, System.Nullable<Int64> _idSysPalet)
		{
			this.entityData = new SGAExpedicionPedidoEntityData();
			this.backupData = null;

			this.IdExpedicionPedido = _idExpedicionPedido;
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.FechaCaducidad = _fechaCaducidad;
			this.IdLineaPedidoSalida = _idLineaPedidoSalida;
			this.Matricula = _matricula;
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdPedidoSalida = _idPedidoSalida;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.Observaciones = _observaciones;
			this.NumUT = _numUT;
			this.IdUsuario = _idUsuario;
			this.FechaAlta = _fechaAlta;
			this.ControlCalidad = _controlCalidad;
			this.IdSysPalet = _idSysPalet;
		}

		/// <summary>
		/// Builds the derived SGAExpedicionPedido through its parameterless constructor and fills
		/// it the same way as the constructor above. GetOriginalEntity uses it to rebuild an entity
		/// from the snapshot.
		/// </summary>
		public static SGAExpedicionPedido CreateSGAExpedicionPedido(System.Int64 _idExpedicionPedido, System.String _idArticulo, System.String _idLote, System.Nullable<DateTime> _fechaCaducidad, System.Int64 _idLineaPedidoSalida, System.String _matricula, System.Nullable<System.Int32> _idSysAlmacen, System.Int64 _idPedidoSalida, System.Decimal _unidades, System.String _idUnidadBase, System.String _observaciones, System.Nullable<System.Int32> _numUT, System.String _idUsuario, System.Nullable<DateTime> _fechaAlta, System.Boolean _controlCalidad, System.Nullable<Int64> _idSysPalet)
		{
			SGAExpedicionPedido newSGAExpedicionPedido = new SGAExpedicionPedido();
			newSGAExpedicionPedido.IdExpedicionPedido = _idExpedicionPedido;
			newSGAExpedicionPedido.IdArticulo = _idArticulo;
			newSGAExpedicionPedido.IdLote = _idLote;
			newSGAExpedicionPedido.FechaCaducidad = _fechaCaducidad;
			newSGAExpedicionPedido.IdLineaPedidoSalida = _idLineaPedidoSalida;
			newSGAExpedicionPedido.Matricula = _matricula;
			newSGAExpedicionPedido.IdSysAlmacen = _idSysAlmacen;
			newSGAExpedicionPedido.IdPedidoSalida = _idPedidoSalida;
			newSGAExpedicionPedido.Unidades = _unidades;
			newSGAExpedicionPedido.IdUnidadBase = _idUnidadBase;
			newSGAExpedicionPedido.Observaciones = _observaciones;
			newSGAExpedicionPedido.NumUT = _numUT;
			newSGAExpedicionPedido.IdUsuario = _idUsuario;
			newSGAExpedicionPedido.FechaAlta = _fechaAlta;
			newSGAExpedicionPedido.ControlCalidad = _controlCalidad;
			newSGAExpedicionPedido.IdSysPalet = _idSysPalet;
			return newSGAExpedicionPedido;
		}
		
		#endregion Constructors
		#region Properties
		/// <summary>
		/// Delegates to entityData, so whenever CancelEdit or CancelChanges swaps the data object,
		/// the state changes with it.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState  
		{
				get {return entityData.EntityState; }
				set {entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Example: an IdExpedicionPedido of 42 gives "SGAExpedicionPedido|42". The id is
				// read only at this first access.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("SGAExpedicionPedido")
					.Append("|").Append(this.IdExpedicionPedido.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null)
					entityTrackingKey = value;
			}
		}

		/// <summary>
		/// Returns the snapshot object itself, not a copy, so changes made through this reference
		/// also change what HasDataChanged compares against.
		/// </summary>
		[Browsable(false)]
		public SGAExpedicionPedidoEntityData OriginalData
		{
			get { return _originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual Int64 IdExpedicionPedido
		{
			get
			{
				return entityData.IdExpedicionPedido;
			}

			set
			{
				// Assigning the value already stored is a no-op: no events, no state change.
				if (entityData.IdExpedicionPedido == value) return;
				// ColumnChanging receives the old value and ColumnChanged the new one, so handlers
				// can see both sides of the edit.
				OnColumnChanging(SGAExpedicionPedidoColumn.IdExpedicionPedido, entityData.IdExpedicionPedido);
				entityData.IdExpedicionPedido = value;
				// Reading EntityId creates the key if it does not yet exist, then the new id is
				// written into it.
				EntityId.IdExpedicionPedido = value;
				// Only Unchanged becomes Changed. Added and any other state are left as they are,
				// so a new record still counts as new after edits.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.IdExpedicionPedido, entityData.IdExpedicionPedido);
				OnPropertyChanged("IdExpedicionPedido");
			}
		}
		
		/// <summary>
		/// Has no events, no state change and no effect on EntityId. Only the constructor path of
		/// Copy and direct assignment set it.
		/// </summary>
		[Browsable(false)]
		public virtual Int64 OriginalIdExpedicionPedido
		{
			get
			{
				return entityData.OriginalIdExpedicionPedido;
			}
			set
			{
				entityData.OriginalIdExpedicionPedido = value;
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<DateTime> FechaCaducidad
		{
			get
			{
				return entityData.FechaCaducidad;
			}

			set
			{
				// Nullable equality treats two nulls as equal, so setting null over null is a
				// no-op, while null versus a date counts as a change.
				if (entityData.FechaCaducidad == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.FechaCaducidad, entityData.FechaCaducidad);
				entityData.FechaCaducidad = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.FechaCaducidad, entityData.FechaCaducidad);
				OnPropertyChanged("FechaCaducidad");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<System.Int32> IdSysAlmacen
		{
			get
			{
				return entityData.IdSysAlmacen;
			}

			set
			{
				// As with the other nullable columns, null versus any number, including 0, counts
				// as a change and raises both events.
				if (entityData.IdSysAlmacen == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<System.Int32> NumUT
		{
			get
			{
				return entityData.NumUT;
			}

			set
			{
				if (entityData.NumUT == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.NumUT, entityData.NumUT);
				entityData.NumUT = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.NumUT, entityData.NumUT);
				OnPropertyChanged("NumUT");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<DateTime> FechaAlta
		{
			get
			{
				return entityData.FechaAlta;
			}

			set
			{
				if (entityData.FechaAlta == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.FechaAlta, entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<Int64> IdSysPalet
		{
			get
			{
				return entityData.IdSysPalet;
			}

			set
			{
				if (entityData.IdSysPalet == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.IdSysPalet, entityData.IdSysPalet);
				entityData.IdSysPalet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.IdSysPalet, entityData.IdSysPalet);
				OnPropertyChanged("IdSysPalet");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdArticulo
		{
			get
			{
				return entityData.IdArticulo;
			}

			set
			{
				// String equality is ordinal and case-sensitive. "a" and "A" differ, and null and
				// String.Empty also differ, so clearing IdArticulo from its Empty default to null
				// raises events.
				if (entityData.IdArticulo == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdLote
		{
			get
			{
				return entityData.IdLote;
			}

			set
			{
				if (entityData.IdLote == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual Int64 IdLineaPedidoSalida
		{
			get
			{
				return entityData.IdLineaPedidoSalida;
			}

			set
			{
				// Non-nullable key. Its default of 0 means assigning 0 to a fresh entity raises
				// nothing.
				if (entityData.IdLineaPedidoSalida == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.IdLineaPedidoSalida, entityData.IdLineaPedidoSalida);
				entityData.IdLineaPedidoSalida = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.IdLineaPedidoSalida, entityData.IdLineaPedidoSalida);
				OnPropertyChanged("IdLineaPedidoSalida");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual Decimal Unidades
		{
			get
			{
				return entityData.Unidades;
			}

			set
			{
				// Decimal equality ignores scale. For example, 1.0M and 1.00M compare equal, so
				// changing only the scale is treated as no change and leaves the stored scale as
				// it was.
				if (entityData.Unidades == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}

			set
			{
				if (entityData.IdUnidadBase == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual System.Boolean ControlCalidad
		{
			get
			{
				return entityData.ControlCalidad;
			}

			set
			{
				// For a bool column, only an actual flip passes the check; assigning false to a
				// fresh entity hits the early return.
				if (entityData.ControlCalidad == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.ControlCalidad, entityData.ControlCalidad);
				entityData.ControlCalidad = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.ControlCalidad, entityData.ControlCalidad);
				OnPropertyChanged("ControlCalidad");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual Int64 IdPedidoSalida
		{
			get
			{
				return entityData.IdPedidoSalida;
			}

			set
			{
				if (entityData.IdPedidoSalida == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.IdPedidoSalida, entityData.IdPedidoSalida);
				entityData.IdPedidoSalida = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.IdPedidoSalida, entityData.IdPedidoSalida);
				OnPropertyChanged("IdPedidoSalida");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual System.String Matricula
		{
			get
			{
				return entityData.Matricula;
			}

			set
			{
				// Matricula defaults to null, so assigning String.Empty to a fresh entity counts
				// as a change and marks the column as edited.
				if (entityData.Matricula == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.Matricula, entityData.Matricula);
				entityData.Matricula = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.Matricula, entityData.Matricula);
				OnPropertyChanged("Matricula");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual System.String Observaciones
		{
			get
			{
				return entityData.Observaciones;
			}

			set
			{
				if (entityData.Observaciones == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual System.String IdUsuario
		{
			get
			{
				return entityData.IdUsuario;
			}

			set
			{
				if (entityData.IdUsuario == value) return;
				OnColumnChanging(SGAExpedicionPedidoColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAExpedicionPedidoColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}
		
		/// <summary>
		/// The related-object properties write straight into entityData with no events and no state
		/// change. They also do not touch the matching Id column, so assigning IdSysAlmacenSource
		/// leaves IdSysAlmacen as it was.
		/// </summary>
		[Browsable(false)]
		[BindableAttribute(false)]
		[XmlIgnore]
		public virtual Almacen IdSysAlmacenSource
		{
			get
			{
				return entityData.IdSysAlmacenSource;
			}
			set
			{
				entityData.IdSysAlmacenSource = value;
			}
		}
		[Browsable(false)]
		[BindableAttribute(false)]
		[XmlIgnore]
		public virtual Articulos IdArticuloSource
		{
			get
			{
				return entityData.IdArticuloSource;
			}
			set
			{
				entityData.IdArticuloSource = value;
			}
		}
		[Browsable(false)]
		[BindableAttribute(false)]
		[XmlIgnore]
		public virtual Palet IdSysPaletSource
		{
			get
			{
				return entityData.IdSysPaletSource;
			}
			set
			{
				entityData.IdSysPaletSource = value;
			}
		}
		[Browsable(false)]
		[BindableAttribute(false)]
		[XmlIgnore]
		public virtual SGALineaPedidoSalida IdLineaPedidoSalidaSource
		{
			get
			{
				return entityData.IdLineaPedidoSalidaSource;
			}
			set
			{
				entityData.IdLineaPedidoSalidaSource = value;
			}
		}
		[Browsable(false)]
		[BindableAttribute(false)]
		[XmlIgnore]
		public virtual SGAPedidoSalida IdPedidoSalidaSource
		{
			get
			{
				return entityData.IdPedidoSalidaSource;
			}
			set
			{
				entityData.IdPedidoSalidaSource = value;
			}
		}
		[Browsable(false)]
		[BindableAttribute(false)]
		[XmlIgnore]
		public virtual Unidades IdUnidadBaseSource
		{
			get
			{
				return entityData.IdUnidadBaseSource;
			}
			set
			{
				entityData.IdUnidadBaseSource = value;
			}
		}
		[Browsable(false)]
		[BindableAttribute(false)]
		[XmlIgnore]
		public virtual Usuarios IdUsuarioSource
		{
			get
			{
				return entityData.IdUsuarioSource;
			}
			set
			{
				entityData.IdUsuarioSource = value;
			}
		}
		/// <summary>
		/// Registers column rules: NotNull on IdArticulo, IdLote and IdUnidadBase, and maximum
		/// lengths of 20, 30, 50, 10, 2048 and 50 on IdArticulo, IdLote, Matricula, IdUnidadBase,
		/// Observaciones and IdUsuario. Nullable and numeric columns get no rules here.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdLote", "Id Lote"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Matricula", "Matricula", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			// Raised only after the built-in rules, so static handlers can append extra rules for
			// every instance.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		
		/// <summary>
		/// 	Creates a new <see cref="SGAExpedicionPedidoKey"/> object for this entity.
		/// </summary>
		[XmlIgnore]
		public virtual SGAExpedicionPedidoKey EntityId
		{
			// Created on first read with this entity as its owner, so the key always refers back
			// to the entity that made it.
			get
			{
				if (_entityId == null)
				{
					_entityId = new SGAExpedicionPedidoKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key assigned from outside is re-pointed at this entity. Assigning null is
				// allowed, and the next read then builds a fresh key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		#endregion
		#region Methods
		[Browsable(false)]
        [XmlIgnore]
		public override string TableName
		{
			get { return "SGAExpedicionPedido"; }
		}
		[Browsable(false)]
        [XmlIgnore]
		public override string[] TableColumns
		{
			// Returns a new array on every read, in the same order as the constructor parameters
			// and the ToString placeholders 0 to 15, so callers may modify it without affecting
			// anyone else.
			get { return new string[] 	{ 
										"IdExpedicionPedido",
										"IdArticulo",
										"IdLote",
										"FechaCaducidad",
										"IdLineaPedidoSalida",
										"Matricula",
										"IdSysAlmacen",
										"IdPedidoSalida",
										"Unidades",
										"IdUnidadBase",
										"Observaciones",
										"NumUT",
										"IdUsuario",
										"FechaAlta",
										"ControlCalidad",
										"IdSysPalet",
										};
			}
		}

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Nothing is raised while SuppressEntityEvents is set. The handler is read into a local so
		/// a subscriber leaving between the check and the call cannot cause a null invocation.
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

		/// <summary>
		/// Only the first BeginEdit takes a backup; later calls inside the same transaction keep
		/// the original backup, so CancelEdit returns to the values from before the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Uses the single-argument Clone, so related objects in the backup are separate
				// copies rather than shared references.
				this.backupData = this.entityData.Clone() as SGAExpedicionPedidoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Outside an edit transaction this does nothing. Inside one, it restores all column values
		/// and the state from the backup.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through data binding and then cancelled is removed from its parent
				// collection, provided it has one.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as SGAExpedicionPedido);
				}
			}
		}

		/// <summary>
		/// Ends the transaction and drops the backup. IsDirty decides whether the state moves: a
		/// dirty new binding item becomes Added, a dirty Unchanged entity becomes Changed, and any
		/// other state is kept.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// Cleared even when nothing was dirty, so a later CancelEdit no longer removes the
				// entity from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return parentCollection; }
			// The as cast turns any value that is not a TList of this entity type into null, which
			// disconnects the entity instead of throwing.
			set {parentCollection = value  as TList<SGAExpedicionPedido>; }
		}
		///<summary>
		///	Handles the event when either the collection containing us has been changed, or our own values have been changed
		///</summary>
		
		private void OnEntityChanged()
		{
			// While events are suppressed, as during Copy, the parent collection is not told about
			// changes.
			if (SuppressEntityEvents)
			{
				// Ignore the event
				return;
			}
			
			// Don't Fire if we're suppressing events
			if (!inTxn && parentCollection != null)
			{
				// Inside an edit transaction the collection is not notified; it hears nothing
				// until edits happen outside a transaction.
				this.parentCollection.EntityChanged(this as SGAExpedicionPedido);
			}
		}

		///<summary>
		///	Determines whether this instance is the same type as the given object and contains the same values.
		///</summary>
		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects of other types are never equal. Otherwise ValueEquals
			// compares all 16 columns, but not the related objects, EntityState or custom fields.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is SGAExpedicionPedidoBase)
				return ValueEquals(this, (SGAExpedicionPedidoBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Nullable columns that are null also hash as an empty string. Because the parts are
		/// combined with XOR, two columns with identical text cancel out; for example, IdArticulo
		/// "A1" and IdLote "A1" add nothing to the result.
		/// </summary>
		public override int GetHashCode()
		{
			// Every field goes into the hash, so the hash changes whenever a field is edited. An
			// instance used as a dictionary key must not be edited while it is stored there.
			// A null IdArticulo, IdLote or IdUnidadBase hashes like an empty string.
			return this.IdExpedicionPedido.GetHashCode() ^ 
					((this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString()).GetHashCode() ^ 
					((this.IdLote == null) ? string.Empty : this.IdLote.ToString()).GetHashCode() ^ 
					((this.FechaCaducidad == null) ? string.Empty : this.FechaCaducidad.ToString()).GetHashCode() ^ 
					this.IdLineaPedidoSalida.GetHashCode() ^ 
					((this.Matricula == null) ? string.Empty : this.Matricula.ToString()).GetHashCode() ^ 
					((this.IdSysAlmacen == null) ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode() ^ 
					this.IdPedidoSalida.GetHashCode() ^ 
					this.Unidades.GetHashCode() ^ 
					((this.IdUnidadBase == null) ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ 
					((this.Observaciones == null) ? string.Empty : this.Observaciones.ToString()).GetHashCode() ^ 
					((this.NumUT == null) ? string.Empty : this.NumUT.ToString()).GetHashCode() ^ 
					((this.IdUsuario == null) ? string.Empty : this.IdUsuario.ToString()).GetHashCode() ^ 
					((this.FechaAlta == null) ? string.Empty : this.FechaAlta.ToString()).GetHashCode() ^ 
					this.ControlCalidad.GetHashCode() ^ 
					((this.IdSysPalet == null) ? string.Empty : this.IdSysPalet.ToString()).GetHashCode();
		}
		
		///<summary>
		///	Determines whether this instance is the same type as toObject and contains the same values.
		///</summary>
		public virtual bool Equals(SGAExpedicionPedidoBase toObject)
		{
			// A null argument is unequal here, unlike ValueEquals, which treats two nulls as
			// equal.
			if (toObject == null)
				return false;
				
			return ValueEquals(this, toObject);
		}

        ///<summary>
        ///	Determines whether two objects are the same type and contain the same values.
        ///</summary>
        public static bool ValueEquals(SGAExpedicionPedidoBase Object1, SGAExpedicionPedidoBase Object2)
        {
            // Two nulls are equal. The XOR catches exactly one null, which guarantees both are
            // non-null below.
            if (Object1 == null && Object2 == null)
                return true;
            else if( Object1 == null ^ Object2 == null)
                return false;
		
			// Every column is checked even after a mismatch; the result only records whether any
			// comparison failed.
			bool result = true; 
			
			if (!(Object1.IdExpedicionPedido == Object2.IdExpedicionPedido)) result = false;
			// Ordinal string comparison, so null and String.Empty count as different values here.
			if (Object1.IdArticulo != Object2.IdArticulo) result = false;
			if (Object1.IdLote != Object2.IdLote) result = false;
			// Nullable columns follow one pattern: both set compares values, exactly one set is a
			// mismatch, and both null counts as equal.
			if ((Object1.FechaCaducidad != null && Object2.FechaCaducidad != null))
			{
				if (!(Object1.FechaCaducidad == Object2.FechaCaducidad)) result = false;
			}
			else if ( (Object1.FechaCaducidad != null && Object2.FechaCaducidad == null) || (Object1.FechaCaducidad == null && Object2.FechaCaducidad != null))		{
				result = false; 
			}
			
			if (!(Object1.IdLineaPedidoSalida == Object2.IdLineaPedidoSalida)) result = false;
			if ((Object1.Matricula != null && Object2.Matricula != null))
			{
				if (Object1.Matricula != Object2.Matricula) result = false;
			}
			else if (Object1.Matricula != null ^ Object2.Matricula != null)
			{
				result = false;
			}
			if ((Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null))
			{
				if (!(Object1.IdSysAlmacen == Object2.IdSysAlmacen)) result = false;
			}
			else if ( (Object1.IdSysAlmacen != null && Object2.IdSysAlmacen == null) || (Object1.IdSysAlmacen == null && Object2.IdSysAlmacen != null))		{
				result = false; 
			}
			
			if (!(Object1.IdPedidoSalida == Object2.IdPedidoSalida)) result = false;
			// Decimal comparison ignores scale, so 5.0M and 5.00M count as the same quantity.
			if (Object1.Unidades != Object2.Unidades) result = false;
			if (Object1.IdUnidadBase != Object2.IdUnidadBase) result = false;
			if ((Object1.Observaciones != null && Object2.Observaciones != null))
			{
				if (Object1.Observaciones != Object2.Observaciones) result = false;
			}
			else if (Object1.Observaciones != null ^ Object2.Observaciones != null)
			{
				result = false;
			}
			if ((Object1.NumUT != null && Object2.NumUT != null))
			{
				if (!(Object1.NumUT == Object2.NumUT)) result = false;
			}
			else if ( (Object1.NumUT != null && Object2.NumUT == null) || (Object1.NumUT == null && Object2.NumUT != null))		{
				result = false; 
			}
			
			if ((Object1.IdUsuario != null && Object2.IdUsuario != null))
			{
				if (Object1.IdUsuario != Object2.IdUsuario) result = false;
			}
			else if (Object1.IdUsuario != null ^ Object2.IdUsuario != null)
			{
				result = false;
			}
			if ((Object1.FechaAlta != null && Object2.FechaAlta != null))
			{
				if (!(Object1.FechaAlta == Object2.FechaAlta)) result = false;
			}
			else if ( (Object1.FechaAlta != null && Object2.FechaAlta == null) || (Object1.FechaAlta == null && Object2.FechaAlta != null))		{
				result = false; 
			}
			
			if (!(Object1.ControlCalidad == Object2.ControlCalidad)) result = false;
			if ((Object1.IdSysPalet != null && Object2.IdSysPalet != null))
			{
				if (!(Object1.IdSysPalet == Object2.IdSysPalet)) result = false;
			}
			else if ( (Object1.IdSysPalet != null && Object2.IdSysPalet == null) || (Object1.IdSysPalet == null && Object2.IdSysPalet != null))		{
				result = false; 
			}
			
			
			return result;
		}
		#endregion
		
		#region GetOriginalEntity
		/// <summary>
		/// With a snapshot, it rebuilds a fresh entity from the snapshot's columns through the
		/// factory. That entity carries no related objects or custom fields, and its state is Added
		/// because the factory's setters never leave Added. Without a snapshot, it returns a full
		/// Copy of the current values instead.
		/// </summary>
		public SGAExpedicionPedido GetOriginalEntity()
		{
			if (_originalData != null)
			{
				return SGAExpedicionPedido.CreateSGAExpedicionPedido(_originalData.IdExpedicionPedido, _originalData.IdArticulo, _originalData.IdLote, _originalData.FechaCaducidad, _originalData.IdLineaPedidoSalida, _originalData.Matricula, _originalData.IdSysAlmacen, _originalData.IdPedidoSalida, _originalData.Unidades, _originalData.IdUnidadBase, _originalData.Observaciones, _originalData.NumUT, _originalData.IdUsuario, _originalData.FechaAlta, _originalData.ControlCalidad, _originalData.IdSysPalet);
			}
			else
			{
				return (SGAExpedicionPedido)this.Clone();
			}
		}
		#endregion GetOriginalEntity
	
		#region Data Methods

		///<summary>
		/// 	Accepts all changes made to this object.
		/// </summary>
		/// <remarks>
		///		Resets the <see cref="EntityState"/> to <c>EntityState.Unchanged</c> and the
		///		<see cref="OriginalData"/> is reset.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base call runs first, and the snapshot is cloned afterwards, so the snapshot
			// carries whatever state the base call leaves.
			base.AcceptChanges();

			this._originalData = null;
			// Taken as a clone so later edits to entityData do not flow into the snapshot that
			// HasDataChanged compares against.
			this._originalData = (SGAExpedicionPedidoEntityData)entityData.Clone();
		}
		
		///<summary>
		/// 	Cancels changes made to this object.
		/// </summary>
		/// <remarks>
		///		Resets the <see cref="EntityState"/> property to its original value and clears out any changes made, 
		///		if the <see cref="EntityState"/> was <c>EntityState.Added</c>, the object is detached from its
		///		parent view or table.
		/// </remarks>
		public override void CancelChanges()
		{
			// Any open edit transaction is cancelled first, which may also remove a new binding
			// item from its parent collection.
			IEditableObject obj = this;
			obj.CancelEdit();
			
			// Clear Our Containing Data
			this.entityData = null;
			// With a snapshot, the entity returns to the values and state it had at the last
			// AcceptChanges. Without one, every column goes back to its default and the state
			// becomes Added.
			if (this._originalData != null)
			{
				this.entityData = (SGAExpedicionPedidoEntityData)_originalData.Clone();
			}
			else
			{
				this.entityData = new SGAExpedicionPedidoEntityData();
			}
		}
		
		///<summary>
		///	Determines whether Any Data Has Changed.
		///</summary>
		public bool HasDataChanged()
		{
			// Short-circuits: once any column differs, the rest are not compared. With no snapshot
			// it reports true, so a never-accepted entity always counts as changed.
			bool result = false;
			if (_originalData == null) return true;
			// Make Sure Something Changed Before We Save
			
				result = result || entityData.IdExpedicionPedido != _originalData.IdExpedicionPedido;
				result = result || entityData.IdArticulo != _originalData.IdArticulo;
				result = result || entityData.IdLote != _originalData.IdLote;
				// Reports a change when both values are set and differ, or when exactly one is
				// null; two nulls count as unchanged. For example, null against a stored date
				// gives true.
				result = result || (entityData.FechaCaducidad != null && _originalData.FechaCaducidad != null && entityData.FechaCaducidad != _originalData.FechaCaducidad) || (entityData.FechaCaducidad == null && _originalData.FechaCaducidad != null ) || (entityData.FechaCaducidad != null && _originalData.FechaCaducidad == null);
				result = result || entityData.IdLineaPedidoSalida != _originalData.IdLineaPedidoSalida;
				result = result || entityData.Matricula != _originalData.Matricula;
				result = result || (entityData.IdSysAlmacen != null && _originalData.IdSysAlmacen != null && entityData.IdSysAlmacen != _originalData.IdSysAlmacen) || (entityData.IdSysAlmacen == null && _originalData.IdSysAlmacen != null ) || (entityData.IdSysAlmacen != null && _originalData.IdSysAlmacen == null);
				result = result || entityData.IdPedidoSalida != _originalData.IdPedidoSalida;
				result = result || entityData.Unidades != _originalData.Unidades;
				result = result || entityData.IdUnidadBase != _originalData.IdUnidadBase;
				result = result || entityData.Observaciones != _originalData.Observaciones;
				result = result || (entityData.NumUT != null && _originalData.NumUT != null && entityData.NumUT != _originalData.NumUT) || (entityData.NumUT == null && _originalData.NumUT != null ) || (entityData.NumUT != null && _originalData.NumUT == null);
				result = result || entityData.IdUsuario != _originalData.IdUsuario;
				result = result || (entityData.FechaAlta != null && _originalData.FechaAlta != null && entityData.FechaAlta != _originalData.FechaAlta) || (entityData.FechaAlta == null && _originalData.FechaAlta != null ) || (entityData.FechaAlta != null && _originalData.FechaAlta == null);
				result = result || entityData.ControlCalidad != _originalData.ControlCalidad;
				result = result || (entityData.IdSysPalet != null && _originalData.IdSysPalet != null && entityData.IdSysPalet != _originalData.IdSysPalet) || (entityData.IdSysPalet == null && _originalData.IdSysPalet != null ) || (entityData.IdSysPalet != null && _originalData.IdSysPalet == null);
			return result;
		}
		
		///<summary>
		/// 	Determines if a specific Property has change.
		///</summary>
		public bool IsPropertyChanged(SGAExpedicionPedidoColumn column)
		{
			// As with HasDataChanged, before the first AcceptChanges the entity counts as
			// changed. A column not listed here reports false.
			if (_originalData == null) return true;
			// Each case compares one column with the snapshot. For nullable columns, lifted !=
			// gives false for two nulls and true for null versus a value.
			switch (column)
			{
				case SGAExpedicionPedidoColumn.IdExpedicionPedido: 
					return entityData.IdExpedicionPedido != _originalData.IdExpedicionPedido;
				case SGAExpedicionPedidoColumn.IdArticulo: 
					return entityData.IdArticulo != _originalData.IdArticulo;
				case SGAExpedicionPedidoColumn.IdLote: 
					return entityData.IdLote != _originalData.IdLote;
				case SGAExpedicionPedidoColumn.FechaCaducidad: 
					return entityData.FechaCaducidad != _originalData.FechaCaducidad;
				case SGAExpedicionPedidoColumn.IdLineaPedidoSalida: 
					return entityData.IdLineaPedidoSalida != _originalData.IdLineaPedidoSalida;
				case SGAExpedicionPedidoColumn.Matricula: 
					return entityData.Matricula != _originalData.Matricula;
				case SGAExpedicionPedidoColumn.IdSysAlmacen: 
					return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				case SGAExpedicionPedidoColumn.IdPedidoSalida: 
					return entityData.IdPedidoSalida != _originalData.IdPedidoSalida;
				case SGAExpedicionPedidoColumn.Unidades: 
					return entityData.Unidades != _originalData.Unidades;
				case SGAExpedicionPedidoColumn.IdUnidadBase: 
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case SGAExpedicionPedidoColumn.Observaciones: 
					return entityData.Observaciones != _originalData.Observaciones;
				case SGAExpedicionPedidoColumn.NumUT: 
					return entityData.NumUT != _originalData.NumUT;
				case SGAExpedicionPedidoColumn.IdUsuario: 
					return entityData.IdUsuario != _originalData.IdUsuario;
				case SGAExpedicionPedidoColumn.FechaAlta: 
					return entityData.FechaAlta != _originalData.FechaAlta;
				case SGAExpedicionPedidoColumn.ControlCalidad: 
					return entityData.ControlCalidad != _originalData.ControlCalidad;
				case SGAExpedicionPedidoColumn.IdSysPalet: 
					return entityData.IdSysPalet != _originalData.IdSysPalet;
				default:
					return false;
			}
		}
		#endregion Data Methods
		
		#region ICloneable Members
		
		/// <summary>
		/// Starts a new copy pass with a fresh identity map.
		/// </summary>
		public virtual SGAExpedicionPedido Copy()
		{
			return this.Copy(null);
		}
			
        /// <summary>
        /// 	Gets a detached copy of this <see cref="SGAExpedicionPedido"/> instance.
        /// </summary>
        protected virtual SGAExpedicionPedido Copy(IDictionary existingCopies)
        {
			// A caller that passes null gets its own map, so shared references are only preserved
			// within this one call.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
        
			SGAExpedicionPedido copy = new SGAExpedicionPedido();
			// Registers this entity before its related objects are copied, so a related object
			// that points back here receives this copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppresses events while the copy is filled, so no column handlers run and no parent
			// collection is notified. The state is then set explicitly at the end.
			copy.SuppressEntityEvents = true;
			// These go through the setters, but because the new copy starts as Added, the setters
			// do not change its state.
			copy.IdExpedicionPedido = this.IdExpedicionPedido;
			copy.OriginalIdExpedicionPedido = this.OriginalIdExpedicionPedido;
			copy.IdArticulo = this.IdArticulo;
			copy.IdLote = this.IdLote;
			copy.FechaCaducidad = this.FechaCaducidad;
			copy.IdLineaPedidoSalida = this.IdLineaPedidoSalida;
			copy.Matricula = this.Matricula;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.IdPedidoSalida = this.IdPedidoSalida;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.Observaciones = this.Observaciones;
			copy.NumUT = this.NumUT;
			copy.IdUsuario = this.IdUsuario;
			copy.FechaAlta = this.FechaAlta;
			copy.ControlCalidad = this.ControlCalidad;
			copy.IdSysPalet = this.IdSysPalet;

            if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
                copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
            else
                copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;

            if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
                copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
            else
                copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;

            if (this.IdSysPaletSource != null && existingCopies.Contains(this.IdSysPaletSource))
                copy.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Palet;
            else
                copy.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource, existingCopies) as Palet;

            if (this.IdLineaPedidoSalidaSource != null && existingCopies.Contains(this.IdLineaPedidoSalidaSource))
                copy.IdLineaPedidoSalidaSource = existingCopies[this.IdLineaPedidoSalidaSource] as SGALineaPedidoSalida;
            else
                copy.IdLineaPedidoSalidaSource = MakeCopyOf(this.IdLineaPedidoSalidaSource, existingCopies) as SGALineaPedidoSalida;

            if (this.IdPedidoSalidaSource != null && existingCopies.Contains(this.IdPedidoSalidaSource))
                copy.IdPedidoSalidaSource = existingCopies[this.IdPedidoSalidaSource] as SGAPedidoSalida;
            else
                copy.IdPedidoSalidaSource = MakeCopyOf(this.IdPedidoSalidaSource, existingCopies) as SGAPedidoSalida;

            if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
                copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
            else
                copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;

            if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
                copy.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
            else
                copy.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
			// Custom fields are copied by key through SetPropertyValue after the columns.
			foreach (DictionaryEntry field in this.CustomFields)
				copy.SetPropertyValue(field.Key.ToString(), field.Value);
			// Set last so the copy ends up with the source's state, not the Added state it was
			// created with.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
        }
			
		/// <summary>
		/// Same as Copy(): a new pass with its own identity map.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

        public object Clone(IDictionary existingCopies)
        {
            return Copy(existingCopies);
        }

        /// <summary>
        /// 	Gets a copy of the given object through its <see cref="ICloneable"/> implementation.
        /// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. An object without ICloneable raises
			// NotSupportedException, and that exception aborts the whole clone.
			if (x == null)
				return null;
			else if ((x is ICloneable))
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            // Prefers ICloneableEx so the identity map flows into nested copies. Plain ICloneable
            // objects are copied without it, so sharing below them is not preserved.
            if (x == null)
                return null;
            else if ((x is ICloneableEx))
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
        #endregion ICloneable Members
		#region DeepCopy Method
		public virtual SGAExpedicionPedido DeepCopy()
		{
			// Delegates to EntityHelper.Clone on this instance cast to the derived type,
			// separately from the Copy path above.
			return EntityHelper.Clone<SGAExpedicionPedido>(this as SGAExpedicionPedido);
		}
		#endregion DeepCopy Method
		
		#region IComponent Members

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		[field: NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// The parent collection link is cleared before Disposed is raised, so handlers see an
			// entity that is already detached.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on an explicit Dispose, not when disposing is false.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion IComponent Members
		#region Table-level Event Hooks
		
		/// <summary>
		/// The single-argument overloads raise the same events with a null value.
		/// </summary>
		public virtual void OnColumnChanging(SGAExpedicionPedidoColumn column)
		{
			OnColumnChanging(column, null);
		}
			
		public virtual void OnColumnChanged(SGAExpedicionPedidoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Runs before the new value is written, so handlers see the old value both in the argument
		/// and on the entity.
		/// </summary>
		public virtual void OnColumnChanging(SGAExpedicionPedidoColumn column, Object value)
		{
			// Ignore the event
			if (!SuppressEntityEvents)
			{
				// This Allows Us To Validate the Input Via Our Partial Class Implementation.
				SGAExpedicionPedidoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new SGAExpedicionPedidoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Handlers run first, and then the parent collection is notified. Both are skipped
		/// entirely while events are suppressed.
		/// </summary>
		public virtual void OnColumnChanged(SGAExpedicionPedidoColumn column, Object value)
		{
			// Ignore the event
			if (!SuppressEntityEvents)
			{
				// This Allows Us To Validate the Input Via Our Partial Class Implementation.
				SGAExpedicionPedidoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new SGAExpedicionPedidoEventArgs(column, value));
				}
				this.OnEntityChanged();
			}
		}
		#endregion Table-level Event Hooks
		
		#region String Return Methods
		///<summary>
		///	 Returns a single string representing SGAExpedicionPedido object
		///</summary>
		public override string ToString()
		{				
				// Placeholders 0 to 15 are the columns in TableColumns order, 16 is a newline and
				// 17 is the runtime type. The output therefore starts with the type name, then one
				// "- Name: value" line per column. Nullable columns are turned into strings before
				// formatting, so their text follows the current culture rather than the invariant
				// one, and null ones appear as empty.
				return string.Format(CultureInfo.InvariantCulture, 
				"{17}{16}- IdExpedicionPedido: {0}{16}- IdArticulo: {1}{16}- IdLote: {2}{16}- FechaCaducidad: {3}{16}- IdLineaPedidoSalida: {4}{16}- Matricula: {5}{16}- IdSysAlmacen: {6}{16}- IdPedidoSalida: {7}{16}- Unidades: {8}{16}- IdUnidadBase: {9}{16}- Observaciones: {10}{16}- NumUT: {11}{16}- IdUsuario: {12}{16}- FechaAlta: {13}{16}- ControlCalidad: {14}{16}- IdSysPalet: {15}{16}", 
				this.IdExpedicionPedido,
				this.IdArticulo,
				this.IdLote,
				(this.FechaCaducidad == null) ? string.Empty : this.FechaCaducidad.ToString(),
				this.IdLineaPedidoSalida,
				(this.Matricula == null) ? string.Empty : this.Matricula.ToString(),
				(this.IdSysAlmacen == null) ? string.Empty : this.IdSysAlmacen.ToString(),
				this.IdPedidoSalida,
				this.Unidades,
				this.IdUnidadBase,
				(this.Observaciones == null) ? string.Empty : this.Observaciones.ToString(),
				(this.NumUT == null) ? string.Empty : this.NumUT.ToString(),
				(this.IdUsuario == null) ? string.Empty : this.IdUsuario.ToString(),
				(this.FechaAlta == null) ? string.Empty : this.FechaAlta.ToString(),
				this.ControlCalidad,
				(this.IdSysPalet == null) ? string.Empty : this.IdSysPalet.ToString(),
				Environment.NewLine, 
				this.GetType());
		}
		#endregion ToString Methods
	}
	
	#endregion SGAExpedicionPedidoBase
}

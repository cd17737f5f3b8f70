using System;
using System.Collections;
using System.Data;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Text;
using System.Globalization;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class is the base class for the <see cref="SGAOrdenReetiquetado"/> class.	
	/// </summary>
	/// <remarks>
	/// Normally you will not use this class.  Instead 
	/// use <see cref="SGAOrdenReetiquetado"/> class which is less abstract.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)] 	
	public abstract class SGAOrdenReetiquetadoBase : EntityBase, ISGAOrdenReetiquetado, IEntityId<SGAOrdenReetiquetadoKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region EventHandlers
	
		/// <summary>
		/// Event fires after AddValidationRules() is executed 
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;	

		/// <summary>
		/// Handler for the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		#endregion
		
		#region Private Variables
	
		/// <summary> 
		/// All the strong data members are wrapped in this class
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class SGAOrdenReetiquetadoEntityData : System.ICloneable, ICloneableEx
		{
			#region Data Properties
		
			/// <summary>		
			/// Current Primary Key
			/// </summary>
			public System.Int64 IdOrdenReetiquetado; 
			/// <summary>
			/// Original Primary Key (used if PK has been updated)
			/// </summary>
			public System.Int64 OriginalIdOrdenReetiquetado;

			/// <summary>
			/// IdArticuloOriginal : 
			/// </summary>
			public System.String IdArticuloOriginal = string.Empty;

			/// <summary>
			/// IdLoteOriginal : 
			/// </summary>
			public System.String IdLoteOriginal = string.Empty;

			/// <summary>
			/// IdArticuloReetiquetado : 
			/// </summary>
			public System.String IdArticuloReetiquetado = string.Empty;

			/// <summary>
			/// IdLoteReetiquetado : 
			/// </summary>
			public System.String IdLoteReetiquetado = string.Empty;

			/// <summary>
			/// FechaCreacion : 
			/// </summary>
			public System.DateTime FechaCreacion = DateTime.MinValue;

			/// <summary>
			/// FechaFin : 
			/// </summary>
			public System.DateTime? FechaFin = null;

			/// <summary>
			/// FechaAltaPaleOriginal : 
			/// </summary>
			public System.DateTime FechaAltaPaleOriginal = DateTime.MinValue;

			/// <summary>
			/// FechaCaducidadPaleOriginal : 
			/// </summary>
			public System.DateTime FechaCaducidadPaleOriginal = DateTime.MinValue;

			/// <summary>
			/// FechaAltaPaleReetiquetado : 
			/// </summary>
			public System.DateTime FechaAltaPaleReetiquetado = DateTime.MinValue;

			/// <summary>
			/// FechaCaducidadPaleReetiquetado : 
			/// </summary>
			public System.DateTime FechaCaducidadPaleReetiquetado = DateTime.MinValue;

			/// <summary>
			/// IdUsuario : 
			/// </summary>
			public System.String IdUsuario = string.Empty;

			/// <summary>
			/// EstadoOrdenReetiquetado : 
			/// </summary>
			public System.Int32 EstadoOrdenReetiquetado = 0;

			/// <summary>
			/// IdEtiquetaSacoOriginal : 
			/// </summary>
			public System.Int64? IdEtiquetaSacoOriginal = null;

			/// <summary>
			/// IdEtiquetaPaleOriginal : 
			/// </summary>
			public System.Int64? IdEtiquetaPaleOriginal = null;

			/// <summary>
			/// IdEtiquetaSacoReetiquetado : 
			/// </summary>
			public System.Int64? IdEtiquetaSacoReetiquetado = null;

			/// <summary>
			/// IdEtiquetaPaleReetiquetado : 
			/// </summary>
			public System.Int64? IdEtiquetaPaleReetiquetado = null;

			/// <summary>
			/// Observaciones : 
			/// </summary>
			public System.String Observaciones = null;

            /// <summary>
            /// Collection of SGALineaOrdenReetiquetado
            /// Related to SGAOrdenReetiquetado.IdOrdenReetiquetado
            /// </summary>
            public TList<SGALineaOrdenReetiquetado> SGALineaOrdenReetiquetadoCollection
            {
                get
                {
                    // The list is created on first read, so callers always get a list and never
                    // null.
                    if(_sGALineaOrdenReetiquetadoIdOrdenReetiquetado == null)
                    {
                        _sGALineaOrdenReetiquetadoIdOrdenReetiquetado = new TList<SGALineaOrdenReetiquetado>();
                    }
                    return _sGALineaOrdenReetiquetadoIdOrdenReetiquetado;
                }
                set { _sGALineaOrdenReetiquetadoIdOrdenReetiquetado = value; }
            }
            private TList<SGALineaOrdenReetiquetado> _sGALineaOrdenReetiquetadoIdOrdenReetiquetado;
											
			#endregion		
			
			#region ICloneable Members
			
			/// <summary>
			/// Create a clone of the EntityData
			/// </summary>
			public object Clone()
			{
				SGAOrdenReetiquetadoEntityData _tmp = new SGAOrdenReetiquetadoEntityData();
				_tmp.IdOrdenReetiquetado = this.IdOrdenReetiquetado;
				_tmp.OriginalIdOrdenReetiquetado = this.OriginalIdOrdenReetiquetado;
				_tmp.IdArticuloOriginal = this.IdArticuloOriginal;
				_tmp.IdLoteOriginal = this.IdLoteOriginal;
				_tmp.IdArticuloReetiquetado = this.IdArticuloReetiquetado;
				_tmp.IdLoteReetiquetado = this.IdLoteReetiquetado;
				_tmp.FechaCreacion = this.FechaCreacion;
				_tmp.FechaFin = this.FechaFin;
				_tmp.FechaAltaPaleOriginal = this.FechaAltaPaleOriginal;
				_tmp.FechaCaducidadPaleOriginal = this.FechaCaducidadPaleOriginal;
				_tmp.FechaAltaPaleReetiquetado = this.FechaAltaPaleReetiquetado;
				_tmp.FechaCaducidadPaleReetiquetado = this.FechaCaducidadPaleReetiquetado;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.EstadoOrdenReetiquetado = this.EstadoOrdenReetiquetado;
				_tmp.IdEtiquetaSacoOriginal = this.IdEtiquetaSacoOriginal;
				_tmp.IdEtiquetaPaleOriginal = this.IdEtiquetaPaleOriginal;
				_tmp.IdEtiquetaSacoReetiquetado = this.IdEtiquetaSacoReetiquetado;
				_tmp.IdEtiquetaPaleReetiquetado = this.IdEtiquetaPaleReetiquetado;
				_tmp.Observaciones = this.Observaciones;
				// Without a dictionary, each related object is cloned on its own. Two references
				// to one object become two separate copies.
				if(IdArticuloOriginalSource != null) _tmp.IdArticuloOriginalSource = SGAOrdenReetiquetadoBase.MakeCopyOf(this.IdArticuloOriginalSource) as Articulos;
				if(IdArticuloReetiquetadoSource != null) _tmp.IdArticuloReetiquetadoSource = SGAOrdenReetiquetadoBase.MakeCopyOf(this.IdArticuloReetiquetadoSource) as Articulos;
				if(IdUsuarioSource != null) _tmp.IdUsuarioSource = SGAOrdenReetiquetadoBase.MakeCopyOf(this.IdUsuarioSource) as Usuarios;
								// The line collection is copied only when it was ever created, so
								// cloning does not create an empty list in the source.
								if(this._sGALineaOrdenReetiquetadoIdOrdenReetiquetado != null) _tmp.SGALineaOrdenReetiquetadoCollection = (TList<SGALineaOrdenReetiquetado>)SGAOrdenReetiquetadoBase.MakeCopyOf(this.SGALineaOrdenReetiquetadoCollection);
								
				// The clone keeps the tracking state, so a backup restored by CancelEdit also
				// restores the state.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			/// <summary>
			/// Clone method allows for Deep Copy
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary starts a new copy graph, so callers may pass null.
				if(existingCopies == null) existingCopies = new Hashtable();
				
				SGAOrdenReetiquetadoEntityData _tmp = new SGAOrdenReetiquetadoEntityData();
				_tmp.IdOrdenReetiquetado = this.IdOrdenReetiquetado;
				_tmp.OriginalIdOrdenReetiquetado = this.OriginalIdOrdenReetiquetado;
				_tmp.IdArticuloOriginal = this.IdArticuloOriginal;
				_tmp.IdLoteOriginal = this.IdLoteOriginal;
				_tmp.IdArticuloReetiquetado = this.IdArticuloReetiquetado;
				_tmp.IdLoteReetiquetado = this.IdLoteReetiquetado;
				_tmp.FechaCreacion = this.FechaCreacion;
				_tmp.FechaFin = this.FechaFin;
				_tmp.FechaAltaPaleOriginal = this.FechaAltaPaleOriginal;
				_tmp.FechaCaducidadPaleOriginal = this.FechaCaducidadPaleOriginal;
				_tmp.FechaAltaPaleReetiquetado = this.FechaAltaPaleReetiquetado;
				_tmp.FechaCaducidadPaleReetiquetado = this.FechaCaducidadPaleReetiquetado;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.EstadoOrdenReetiquetado = this.EstadoOrdenReetiquetado;
				_tmp.IdEtiquetaSacoOriginal = this.IdEtiquetaSacoOriginal;
				_tmp.IdEtiquetaPaleOriginal = this.IdEtiquetaPaleOriginal;
				_tmp.IdEtiquetaSacoReetiquetado = this.IdEtiquetaSacoReetiquetado;
				_tmp.IdEtiquetaPaleReetiquetado = this.IdEtiquetaPaleReetiquetado;
				_tmp.Observaciones = this.Observaciones;
				if(IdArticuloOriginalSource != null)
				{
					// Objects already copied in this graph are reused instead of cloned again.
					if(existingCopies.Contains(IdArticuloOriginalSource))
						_tmp.IdArticuloOriginalSource = existingCopies[IdArticuloOriginalSource] as Articulos;
					else
						_tmp.IdArticuloOriginalSource = SGAOrdenReetiquetadoBase.MakeCopyOf(this.IdArticuloOriginalSource, existingCopies) as Articulos;
				}
				if(IdArticuloReetiquetadoSource != null)
				{
					if(existingCopies.Contains(IdArticuloReetiquetadoSource))
						_tmp.IdArticuloReetiquetadoSource = existingCopies[IdArticuloReetiquetadoSource] as Articulos;
					else
						_tmp.IdArticuloReetiquetadoSource = SGAOrdenReetiquetadoBase.MakeCopyOf(this.IdArticuloReetiquetadoSource, existingCopies) as Articulos;
				}
				if(IdUsuarioSource != null)
				{
					if(existingCopies.Contains(IdUsuarioSource))
						_tmp.IdUsuarioSource = existingCopies[IdUsuarioSource] as Usuarios;
					else
						_tmp.IdUsuarioSource = SGAOrdenReetiquetadoBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
				}
								// The line collection is read through its property here, which
								// creates an empty list in the source when none exists.
								_tmp.SGALineaOrdenReetiquetadoCollection = (TList<SGALineaOrdenReetiquetado>)SGAOrdenReetiquetadoBase.MakeCopyOf(this.SGALineaOrdenReetiquetadoCollection,existingCopies);
								_tmp.EntityState = this.EntityState;
				
				
				return _tmp;
			}
			
			#endregion
		
			#region EntityStateEnum
			
			/// <summary>
			///  Track whether or not this object is deleted, added, modified 
			///  or unchanged.
			///  New objects will have an EntityState of Added.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			// Default state to Added since a new instance of an object is an added object
			private EntityState currentEntityState = EntityState.Added;			
			#endregion				

            #region IdArticuloOriginalSource	

			/// <summary>
            /// Holds the reference to source <see cref="Articulos"/>
            /// </summary>
			private Articulos _idArticuloOriginalSource = null;

            /// <summary>
            /// Gets or sets the inner <see cref="Articulos" /> object for IdArticuloOriginal.
            /// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloOriginalSource
			{
				get { return _idArticuloOriginalSource; }
				set { _idArticuloOriginalSource = value; }
			}
			#endregion

            #region IdArticuloReetiquetadoSource	

			/// <summary>
            /// Holds the reference to source <see cref="Articulos"/>
            /// </summary>
			private Articulos _idArticuloReetiquetadoSource = null;

            /// <summary>
            /// Gets or sets the inner <see cref="Articulos" /> object for IdArticuloReetiquetado.
            /// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloReetiquetadoSource
			{
				get { return _idArticuloReetiquetadoSource; }
				set { _idArticuloReetiquetadoSource = value; }
			}
			#endregion

            #region IdUsuarioSource	

			/// <summary>
            /// Holds the reference to source <see cref="Usuarios"/>
            /// </summary>
			private Usuarios _idUsuarioSource = null;

            /// <summary>
            /// Gets or sets the inner <see cref="Usuarios" /> object for IdUsuario.
            /// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get { return _idUsuarioSource; }
				set { _idUsuarioSource = value; }
			}
			#endregion
			
		}
		
		/// <summary>
		/// Holds the inner data of the business object.
		/// </summary>
		private SGAOrdenReetiquetadoEntityData entityData;
		
		/// <summary>
		/// Contains the last data that was pulled from the database.
		/// </summary>
		private SGAOrdenReetiquetadoEntityData _originalData;
		
		/// <summary>
		/// Contains the temporary backup data during a transaction.
		/// </summary>
		private SGAOrdenReetiquetadoEntityData backupData;

		/// <summary>
		/// The entity tracking key
		/// </summary>
		private string entityTrackingKey;

        /// <summary>
        /// Holds the parent <see cref="TList{SGAOrdenReetiquetado}"/> object that contains this object if there is one.
        /// </summary>
        [NonSerialized]
        private TList<SGAOrdenReetiquetado> parentCollection;

		/// <summary>
		/// Whether an edit transaction is in progress.
		/// </summary>
		private bool inTxn = false;
		
		#endregion
		
		#region Constructors
		
		///<summary>
		/// An object representation of the 'SGAOrdenReetiquetado' table. [No description found]
		///</summary>
		public SGAOrdenReetiquetadoBase()
		{
            // A new entity begins with default data in the Added state and no backup, meaning no
            // edit is open.
            entityData = new SGAOrdenReetiquetadoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Constructs a new object with the specified values.
		/// </summary>		
		/// <param name="_idOrdenReetiquetado"></param>			
		/// <param name="_idArticuloOriginal"></param>			
		/// <param name="_idLoteOriginal"></param>			
		/// <param name="_idArticuloReetiquetado"></param>			
		/// <param name="_idLoteReetiquetado"></param>			
		/// <param name="_fechaCreacion"></param>			
		/// <param name="_fechaFin"></param>			
		/// <param name="_fechaAltaPaleOriginal"></param>			
		/// <param name="_fechaCaducidadPaleOriginal"></param>			
		/// <param name="_fechaAltaPaleReetiquetado"></param>			
		/// <param name="_fechaCaducidadPaleReetiquetado"></param>			
		/// <param name="_idUsuario"></param>			
		/// <param name="_estadoOrdenReetiquetado"></param>			
		/// <param name="_idEtiquetaSacoOriginal"></param>			
		/// <param name="_idEtiquetaPaleOriginal"></param>			
		/// <param name="_idEtiquetaSacoReetiquetado"></param>			
		/// <param name="_idEtiquetaPaleReetiquetado"></param>			
		/// <param name="_observaciones"></param>			
		public SGAOrdenReetiquetadoBase(System.Int64 _idOrdenReetiquetado, System.String _idArticuloOriginal, System.String _idLoteOriginal, System.String _idArticuloReetiquetado, System.String _idLoteReetiquetado, System.DateTime _fechaCreacion, System.DateTime? _fechaFin, System.DateTime _fechaAltaPaleOriginal, System.DateTime _fechaCaducidadPaleOriginal, System.DateTime _fechaAltaPaleReetiquetado, System.DateTime _fechaCaducidadPaleReetiquetado, System.String _idUsuario, System.Int32 _estadoOrdenReetiquetado, System.Int64? _idEtiquetaSacoOriginal, System.Int64? _idEtiquetaPaleOriginal, System.Int64? _idEtiquetaSacoReetiquetado, System.Int64? _idEtiquetaPaleReetiquetado, System.String _observaciones) : this()
		{
			// Values go through the property setters, so events can fire. The state stays Added
			// because the setters only change an Unchanged state.
			this.IdOrdenReetiquetado = _idOrdenReetiquetado;
			this.IdArticuloOriginal = _idArticuloOriginal;
			this.IdLoteOriginal = _idLoteOriginal;
			this.IdArticuloReetiquetado = _idArticuloReetiquetado;
			this.IdLoteReetiquetado = _idLoteReetiquetado;
			this.FechaCreacion = _fechaCreacion;
			this.FechaFin = _fechaFin;
			this.FechaAltaPaleOriginal = _fechaAltaPaleOriginal;
			this.FechaCaducidadPaleOriginal = _fechaCaducidadPaleOriginal;
			this.FechaAltaPaleReetiquetado = _fechaAltaPaleReetiquetado;
			this.FechaCaducidadPaleReetiquetado = _fechaCaducidadPaleReetiquetado;
			this.IdUsuario = _idUsuario;
			this.EstadoOrdenReetiquetado = _estadoOrdenReetiquetado;
			this.IdEtiquetaSacoOriginal = _idEtiquetaSacoOriginal;
			this.IdEtiquetaPaleOriginal = _idEtiquetaPaleOriginal;
			this.IdEtiquetaSacoReetiquetado = _idEtiquetaSacoReetiquetado;
			this.IdEtiquetaPaleReetiquetado = _idEtiquetaPaleReetiquetado;
			this.Observaciones = _observaciones;
		}		
        /// <summary>
        /// Factory method to create an instance of the <see cref="SGAOrdenReetiquetado"/> class.
        /// </summary>
		/// <param name="_idOrdenReetiquetado"></param>
		/// <param name="_idArticuloOriginal"></param>
		/// <param name="_idLoteOriginal"></param>
		/// <param name="_idArticuloReetiquetado"></param>
		/// <param name="_idLoteReetiquetado"></param>
		/// <param name="_fechaCreacion"></param>
		/// <param name="_fechaFin"></param>
		/// <param name="_fechaAltaPaleOriginal"></param>
		/// <param name="_fechaCaducidadPaleOriginal"></param>
		/// <param name="_fechaAltaPaleReetiquetado"></param>
		/// <param name="_fechaCaducidadPaleReetiquetado"></param>
		/// <param name="_idUsuario"></param>
		/// <param name="_estadoOrdenReetiquetado"></param>
		/// <param name="_idEtiquetaSacoOriginal"></param>
		/// <param name="_idEtiquetaPaleOriginal"></param>
		/// <param name="_idEtiquetaSacoReetiquetado"></param>
		/// <param name="_idEtiquetaPaleReetiquetado"></param>
		/// <param name="_observaciones"></param>
        public static SGAOrdenReetiquetado CreateSGAOrdenReetiquetado(System.Int64 _idOrdenReetiquetado, System.String _idArticuloOriginal, System.String _idLoteOriginal, System.String _idArticuloReetiquetado, System.String _idLoteReetiquetado, System.DateTime _fechaCreacion, System.DateTime? _fechaFin, System.DateTime _fechaAltaPaleOriginal, System.DateTime _fechaCaducidadPaleOriginal, System.DateTime _fechaAltaPaleReetiquetado, System.DateTime _fechaCaducidadPaleReetiquetado, System.String _idUsuario, System.Int32 _estadoOrdenReetiquetado, System.Int64? _idEtiquetaSacoOriginal, System.Int64? _idEtiquetaPaleOriginal, System.Int64? _idEtiquetaSacoReetiquetado, System.Int64? _idEtiquetaPaleReetiquetado, System.String _observaciones)
        {
            // The factory sets values through setters on a new instance, so the result starts in
            // the Added state.
            SGAOrdenReetiquetado newInstance = new SGAOrdenReetiquetado();  
            newInstance.IdOrdenReetiquetado = _idOrdenReetiquetado;
            newInstance.IdArticuloOriginal = _idArticuloOriginal;
            newInstance.IdLoteOriginal = _idLoteOriginal;
            newInstance.IdArticuloReetiquetado = _idArticuloReetiquetado;
            newInstance.IdLoteReetiquetado = _idLoteReetiquetado;
            newInstance.FechaCreacion = _fechaCreacion;
            newInstance.FechaFin = _fechaFin;
            newInstance.FechaAltaPaleOriginal = _fechaAltaPaleOriginal;
            newInstance.FechaCaducidadPaleOriginal = _fechaCaducidadPaleOriginal;
            newInstance.FechaAltaPaleReetiquetado = _fechaAltaPaleReetiquetado;
            newInstance.FechaCaducidadPaleReetiquetado = _fechaCaducidadPaleReetiquetado;
            newInstance.IdUsuario = _idUsuario;
            newInstance.EstadoOrdenReetiquetado = _estadoOrdenReetiquetado;
            newInstance.IdEtiquetaSacoOriginal = _idEtiquetaSacoOriginal;
            newInstance.IdEtiquetaPaleOriginal = _idEtiquetaPaleOriginal;
            newInstance.IdEtiquetaSacoReetiquetado = _idEtiquetaSacoReetiquetado;
            newInstance.IdEtiquetaPaleReetiquetado = _idEtiquetaPaleReetiquetado;
            newInstance.Observaciones = _observaciones;
			return newInstance;
        }
		#endregion Constructors

		#region Properties

		#region IdOrdenReetiquetado
		
		/// <summary>
		/// Current Primary Key
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Int64 IdOrdenReetiquetado
		{
			get { return entityData.IdOrdenReetiquetado; }
			
			set
			{
				// Assigning the same value returns early. No events fire, and the tracking state
				// is not touched.
				if (entityData.IdOrdenReetiquetado == value)
					return;

					OnColumnChanging(SGAOrdenReetiquetadoColumn.IdOrdenReetiquetado, entityData.IdOrdenReetiquetado);
					entityData.IdOrdenReetiquetado = value;
					// Update the Entity ID
					EntityId.IdOrdenReetiquetado = value;
					
				// Only Unchanged becomes Changed. Added and Deleted entities keep their state when
				// a field is set.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// ColumnChanged is raised after the store and the state update, so handlers see
				// the new value and the new state.
				OnColumnChanged(SGAOrdenReetiquetadoColumn.IdOrdenReetiquetado, entityData.IdOrdenReetiquetado);
				OnPropertyChanged("IdOrdenReetiquetado");
			}
		}
		
		/// <summary>
		/// Original Primary Key (used if PK has been updated)
		/// </summary>		
		[Browsable(false)]
		public virtual System.Int64 OriginalIdOrdenReetiquetado
		{
			get { return entityData.OriginalIdOrdenReetiquetado; }
			set { entityData.OriginalIdOrdenReetiquetado = value; }
		}
		#endregion
				
		#region IdArticuloOriginal
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.IdArticuloOriginal
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String IdArticuloOriginal
		{
			get { return entityData.IdArticuloOriginal; }
			
			set
			{
				if (entityData.IdArticuloOriginal == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.IdArticuloOriginal, entityData.IdArticuloOriginal);
				entityData.IdArticuloOriginal = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.IdArticuloOriginal, entityData.IdArticuloOriginal);
				OnPropertyChanged("IdArticuloOriginal");
			}
		}
		#endregion
				
		#region IdLoteOriginal
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.IdLoteOriginal
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String IdLoteOriginal
		{
			get { return entityData.IdLoteOriginal; }
			
			set
			{
				if (entityData.IdLoteOriginal == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.IdLoteOriginal, entityData.IdLoteOriginal);
				entityData.IdLoteOriginal = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.IdLoteOriginal, entityData.IdLoteOriginal);
				OnPropertyChanged("IdLoteOriginal");
			}
		}
		#endregion
				
		#region IdArticuloReetiquetado
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.IdArticuloReetiquetado
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String IdArticuloReetiquetado
		{
			get { return entityData.IdArticuloReetiquetado; }
			
			set
			{
				if (entityData.IdArticuloReetiquetado == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.IdArticuloReetiquetado, entityData.IdArticuloReetiquetado);
				entityData.IdArticuloReetiquetado = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.IdArticuloReetiquetado, entityData.IdArticuloReetiquetado);
				OnPropertyChanged("IdArticuloReetiquetado");
			}
		}
		#endregion
				
		#region IdLoteReetiquetado
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.IdLoteReetiquetado
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String IdLoteReetiquetado
		{
			get { return entityData.IdLoteReetiquetado; }
			
			set
			{
				if (entityData.IdLoteReetiquetado == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.IdLoteReetiquetado, entityData.IdLoteReetiquetado);
				entityData.IdLoteReetiquetado = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.IdLoteReetiquetado, entityData.IdLoteReetiquetado);
				OnPropertyChanged("IdLoteReetiquetado");
			}
		}
		#endregion
				
		#region FechaCreacion
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.FechaCreacion
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.DateTime FechaCreacion
		{
			get { return entityData.FechaCreacion; }
			
			set
			{
				if (entityData.FechaCreacion == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.FechaCreacion, entityData.FechaCreacion);
				entityData.FechaCreacion = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.FechaCreacion, entityData.FechaCreacion);
				OnPropertyChanged("FechaCreacion");
			}
		}
		#endregion
				
		#region FechaFin
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.FechaFin
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.DateTime? FechaFin
		{
			get { return entityData.FechaFin; }
			
			set
			{
				// Nullable.Equals treats two nulls as equal, so setting null over null raises
				// nothing.
				if(Nullable.Equals(entityData.FechaFin, value))
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}
		#endregion
				
		#region FechaAltaPaleOriginal
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.FechaAltaPaleOriginal
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.DateTime FechaAltaPaleOriginal
		{
			get { return entityData.FechaAltaPaleOriginal; }
			
			set
			{
				if (entityData.FechaAltaPaleOriginal == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.FechaAltaPaleOriginal, entityData.FechaAltaPaleOriginal);
				entityData.FechaAltaPaleOriginal = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.FechaAltaPaleOriginal, entityData.FechaAltaPaleOriginal);
				OnPropertyChanged("FechaAltaPaleOriginal");
			}
		}
		#endregion
				
		#region FechaCaducidadPaleOriginal
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.FechaCaducidadPaleOriginal
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.DateTime FechaCaducidadPaleOriginal
		{
			get { return entityData.FechaCaducidadPaleOriginal; }
			
			set
			{
				if (entityData.FechaCaducidadPaleOriginal == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.FechaCaducidadPaleOriginal, entityData.FechaCaducidadPaleOriginal);
				entityData.FechaCaducidadPaleOriginal = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.FechaCaducidadPaleOriginal, entityData.FechaCaducidadPaleOriginal);
				OnPropertyChanged("FechaCaducidadPaleOriginal");
			}
		}
		#endregion
				
		#region FechaAltaPaleReetiquetado
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.FechaAltaPaleReetiquetado
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.DateTime FechaAltaPaleReetiquetado
		{
			get { return entityData.FechaAltaPaleReetiquetado; }
			
			set
			{
				if (entityData.FechaAltaPaleReetiquetado == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.FechaAltaPaleReetiquetado, entityData.FechaAltaPaleReetiquetado);
				entityData.FechaAltaPaleReetiquetado = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.FechaAltaPaleReetiquetado, entityData.FechaAltaPaleReetiquetado);
				OnPropertyChanged("FechaAltaPaleReetiquetado");
			}
		}
		#endregion
				
		#region FechaCaducidadPaleReetiquetado
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.FechaCaducidadPaleReetiquetado
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.DateTime FechaCaducidadPaleReetiquetado
		{
			get { return entityData.FechaCaducidadPaleReetiquetado; }
			
			set
			{
				if (entityData.FechaCaducidadPaleReetiquetado == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.FechaCaducidadPaleReetiquetado, entityData.FechaCaducidadPaleReetiquetado);
				entityData.FechaCaducidadPaleReetiquetado = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.FechaCaducidadPaleReetiquetado, entityData.FechaCaducidadPaleReetiquetado);
				OnPropertyChanged("FechaCaducidadPaleReetiquetado");
			}
		}
		#endregion
				
		#region IdUsuario
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.IdUsuario
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String IdUsuario
		{
			get { return entityData.IdUsuario; }
			
			set
			{
				if (entityData.IdUsuario == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}
		#endregion
				
		#region EstadoOrdenReetiquetado
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.EstadoOrdenReetiquetado
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Int32 EstadoOrdenReetiquetado
		{
			get { return entityData.EstadoOrdenReetiquetado; }
			
			set
			{
				if (entityData.EstadoOrdenReetiquetado == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.EstadoOrdenReetiquetado, entityData.EstadoOrdenReetiquetado);
				entityData.EstadoOrdenReetiquetado = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.EstadoOrdenReetiquetado, entityData.EstadoOrdenReetiquetado);
				OnPropertyChanged("EstadoOrdenReetiquetado");
			}
		}
		#endregion
				
		#region IdEtiquetaSacoOriginal
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.IdEtiquetaSacoOriginal
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Int64? IdEtiquetaSacoOriginal
		{
			get { return entityData.IdEtiquetaSacoOriginal; }
			
			set
			{
				// Lifted equality on the nullable: null compared with null is equal and returns
				// early. A value compared with null is not equal.
				if (entityData.IdEtiquetaSacoOriginal == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.IdEtiquetaSacoOriginal, entityData.IdEtiquetaSacoOriginal);
				entityData.IdEtiquetaSacoOriginal = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.IdEtiquetaSacoOriginal, entityData.IdEtiquetaSacoOriginal);
				OnPropertyChanged("IdEtiquetaSacoOriginal");
			}
		}
		#endregion
				
		#region IdEtiquetaPaleOriginal
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.IdEtiquetaPaleOriginal
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Int64? IdEtiquetaPaleOriginal
		{
			get { return entityData.IdEtiquetaPaleOriginal; }
			
			set
			{
				if (entityData.IdEtiquetaPaleOriginal == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.IdEtiquetaPaleOriginal, entityData.IdEtiquetaPaleOriginal);
				entityData.IdEtiquetaPaleOriginal = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.IdEtiquetaPaleOriginal, entityData.IdEtiquetaPaleOriginal);
				OnPropertyChanged("IdEtiquetaPaleOriginal");
			}
		}
		#endregion
				
		#region IdEtiquetaSacoReetiquetado
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.IdEtiquetaSacoReetiquetado
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Int64? IdEtiquetaSacoReetiquetado
		{
			get { return entityData.IdEtiquetaSacoReetiquetado; }
			
			set
			{
				if (entityData.IdEtiquetaSacoReetiquetado == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.IdEtiquetaSacoReetiquetado, entityData.IdEtiquetaSacoReetiquetado);
				entityData.IdEtiquetaSacoReetiquetado = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.IdEtiquetaSacoReetiquetado, entityData.IdEtiquetaSacoReetiquetado);
				OnPropertyChanged("IdEtiquetaSacoReetiquetado");
			}
		}
		#endregion
				
		#region IdEtiquetaPaleReetiquetado
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.IdEtiquetaPaleReetiquetado
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Int64? IdEtiquetaPaleReetiquetado
		{
			get { return entityData.IdEtiquetaPaleReetiquetado; }
			
			set
			{
				if (entityData.IdEtiquetaPaleReetiquetado == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.IdEtiquetaPaleReetiquetado, entityData.IdEtiquetaPaleReetiquetado);
				entityData.IdEtiquetaPaleReetiquetado = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.IdEtiquetaPaleReetiquetado, entityData.IdEtiquetaPaleReetiquetado);
				OnPropertyChanged("IdEtiquetaPaleReetiquetado");
			}
		}
		#endregion
				
		#region Observaciones
				
		/// <summary>
		///  Maps to SGAOrdenReetiquetado.Observaciones
		/// </summary> 
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String Observaciones
		{
			get { return entityData.Observaciones; }
			
			set
			{
				// String equality is ordinal and by value. Replacing null with an empty string
				// counts as a change.
				if (entityData.Observaciones == value)
					return;
				
				OnColumnChanging(SGAOrdenReetiquetadoColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAOrdenReetiquetadoColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		#endregion		

        #region IdArticuloOriginalSource
			
		/// <summary>
        /// Gets or sets the Source <see cref="Articulos" /> object
        /// </summary>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloOriginalSource
		{
			get { return entityData.IdArticuloOriginalSource; }
			set	{ entityData.IdArticuloOriginalSource = value; }
		}
		#endregion
        #region IdArticuloReetiquetadoSource
			
		/// <summary>
        /// Gets or sets the Source <see cref="Articulos" /> object
        /// </summary>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloReetiquetadoSource
		{
			get { return entityData.IdArticuloReetiquetadoSource; }
			set	{ entityData.IdArticuloReetiquetadoSource = value; }
		}
		#endregion
        #region IdUsuarioSource
			
		/// <summary>
        /// Gets or sets the Source <see cref="Usuarios" /> object
        /// </summary>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Usuarios IdUsuarioSource
		{
			get { return entityData.IdUsuarioSource; }
			set	{ entityData.IdUsuarioSource = value; }
		}
		#endregion


        #region SGALineaOrdenReetiquetadoCollection	
		/// <summary>
		/// Holds collection of related SGALineaOrdenReetiquetado objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SGALineaOrdenReetiquetado> SGALineaOrdenReetiquetadoCollection
		{
			get { return entityData.SGALineaOrdenReetiquetadoCollection; }
			set	{ entityData.SGALineaOrdenReetiquetadoCollection = value; }
		}
		#endregion		

		#endregion	
		
		#region String Properties
		
		#endregion
			
		#region Validation	
				
		/// <summary>
		/// Adds the validation rules for this object
		/// </summary>
		/// <remarks>
		/// The validation rules attached to this class are enforced every time
		/// the <see cref="IEntity.ApplyChanges"/> method is called.
		/// To add additionla rules, extend this class, override this method, and
		/// add new rules.
		/// If you want to enforce rule checking before the properties are set,
		/// then you would have to add that code into the actual property setters
		/// which exist in the SGAOrdenReetiquetado estends <see cref="SGAOrdenReetiquetadoBase"/> class.
		/// </remarks>
		/// <seealso cref="ValidationRules"/>
		/// <seealso cref="ValidationRuleHandler"/>
		/// <seealso cref="ValidationRuleArgs"/>
		/// <seealso cref="AfterAddValidationRules"/>
		protected override void AddValidationRules()
		{
			
			// Required text columns are checked for null and for length: 20 for article ids, 30
			// for lot ids and 50 for the user id. Observaciones has only a 2048 limit, so it may
			// be null.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticuloOriginal", "Id Articulo Original"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticuloOriginal","Id Articulo Original",20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdLoteOriginal", "Id Lote Original"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLoteOriginal","Id Lote Original",30));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticuloReetiquetado", "Id Articulo Reetiquetado"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticuloReetiquetado","Id Articulo Reetiquetado",20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdLoteReetiquetado", "Id Lote Reetiquetado"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLoteReetiquetado","Id Lote Reetiquetado",30));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUsuario", "Id Usuario"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario","Id Usuario",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones","Observaciones",2048));
						
			// This allows subclasses or consumers to add in additional rules 
			// in a partial class.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion
		
		#region Source(s)	
			
        /// <summary>
        /// Gets the name of the related database table.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public override string TableName
		{
            get { return "SGAOrdenReetiquetado"; }
		}
		
		/// <summary>
		/// Gets the columns associated with this object.
        /// In addition, you should clear this property if a particular
        /// instance is meant to represent a particular subset of columns within
        /// the class/table as defined in the database (Vertical Partitioning).
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{
				// A new array is returned on each call, so callers may change it without affecting
				// other callers.
				return new string[] {
					"IdOrdenReetiquetado",
					"IdArticuloOriginal",
					"IdLoteOriginal",
					"IdArticuloReetiquetado",
					"IdLoteReetiquetado",
					"FechaCreacion",
					"FechaFin",
					"FechaAltaPaleOriginal",
					"FechaCaducidadPaleOriginal",
					"FechaAltaPaleReetiquetado",
					"FechaCaducidadPaleReetiquetado",
					"IdUsuario",
					"EstadoOrdenReetiquetado",
					"IdEtiquetaSacoOriginal",
					"IdEtiquetaPaleOriginal",
					"IdEtiquetaSacoReetiquetado",
					"IdEtiquetaPaleReetiquetado",
					"Observaciones"
				};
			}
		}

		#endregion
		
		#region Methods

		#region Transactional Support
		#region Cancel
		
		/// <summary>
		/// Event triggered when this particular instance is cancelled.
		/// </summary>
		[field: NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// Raises the <see cref="CancelAddNew" /> event.
        /// </summary>
        public void OnCancelAddNew()
		{
			// Handlers are not called while entity events are suppressed.
			if(SuppressEntityEvents)
				return;
			// The delegate is copied to a local so a handler removed by another thread between the
			// check and the call cannot cause a null call.
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// Only the first BeginEdit takes a snapshot. Nested or repeated BeginEdit calls
				// from the binding layer are ignored, so CancelEdit always returns to the state at
				// the first BeginEdit, not the most recent one.
				backupData = entityData.Clone() as SGAOrdenReetiquetadoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup object itself becomes the live data, with no second copy. This is
				// safe only because BeginEdit made the backup as a fresh clone that nothing else
				// holds.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that the binding layer added and then cancelled is removed from its parent
				// list, so an abandoned new row does not stay in the collection.
				if(this.bindingIsNew)
				{
                    // When the entity has no parent collection, cancelling a new row only restores
                    // the data; nothing is removed.
                    if (parentCollection != null) parentCollection.Remove((SGAOrdenReetiquetado)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;				
				// A committed edit changes the tracking state only when the base class reports the
				// entity as dirty. An edit that changed nothing leaves the state as it was.
				if(IsDirty)
				{
					if(this.bindingIsNew)
					{
						// A new row committed through binding is marked Added, whatever state its
						// setters may have left. bindingIsNew is then cleared so later edits
						// follow the normal Unchanged-to-Changed rule.
						this.EntityState = EntityState.Added; //We can safely assume this is the default state.
						this.bindingIsNew = false;
					}
					else
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
				}
				// The flag is cleared even when nothing was dirty. After one EndEdit, a later
				// CancelEdit no longer removes the row from its parent.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}		
		
		#endregion
		#endregion

		
		#region Parent Container object
		/// <summary>
		/// Gets or sets the parent container object of the SGAOrdenReetiquetado object if any.
		/// This is helpful for bubbling events.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value that is not a TList of this entity is stored as null.
			set { parentCollection = value as TList<SGAOrdenReetiquetado>; }
		}
		#endregion
		
		/// <summary>
		/// Used to raise an Entity Changed event.  This method is called from inner properties
		/// whenever a data field is changed.  It ends up raising the parent collection object's
		/// EntityChanged event which it is apart of.
		/// </summary>
		private void OnEntityChanged()
		{
			// No parent notifications are sent while an edit transaction is open. Property changes
			// made between BeginEdit and EndEdit therefore do not reach the parent collection's
			// EntityChanged.
			if(SuppressEntityEvents || inTxn)
				return;
			if(parentCollection != null)
			{
				parentCollection.EntityChanged(this as SGAOrdenReetiquetado);
			}
		}

		#region Copy Methods
		#region Copy() Methods
		
		/// <summary>
		///  Returns a copy of this object.
		/// </summary>
		/// <returns></returns>
		protected virtual SGAOrdenReetiquetado Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			SGAOrdenReetiquetado copy=new SGAOrdenReetiquetado();
			// The copy is registered before any related object is copied. If a related object
			// points back to this entity, the deep copy then reuses this copy instead of recursing
			// forever.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are suppressed while the copy is filled, so the field-by-field setters raise
			// no ColumnChanging, ColumnChanged or parent notifications on the half-built copy.
			copy.SuppressEntityEvents = true;
			copy.IdOrdenReetiquetado = IdOrdenReetiquetado;
			copy.OriginalIdOrdenReetiquetado = OriginalIdOrdenReetiquetado;
			copy.IdArticuloOriginal = IdArticuloOriginal;
			copy.IdLoteOriginal = IdLoteOriginal;
			copy.IdArticuloReetiquetado = IdArticuloReetiquetado;
			copy.IdLoteReetiquetado = IdLoteReetiquetado;
			copy.FechaCreacion = FechaCreacion;
			copy.FechaFin = FechaFin;
			copy.FechaAltaPaleOriginal = FechaAltaPaleOriginal;
			copy.FechaCaducidadPaleOriginal = FechaCaducidadPaleOriginal;
			copy.FechaAltaPaleReetiquetado = FechaAltaPaleReetiquetado;
			copy.FechaCaducidadPaleReetiquetado = FechaCaducidadPaleReetiquetado;
			copy.IdUsuario = IdUsuario;
			copy.EstadoOrdenReetiquetado = this.EstadoOrdenReetiquetado;
			copy.IdEtiquetaSacoOriginal = IdEtiquetaSacoOriginal;
			copy.IdEtiquetaPaleOriginal = IdEtiquetaPaleOriginal;
			copy.IdEtiquetaSacoReetiquetado = IdEtiquetaSacoReetiquetado;
			copy.IdEtiquetaPaleReetiquetado = IdEtiquetaPaleReetiquetado;
			copy.Observaciones = Observaciones;
			if(IdArticuloOriginalSource != null)
			{
				// A related object that was already copied elsewhere in this graph is reused, so
				// two references to one object stay one object in the copy.
				if(existingCopies.Contains(IdArticuloOriginalSource))
					copy.IdArticuloOriginalSource = existingCopies[IdArticuloOriginalSource] as Articulos;
				else
					copy.IdArticuloOriginalSource = MakeCopyOf(IdArticuloOriginalSource, existingCopies) as Articulos;
			}
			if(IdArticuloReetiquetadoSource != null)
			{
				if(existingCopies.Contains(IdArticuloReetiquetadoSource))
					copy.IdArticuloReetiquetadoSource = existingCopies[IdArticuloReetiquetadoSource] as Articulos;
				else
					copy.IdArticuloReetiquetadoSource = MakeCopyOf(IdArticuloReetiquetadoSource, existingCopies) as Articulos;
			}
			if(IdUsuarioSource != null)
			{
				if(existingCopies.Contains(IdUsuarioSource))
					copy.IdUsuarioSource = existingCopies[IdUsuarioSource] as Usuarios;
				else
					copy.IdUsuarioSource = MakeCopyOf(IdUsuarioSource, existingCopies) as Usuarios;
			}
			// Custom fields are copied by name through SetPropertyValue, so values held outside
			// the typed columns also reach the copy.
			foreach(System.Collections.DictionaryEntry key in this.CustomFields)
			    copy.SetPropertyValue(key.Key.ToString(), key.Value);
						// The line collection is copied with the shared dictionary, so lines that
						// point to entities already copied receive those same copies.
						copy.SGALineaOrdenReetiquetadoCollection = (TList<SGALineaOrdenReetiquetado>) MakeCopyOf(SGALineaOrdenReetiquetadoCollection, existingCopies);
									// The source's tracking state is assigned after every setter
									// has run, so the copy reports exactly the source's state
									// rather than the Added state a new instance starts with.
									copy.EntityState = this.EntityState;
			// Events are switched back on only at the end, so the finished copy behaves like any
			// other entity.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		///  Returns a copy of this object.
		/// </summary>
		/// <returns></returns>
		public virtual SGAOrdenReetiquetado Copy()
		{
			return this.Copy(null);
		}
		#endregion
		#region ICloneable Members
		/// <summary>
		/// This function creates a copy of the object.
		/// </summary>
		/// <returns></returns>
		public object Clone() 
		{
			// Clone and Copy share one path, so both produce the same deep copy with a new
			// dictionary.
			return this.Copy(null);
		}

		/// <summary>
		/// Clone allows for a deep copy.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies) 
		{
			return this.Copy(existingCopies);
		}
		#endregion

		#region Static Copy methods
		#region MakeCopyOf(object) Method
		/// <summary>
		/// This method will attempt to make a copy of an object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>A copy of the object if x is ICloneable; null if x is null.</returns>
		/// <exception cref="NotSupportedException">Thrown when an unsupported type is encountered.</exception>
		public static object MakeCopyOf(object x)
		{
			if(x == null)
				return null;
			else if(x is System.ICloneable)
			{
				// Any object that is not cloneable raises NotSupportedException instead of being
				// shared between the source and the copy.
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// This method will attempt to make a copy of an object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">The hashtable of existing copied objects within the object graph
		/// of the object being copied.</param>
		/// <returns>A copy of the object if x is ICloneable or IClonableEx; null if x is null.</returns>
		/// <exception cref="NotSupportedException">Thrown when an unsupported type is encountered.</exception>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;
			else if(x is ICloneableEx)
			{
				// ICloneableEx is preferred so the shared dictionary is passed down and repeated
				// references stay shared in the copy.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is System.ICloneable)
			{
				// Plain ICloneable objects are cloned without the dictionary, so references inside
				// them are not shared with the rest of the graph.
				return ((System.ICloneable)x).Clone(); 
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		#region MakeCopyOf(BaseEntity) Method
		/// <summary>
		///  Deep Copy method allows for a strong type to be returned  
		///  instead of a generic object as the <see cref="Clone()"/> method does
		/// </summary>
		/// <returns>A deep Copy of the SGAOrdenReetiquetado.</returns>
		public virtual SGAOrdenReetiquetado DeepCopy()
		{
			// This goes through EntityHelper instead of Copy, so the result depends on that
			// helper's cloning.
			return EntityHelper.Clone<SGAOrdenReetiquetado>(this as SGAOrdenReetiquetado);		
		}
		#endregion
		#endregion		
		
		#endregion
		
		#region Discard Changes
		/// <summary>
		/// Discards all changes made to this object since it was 
		/// originally read/created.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj=(IEditableObject)this;
			obj.CancelEdit();
			// CancelChanges first ends any open edit transaction, including removing a new binding
			// row from its parent, and only then replaces the data.
			entityData = null;
			if(_originalData != null)
			{
				// The snapshot is cloned rather than reused. Edits after a cancel must not alter
				// the accepted snapshot, which later cancels or comparisons still need.
				entityData = _originalData.Clone() as SGAOrdenReetiquetadoEntityData;
			}
			else
			{
				// When no snapshot was ever accepted, the entity resets to empty defaults: empty
				// strings, DateTime.MinValue dates, nulls and the Added state.
				entityData = new SGAOrdenReetiquetadoEntityData();
			}
		}
		#endregion

		#region AcceptChanges
		/// <summary>
		/// Resets the initial state of the business object
		/// to denote no changes have been made to the 
		/// business object since it was last created/retrieved.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is taken after the base call, so it records whatever state the base
			// call leaves. It is a clone, so later edits do not touch it.
			_originalData = entityData.Clone() as SGAOrdenReetiquetadoEntityData;
		}
		#endregion

		#region Originals
		
		/// <summary>
		/// Returns true if the column's value does not match the
		/// original value.
		/// </summary>
        /// <param name="column"></param>
		/// <returns></returns>
		public bool IsPropertyChanged(SGAOrdenReetiquetadoColumn column)
		{

			if(_originalData == null)
				return true;
			switch(column)
			{
				case SGAOrdenReetiquetadoColumn.IdOrdenReetiquetado:
					return entityData.IdOrdenReetiquetado != _originalData.IdOrdenReetiquetado;
				case SGAOrdenReetiquetadoColumn.IdArticuloOriginal:
					return entityData.IdArticuloOriginal != _originalData.IdArticuloOriginal;
				case SGAOrdenReetiquetadoColumn.IdLoteOriginal:
					return entityData.IdLoteOriginal != _originalData.IdLoteOriginal;
				case SGAOrdenReetiquetadoColumn.IdArticuloReetiquetado:
					return entityData.IdArticuloReetiquetado != _originalData.IdArticuloReetiquetado;
				case SGAOrdenReetiquetadoColumn.IdLoteReetiquetado:
					return entityData.IdLoteReetiquetado != _originalData.IdLoteReetiquetado;
				case SGAOrdenReetiquetadoColumn.FechaCreacion:
					return entityData.FechaCreacion != _originalData.FechaCreacion;
				case SGAOrdenReetiquetadoColumn.FechaFin:
					// Nullable fields compare with lifted operators: null against null is equal,
					// and null against a value differs.
					return entityData.FechaFin != _originalData.FechaFin;
				case SGAOrdenReetiquetadoColumn.FechaAltaPaleOriginal:
					return entityData.FechaAltaPaleOriginal != _originalData.FechaAltaPaleOriginal;
				case SGAOrdenReetiquetadoColumn.FechaCaducidadPaleOriginal:
					return entityData.FechaCaducidadPaleOriginal != _originalData.FechaCaducidadPaleOriginal;
				case SGAOrdenReetiquetadoColumn.FechaAltaPaleReetiquetado:
					return entityData.FechaAltaPaleReetiquetado != _originalData.FechaAltaPaleReetiquetado;
				case SGAOrdenReetiquetadoColumn.FechaCaducidadPaleReetiquetado:
					return entityData.FechaCaducidadPaleReetiquetado != _originalData.FechaCaducidadPaleReetiquetado;
				case SGAOrdenReetiquetadoColumn.IdUsuario:
					return entityData.IdUsuario != _originalData.IdUsuario;
				case SGAOrdenReetiquetadoColumn.EstadoOrdenReetiquetado:
					return entityData.EstadoOrdenReetiquetado != _originalData.EstadoOrdenReetiquetado;
				case SGAOrdenReetiquetadoColumn.IdEtiquetaSacoOriginal:
					return entityData.IdEtiquetaSacoOriginal != _originalData.IdEtiquetaSacoOriginal;
				case SGAOrdenReetiquetadoColumn.IdEtiquetaPaleOriginal:
					return entityData.IdEtiquetaPaleOriginal != _originalData.IdEtiquetaPaleOriginal;
				case SGAOrdenReetiquetadoColumn.IdEtiquetaSacoReetiquetado:
					return entityData.IdEtiquetaSacoReetiquetado != _originalData.IdEtiquetaSacoReetiquetado;
				case SGAOrdenReetiquetadoColumn.IdEtiquetaPaleReetiquetado:
					return entityData.IdEtiquetaPaleReetiquetado != _originalData.IdEtiquetaPaleReetiquetado;
				case SGAOrdenReetiquetadoColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				default:
					// Column values not listed here are reported as unchanged.
					return false;
			}
		}
		
		/// <summary>
		/// Returns true if any of the column values,
		/// including the primary key, have changed.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			bool retValue = false;
			if(_originalData == null)
				return true;
			
			// The OR short-circuits, so the comparison stops at the first field that differs.
			retValue = retValue || entityData.IdOrdenReetiquetado != _originalData.IdOrdenReetiquetado;
			retValue = retValue || entityData.IdArticuloOriginal != _originalData.IdArticuloOriginal;
			retValue = retValue || entityData.IdLoteOriginal != _originalData.IdLoteOriginal;
			retValue = retValue || entityData.IdArticuloReetiquetado != _originalData.IdArticuloReetiquetado;
			retValue = retValue || entityData.IdLoteReetiquetado != _originalData.IdLoteReetiquetado;
			retValue = retValue || entityData.FechaCreacion != _originalData.FechaCreacion;
			retValue = retValue || entityData.FechaFin != _originalData.FechaFin;
			retValue = retValue || entityData.FechaAltaPaleOriginal != _originalData.FechaAltaPaleOriginal;
			retValue = retValue || entityData.FechaCaducidadPaleOriginal != _originalData.FechaCaducidadPaleOriginal;
			retValue = retValue || entityData.FechaAltaPaleReetiquetado != _originalData.FechaAltaPaleReetiquetado;
			retValue = retValue || entityData.FechaCaducidadPaleReetiquetado != _originalData.FechaCaducidadPaleReetiquetado;
			retValue = retValue || entityData.IdUsuario != _originalData.IdUsuario;
			retValue = retValue || entityData.EstadoOrdenReetiquetado != _originalData.EstadoOrdenReetiquetado;
			retValue = retValue || entityData.IdEtiquetaSacoOriginal != _originalData.IdEtiquetaSacoOriginal;
			retValue = retValue || entityData.IdEtiquetaPaleOriginal != _originalData.IdEtiquetaPaleOriginal;
			retValue = retValue || entityData.IdEtiquetaSacoReetiquetado != _originalData.IdEtiquetaSacoReetiquetado;
			retValue = retValue || entityData.IdEtiquetaPaleReetiquetado != _originalData.IdEtiquetaPaleReetiquetado;
			retValue = retValue || entityData.Observaciones != _originalData.Observaciones;
			return retValue;
		}

		/// <summary>		
		/// Returns an SGAOrdenReetiquetado object with the original values.
		/// </summary>	
		public SGAOrdenReetiquetado GetOriginalEntity()
		{
			// With a snapshot, the original is rebuilt through the factory. That gives a new
			// instance in the default Added state, without the related Source objects or line
			// collection.
			if (this._originalData != null)
				return SGAOrdenReetiquetado.CreateSGAOrdenReetiquetado(this._originalData.IdOrdenReetiquetado, this._originalData.IdArticuloOriginal, this._originalData.IdLoteOriginal, this._originalData.IdArticuloReetiquetado, this._originalData.IdLoteReetiquetado, this._originalData.FechaCreacion, this._originalData.FechaFin, this._originalData.FechaAltaPaleOriginal, this._originalData.FechaCaducidadPaleOriginal, this._originalData.FechaAltaPaleReetiquetado, this._originalData.FechaCaducidadPaleReetiquetado, this._originalData.IdUsuario, this._originalData.EstadoOrdenReetiquetado, this._originalData.IdEtiquetaSacoOriginal, this._originalData.IdEtiquetaPaleOriginal, this._originalData.IdEtiquetaSacoReetiquetado, this._originalData.IdEtiquetaPaleReetiquetado, this._originalData.Observaciones);
			else
				return (SGAOrdenReetiquetado)this.Clone();
		}
		#endregion

		#region GetHashCode / Equals
		/// <summary>
		/// Determines whether the given object is equal in value to this instance.
		/// </summary>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
            // DBNull and objects of other types are never equal to an entity.
            if(Object1 != null && Object1 != DBNull.Value && Object1 is SGAOrdenReetiquetadoBase)
				return ValueEquals( this, (SGAOrdenReetiquetadoBase)Object1 );
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable
		/// for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash XORs every column, so it changes whenever any property changes. An entity
			// used as a key in a hash table must not be edited while it is stored there.
			return (this.IdOrdenReetiquetado.GetHashCode() ^ 
				(this.IdArticuloOriginal==null ? String.Empty:this.IdArticuloOriginal.ToString()).GetHashCode() ^ 
				(this.IdLoteOriginal==null ? String.Empty:this.IdLoteOriginal.ToString()).GetHashCode() ^ 
				(this.IdArticuloReetiquetado==null ? String.Empty:this.IdArticuloReetiquetado.ToString()).GetHashCode() ^ 
				(this.IdLoteReetiquetado==null ? String.Empty:this.IdLoteReetiquetado.ToString()).GetHashCode() ^ 
				this.FechaCreacion.GetHashCode() ^ 
				(!this.FechaFin.HasValue? String.Empty:this.FechaFin.ToString()).GetHashCode() ^ 
				this.FechaAltaPaleOriginal.GetHashCode() ^ 
				this.FechaCaducidadPaleOriginal.GetHashCode() ^ 
				this.FechaAltaPaleReetiquetado.GetHashCode() ^ 
				this.FechaCaducidadPaleReetiquetado.GetHashCode() ^ 
				(this.IdUsuario==null ? String.Empty:this.IdUsuario.ToString()).GetHashCode() ^ 
				this.EstadoOrdenReetiquetado.GetHashCode() ^ 
				(!this.IdEtiquetaSacoOriginal.HasValue? String.Empty:this.IdEtiquetaSacoOriginal.ToString()).GetHashCode() ^ 
				(!this.IdEtiquetaPaleOriginal.HasValue? String.Empty:this.IdEtiquetaPaleOriginal.ToString()).GetHashCode() ^ 
				(!this.IdEtiquetaSacoReetiquetado.HasValue? String.Empty:this.IdEtiquetaSacoReetiquetado.ToString()).GetHashCode() ^ 
				(!this.IdEtiquetaPaleReetiquetado.HasValue? String.Empty:this.IdEtiquetaPaleReetiquetado.ToString()).GetHashCode() ^ 
				(this.Observaciones==null ? String.Empty:this.Observaciones.ToString()).GetHashCode());
		}
					
		/// <summary>
		/// Determines if two objects are equal in value.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(SGAOrdenReetiquetadoBase toObject)
		{
			if(toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines if two objects are equal in value.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(SGAOrdenReetiquetadoBase Object1, SGAOrdenReetiquetadoBase Object2)
		{			
			// both are null
			if (Object1 == null && Object2 == null)
				return true;
			
			// one or the other is null, but not both
			if ((Object1 == null ^ Object2 == null))
				return false;
				
			// All columns are compared, including the key. Two rows with the same
			// IdOrdenReetiquetado but different data are not equal.
			bool equal = true;
           if(Object1.IdOrdenReetiquetado != Object2.IdOrdenReetiquetado)
				equal = false;

            if(Object1.IdArticuloOriginal != Object2.IdArticuloOriginal)
				equal = false;

            if(Object1.IdLoteOriginal != Object2.IdLoteOriginal)
				equal = false;

            if(Object1.IdArticuloReetiquetado != Object2.IdArticuloReetiquetado)
				equal = false;

            if(Object1.IdLoteReetiquetado != Object2.IdLoteReetiquetado)
				equal = false;

            if(Object1.FechaCreacion != Object2.FechaCreacion)
				equal = false;

			// Two nulls count as equal. A null against a value counts as different, because of the
			// XOR check in the else branch.
			if(Object1.FechaFin != null && Object2.FechaFin != null)
			{
				if(Object1.FechaFin != Object2.FechaFin)
					equal = false;
			}
			else if (Object1.FechaFin == null ^ Object2.FechaFin == null)
			{
					equal = false;
			}

            if(Object1.FechaAltaPaleOriginal != Object2.FechaAltaPaleOriginal)
				equal = false;

            if(Object1.FechaCaducidadPaleOriginal != Object2.FechaCaducidadPaleOriginal)
				equal = false;

            if(Object1.FechaAltaPaleReetiquetado != Object2.FechaAltaPaleReetiquetado)
				equal = false;

            if(Object1.FechaCaducidadPaleReetiquetado != Object2.FechaCaducidadPaleReetiquetado)
				equal = false;

            if(Object1.IdUsuario != Object2.IdUsuario)
				equal = false;

            if(Object1.EstadoOrdenReetiquetado != Object2.EstadoOrdenReetiquetado)
				equal = false;

			if(Object1.IdEtiquetaSacoOriginal != null && Object2.IdEtiquetaSacoOriginal != null)
			{
				if(Object1.IdEtiquetaSacoOriginal != Object2.IdEtiquetaSacoOriginal)
					equal = false;
			}
			else if (Object1.IdEtiquetaSacoOriginal == null ^ Object2.IdEtiquetaSacoOriginal == null)
			{
					equal = false;
			}

			if(Object1.IdEtiquetaPaleOriginal != null && Object2.IdEtiquetaPaleOriginal != null)
			{
				if(Object1.IdEtiquetaPaleOriginal != Object2.IdEtiquetaPaleOriginal)
					equal = false;
			}
			else if (Object1.IdEtiquetaPaleOriginal == null ^ Object2.IdEtiquetaPaleOriginal == null)
			{
					equal = false;
			}

			if(Object1.IdEtiquetaSacoReetiquetado != null && Object2.IdEtiquetaSacoReetiquetado != null)
			{
				if(Object1.IdEtiquetaSacoReetiquetado != Object2.IdEtiquetaSacoReetiquetado)
					equal = false;
			}
			else if (Object1.IdEtiquetaSacoReetiquetado == null ^ Object2.IdEtiquetaSacoReetiquetado == null)
			{
					equal = false;
			}

			if(Object1.IdEtiquetaPaleReetiquetado != null && Object2.IdEtiquetaPaleReetiquetado != null)
			{
				if(Object1.IdEtiquetaPaleReetiquetado != Object2.IdEtiquetaPaleReetiquetado)
					equal = false;
			}
			else if (Object1.IdEtiquetaPaleReetiquetado == null ^ Object2.IdEtiquetaPaleReetiquetado == null)
			{
					equal = false;
			}

			// Observaciones uses the same rule, so null and an empty string are different values.
			if(Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if(Object1.Observaciones != Object2.Observaciones)
					equal = false;
			}
			else if (Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
					equal = false;
			}

			
			return equal;
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>A 32-bit signed integer that indicates the relative order of the comparands.</returns>
		/// <exception cref="NotImplementedException">Default implementation.</exception>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion
		#region ISite Members
		/// <summary>
		/// Holds the object's site
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the object.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="ISite"/> associated with the object, or a null reference (Nothing in Visual Basic) if the object is not associated with an <see cref="ISite"/>.</returns>
		[Browsable(false), XmlIgnore(), SoapIgnore()]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		#region IDisposable Members
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.IComponent.Dispose"/> method.	
		/// </summary>
		[field: NonSerialized()]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by the object.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers cannot reach the
			// parent through this entity.
			this.parentCollection = null;
			
			Dispose(true);
			// Finalization is suppressed because the class holds only managed references.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases all resources used by the object.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Release managed resources.
				EventHandler handler = Disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
				
		#region EntityState		
		/// <summary>
		/// The current EntityId.
		/// </summary>
		[XmlIgnore]
		public virtual SGAOrdenReetiquetadoKey EntityId
		{
			get
			{
				// The key object is created lazily and bound to this entity on first use.
				if (_entityId == null)
				{
					_entityId = new SGAOrdenReetiquetadoKey(this);
				}
				return _entityId;
			}
			set 
			{
				if (value != null)
				{
					// An assigned key is pointed back at this entity, so the key and the entity
					// stay paired.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private SGAOrdenReetiquetadoKey _entityId;

		/// <summary>
		///  Track whether or not this object is deleted, added, modified 
		///  or unchanged.
		///  New objects will have an EntityState of Added.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get {return entityData.EntityState;}
			set {entityData.EntityState=value;}
		}
		#endregion
		
		#region EntityTrackingKey		
		/// <summary>
		/// A key built from the type name and pk value.
		/// </summary>
		[XmlIgnore]
        public override string EntityTrackingKey  
		{
			get
			{
				if (entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("SGAOrdenReetiquetado").Append("|").Append( this.IdOrdenReetiquetado ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the cached key is never cleared through this
				// setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method
		/// <summary>
		/// Returns a <see cref="String"/> that represents this SGAOrdenReetiquetado instance.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> that represents this instance.
		/// </returns>
        public override string ToString()
        {
            // Index 19 is the runtime type name and 18 is a newline, so each field appears on its
            // own line under the type name. Null nullables print as empty text.
            return string.Format(CultureInfo.InvariantCulture, @"{19}{18}- IdOrdenReetiquetado: {0}{18}- IdArticuloOriginal: {1}{18}- IdLoteOriginal: {2}{18}- IdArticuloReetiquetado: {3}{18}- IdLoteReetiquetado: {4}{18}- FechaCreacion: {5}{18}- FechaFin: {6}{18}- FechaAltaPaleOriginal: {7}{18}- FechaCaducidadPaleOriginal: {8}{18}- FechaAltaPaleReetiquetado: {9}{18}- FechaCaducidadPaleReetiquetado: {10}{18}- IdUsuario: {11}{18}- EstadoOrdenReetiquetado: {12}{18}- IdEtiquetaSacoOriginal: {13}{18}- IdEtiquetaPaleOriginal: {14}{18}- IdEtiquetaSacoReetiquetado: {15}{18}- IdEtiquetaPaleReetiquetado: {16}{18}- Observaciones: {17}{18}",
                this.IdOrdenReetiquetado,
                this.IdArticuloOriginal,
                this.IdLoteOriginal,
                this.IdArticuloReetiquetado,
                this.IdLoteReetiquetado,
                this.FechaCreacion,
                !this.FechaFin.HasValue ? String.Empty:this.FechaFin.ToString(),
                this.FechaAltaPaleOriginal,
                this.FechaCaducidadPaleOriginal,
                this.FechaAltaPaleReetiquetado,
                this.FechaCaducidadPaleReetiquetado,
                this.IdUsuario,
                this.EstadoOrdenReetiquetado,
                !this.IdEtiquetaSacoOriginal.HasValue ? String.Empty:this.IdEtiquetaSacoOriginal.ToString(),
                !this.IdEtiquetaPaleOriginal.HasValue ? String.Empty:this.IdEtiquetaPaleOriginal.ToString(),
                !this.IdEtiquetaSacoReetiquetado.HasValue ? String.Empty:this.IdEtiquetaSacoReetiquetado.ToString(),
                !this.IdEtiquetaPaleReetiquetado.HasValue ? String.Empty:this.IdEtiquetaPaleReetiquetado.ToString(),
                this.Observaciones==null ? String.Empty:this.Observaciones.ToString(),
                Environment.NewLine,
                this.GetType());
        }
		#endregion

		#region OnColumnChanging Methods
				
		/// <summary>
		/// Called when a particular property is being changed, without a value.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(SGAOrdenReetiquetadoColumn column)
		{	
			// Passes no old value, so handlers receive null in the event args.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called after a particular property changes, without a value.  This method
		/// triggers the call to the parent's EntityChanged method if a parent collection object exists.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(SGAOrdenReetiquetadoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when a particular property is being changed.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		/// <remarks>
		/// The ColumnChanging event fires only if the object does not have
		/// <see cref="IEntity.SuppressEntityEvents"/> set to true.
		/// </remarks>
		public virtual void OnColumnChanging(SGAOrdenReetiquetadoColumn column, object value)
		{	
			// Suppression silences ColumnChanging only. The value is still stored and the state is
			// still updated by the setter.
			if(this.SuppressEntityEvents)
				return;
			
			SGAOrdenReetiquetadoEventHandler handler = this.ColumnChanging;
			if (handler != null)
				handler(this, new SGAOrdenReetiquetadoEventArgs(column, value));
		}
		
		/// <summary>
		/// Called when a particular property has been changed.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		/// <remarks>
		/// OnEntityChanged Method will fire only if the object does not have
		/// <see cref="IEntity.SuppressEntityEvents"/> set to true.
		/// </remarks>
		public virtual void OnColumnChanged(SGAOrdenReetiquetadoColumn column, object value)
		{
			// Suppression also skips the parent notification below, not just the ColumnChanged
			// event.
			if(this.SuppressEntityEvents)
				return;
			
			SGAOrdenReetiquetadoEventHandler handler = this.ColumnChanged;
			if (handler != null)
				handler(this, new SGAOrdenReetiquetadoEventArgs(column, value));
			
			// This will trigger the entity changed notifications for the parent
			// collection that this object is contained within if any.
			this.OnEntityChanged();
		}
		#endregion
						
		#region Events		
		/// <summary>
		/// Occurs when a particular value is being updated.
		/// </summary>
		[field: NonSerialized]
		public event SGAOrdenReetiquetadoEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a particular value has changed.
		/// </summary>
		[field: NonSerialized]

		public event SGAOrdenReetiquetadoEventHandler ColumnChanged;
		#endregion
		
		#endregion
		
		#region Data Properties
	
		/// <summary>
		/// Returns the data last accepted for this object.
		/// </summary>
		[Browsable(false)]
		public SGAOrdenReetiquetadoEntityData OriginalData
		{
			// The stored snapshot itself is returned, not a copy. Changes made through it alter
			// what cancel and the change checks compare against.
			get { return _originalData; }
		}
		#endregion
		
		#region IEntity Members
		/// <summary>
		/// Returns whether this instance is internal or not.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
	
	#region SGAOrdenReetiquetadoColumn Enum
		
	/// <summary>
	/// Enumerate the SGAOrdenReetiquetado columns.
	/// </summary>
	[CLSCompliant(true)]
	public enum SGAOrdenReetiquetadoColumn : int
	{	
		///<summary>
		/// IdOrdenReetiquetado : 
		///</summary>
		[DescriptionAttribute("")]
		IdOrdenReetiquetado = 0,
		///<summary>
		/// IdArticuloOriginal : 
		///</summary>
		[DescriptionAttribute("")]
		IdArticuloOriginal = 1,
		///<summary>
		/// IdLoteOriginal : 
		///</summary>
		[DescriptionAttribute("")]
		IdLoteOriginal = 2,
		///<summary>
		/// IdArticuloReetiquetado : 
		///</summary>
		[DescriptionAttribute("")]
		IdArticuloReetiquetado = 3,
		///<summary>
		/// IdLoteReetiquetado : 
		///</summary>
		[DescriptionAttribute("")]
		IdLoteReetiquetado = 4,
		///<summary>
		/// FechaCreacion : 
		///</summary>
		[DescriptionAttribute("")]
		FechaCreacion = 5,
		///<summary>
		/// FechaFin : 
		///</summary>
		[DescriptionAttribute("")]
		FechaFin = 6,
		///<summary>
		/// FechaAltaPaleOriginal : 
		///</summary>
		[DescriptionAttribute("")]
		FechaAltaPaleOriginal = 7,
		///<summary>
		/// FechaCaducidadPaleOriginal : 
		///</summary>
		[DescriptionAttribute("")]
		FechaCaducidadPaleOriginal = 8,
		///<summary>
		/// FechaAltaPaleReetiquetado : 
		///</summary>
		[DescriptionAttribute("")]
		FechaAltaPaleReetiquetado = 9,
		///<summary>
		/// FechaCaducidadPaleReetiquetado : 
		///</summary>
		[DescriptionAttribute("")]
		FechaCaducidadPaleReetiquetado = 10,
		///<summary>
		/// IdUsuario : 
		///</summary>
		[DescriptionAttribute("")]
		IdUsuario = 11,
		///<summary>
		/// EstadoOrdenReetiquetado : 
		///</summary>
		[DescriptionAttribute("")]
		EstadoOrdenReetiquetado = 12,
		///<summary>
		/// IdEtiquetaSacoOriginal : 
		///</summary>
		[DescriptionAttribute("")]
		IdEtiquetaSacoOriginal = 13,
		///<summary>
		/// IdEtiquetaPaleOriginal : 
		///</summary>
		[DescriptionAttribute("")]
		IdEtiquetaPaleOriginal = 14,
		///<summary>
		/// IdEtiquetaSacoReetiquetado : 
		///</summary>
		[DescriptionAttribute("")]
		IdEtiquetaSacoReetiquetado = 15,
		///<summary>
		/// IdEtiquetaPaleReetiquetado : 
		///</summary>
		[DescriptionAttribute("")]
		IdEtiquetaPaleReetiquetado = 16,
		///<summary>
		/// Observaciones : 
		///</summary>
		[DescriptionAttribute("")]
		Observaciones = 17
	}//End enum

	#endregion SGAOrdenReetiquetadoColumn Enum
	
} // end namespace

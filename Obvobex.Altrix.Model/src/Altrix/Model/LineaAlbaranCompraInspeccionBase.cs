#region Using Directives

using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using System.Diagnostics.CodeAnalysis;

#endregion


namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'LineaAlbaranCompraInspeccion' table.
	///</summary>
	///<remarks>
	/// This object is an instance of a <see cref="LineaAlbaranCompraInspeccion"/> which 
	/// represents a single row of the 'LineaAlbaranCompraInspeccion' table.
	/// </remarks>
	[Serializable]	
	[CLSCompliant(true)]
	public abstract class LineaAlbaranCompraInspeccionBase
	: EntityBase, ILineaAlbaranCompraInspeccion,IEntityId<LineaAlbaranCompraInspeccionKey>,System.IComparable
		, System.ICloneable, ICloneableEx
		, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Data Struct


		/// <summary>
		/// This nested class holds the value for all columns in the LineaAlbaranCompraInspeccion.
		/// Using a nested class as the value holder allows us to easily shallow copy the values when 
		/// making edits (applying changes). We used to have to deep copy individual fields. Bugzilla #1201
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaAlbaranCompraInspeccionEntityData : ICloneable, ICloneableEx
		{
		
			/// <summary>
			/// General entity/row state (Added, Changed, Deleted, etc.)
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;//The default state of a entity no .db state is always Added. Bugzilla #1069
		

			/// <summary>
			/// Indicates state of object
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState 
			{
				get { return this.currentEntityState;  }
				set { this.currentEntityState = value; }
			}					
		
				/// <summary>
				/// Clones the column value cache for this entity.
				/// </summary>
				/// <remarks>This is a deep copy! This way we can properly support object rollback if the user cancels the current edit.</remarks>
				/// <returns>A new copy of the LineaAlbaranCompraInspeccionEntityData.</returns>
            public object Clone()
            {
                LineaAlbaranCompraInspeccionEntityData lineaalbarancomprainspeccionEntityDataCopy = new LineaAlbaranCompraInspeccionEntityData();
				
				lineaalbarancomprainspeccionEntityDataCopy.IdLineaAlbaranCompraInspeccion = this.IdLineaAlbaranCompraInspeccion;
				lineaalbarancomprainspeccionEntityDataCopy.IdSysAlbaran = this.IdSysAlbaran;
				lineaalbarancomprainspeccionEntityDataCopy.IdLineaAlbaran = this.IdLineaAlbaran;
				lineaalbarancomprainspeccionEntityDataCopy.AusenciaInsectos = this.AusenciaInsectos;
				lineaalbarancomprainspeccionEntityDataCopy.AusenciaOlores = this.AusenciaOlores;
				lineaalbarancomprainspeccionEntityDataCopy.AusenciaSemillas = this.AusenciaSemillas;
				lineaalbarancomprainspeccionEntityDataCopy.OtrasAnomalias = this.OtrasAnomalias;
				lineaalbarancomprainspeccionEntityDataCopy.OtrasAnomaliasDescripcion = this.OtrasAnomaliasDescripcion;
				lineaalbarancomprainspeccionEntityDataCopy.VehiculoLimpio = this.VehiculoLimpio;
				lineaalbarancomprainspeccionEntityDataCopy.ToldoCajaHermetico = this.ToldoCajaHermetico;
				lineaalbarancomprainspeccionEntityDataCopy.AusenciaHumedades = this.AusenciaHumedades;
					// This overload has no existingCopies map, so a related object that points
					// back here is copied again instead of reused.
					if (this.IdSysAlbaranSource != null)
						lineaalbarancomprainspeccionEntityDataCopy.IdSysAlbaranSource = LineaAlbaranCompraInspeccionBase.MakeCopyOf(this.IdSysAlbaranSource) as AlbaranCompra;
					if (this.IdLineaAlbaranSource != null)
						lineaalbarancomprainspeccionEntityDataCopy.IdLineaAlbaranSource = LineaAlbaranCompraInspeccionBase.MakeCopyOf(this.IdLineaAlbaranSource) as LineaAlbaranCompra;

				// EntityState is copied with the values so restoring a backup also restores the
				// Added, Changed or Unchanged state.
				lineaalbarancomprainspeccionEntityDataCopy.EntityState = this.EntityState;
				
				return lineaalbarancomprainspeccionEntityDataCopy;
            }


			/// <summary>
			/// Clones the column value cache for this entity.
			/// </summary>
			/// <remarks>This is a deep copy! This way we can properly support object rollback if the user cancels the current edit.</remarks>
			/// <returns>A new copy of the LineaAlbaranCompraInspeccionEntityData.</returns>
			/// <param name="existingCopies">A <see cref="IDictionary"/> of existing copied object instances (needed to support circular references).</param>				
			public object Clone(System.Collections.IDictionary existingCopies)
			{			
				// A null map is replaced by a fresh Hashtable, so callers may pass null to start a
				// new copy pass.
				if (existingCopies == null)	
					existingCopies = new System.Collections.Hashtable();
			
				LineaAlbaranCompraInspeccionEntityData lineaalbarancomprainspeccionEntityDataCopy = new LineaAlbaranCompraInspeccionEntityData();
				
				lineaalbarancomprainspeccionEntityDataCopy.IdLineaAlbaranCompraInspeccion = this.IdLineaAlbaranCompraInspeccion;
				lineaalbarancomprainspeccionEntityDataCopy.IdSysAlbaran = this.IdSysAlbaran;
				lineaalbarancomprainspeccionEntityDataCopy.IdLineaAlbaran = this.IdLineaAlbaran;
				lineaalbarancomprainspeccionEntityDataCopy.AusenciaInsectos = this.AusenciaInsectos;
				lineaalbarancomprainspeccionEntityDataCopy.AusenciaOlores = this.AusenciaOlores;
				lineaalbarancomprainspeccionEntityDataCopy.AusenciaSemillas = this.AusenciaSemillas;
				lineaalbarancomprainspeccionEntityDataCopy.OtrasAnomalias = this.OtrasAnomalias;
				lineaalbarancomprainspeccionEntityDataCopy.OtrasAnomaliasDescripcion = this.OtrasAnomaliasDescripcion;
				lineaalbarancomprainspeccionEntityDataCopy.VehiculoLimpio = this.VehiculoLimpio;
				lineaalbarancomprainspeccionEntityDataCopy.ToldoCajaHermetico = this.ToldoCajaHermetico;
				lineaalbarancomprainspeccionEntityDataCopy.AusenciaHumedades = this.AusenciaHumedades;
					if (this.IdSysAlbaranSource != null)
					{
						if( existingCopies.Contains(this.IdSysAlbaranSource))
							lineaalbarancomprainspeccionEntityDataCopy.IdSysAlbaranSource = existingCopies[this.IdSysAlbaranSource] as AlbaranCompra;
						else
							lineaalbarancomprainspeccionEntityDataCopy.IdSysAlbaranSource = LineaAlbaranCompraInspeccionBase.MakeCopyOf(this.IdSysAlbaranSource, existingCopies) as AlbaranCompra;
					}
					if (this.IdLineaAlbaranSource != null)
					{
						if( existingCopies.Contains(this.IdLineaAlbaranSource))
							lineaalbarancomprainspeccionEntityDataCopy.IdLineaAlbaranSource = existingCopies[this.IdLineaAlbaranSource] as LineaAlbaranCompra;
						else
							lineaalbarancomprainspeccionEntityDataCopy.IdLineaAlbaranSource = LineaAlbaranCompraInspeccionBase.MakeCopyOf(this.IdLineaAlbaranSource, existingCopies) as LineaAlbaranCompra;
					}

				lineaalbarancomprainspeccionEntityDataCopy.EntityState = this.EntityState;
				
				return lineaalbarancomprainspeccionEntityDataCopy;
			}
		
			private AlbaranCompra _idSysAlbaranSource = null;
		
			/// <summary>
			/// Gets or sets the associated Obvobex.Altrix.Model.AlbaranCompra instance.
			/// </summary>
			/// <value>The associated Obvobex.Altrix.Model.AlbaranCompra instance.</value>
			[Browsable(false)]
			[XmlIgnore]//To rid XML Serialization of an unnecessary depth. Bugzilla #1103.
			public virtual AlbaranCompra IdSysAlbaranSource
			{
				get { return this._idSysAlbaranSource; } 
				
				set { this._idSysAlbaranSource = value; }			    
			}
		
			private LineaAlbaranCompra _idLineaAlbaranSource = null;
		
			/// <summary>
			/// Gets or sets the associated Obvobex.Altrix.Model.LineaAlbaranCompra instance.
			/// </summary>
			/// <value>The associated Obvobex.Altrix.Model.LineaAlbaranCompra instance.</value>
			[Browsable(false)]
			[XmlIgnore]//To rid XML Serialization of an unnecessary depth. Bugzilla #1103.
			public virtual LineaAlbaranCompra IdLineaAlbaranSource
			{
				get { return this._idLineaAlbaranSource; } 
				
				set { this._idLineaAlbaranSource = value; }			    
			}
		
			public System.Int64 IdLineaAlbaranCompraInspeccion;
			/// <summary>
			/// These are public fields rather than properties, so Clone has to list each one; a new
			/// column left out there would not survive a rollback or a copy.
			/// </summary>
			public System.Nullable<System.Int64> IdSysAlbaran = default(System.Nullable<System.Int64>);
			public System.Nullable<System.Int64> IdLineaAlbaran = default(System.Nullable<System.Int64>);
			public System.Nullable<System.Boolean> AusenciaInsectos = default(System.Nullable<System.Boolean>);
			public System.Nullable<System.Boolean> AusenciaOlores = default(System.Nullable<System.Boolean>);
			public System.Nullable<System.Boolean> AusenciaSemillas = default(System.Nullable<System.Boolean>);
			public System.Nullable<System.Boolean> OtrasAnomalias = default(System.Nullable<System.Boolean>);
			public System.String OtrasAnomaliasDescripcion = null;
			public System.Nullable<System.Boolean> VehiculoLimpio = default(System.Nullable<System.Boolean>);
			public System.Nullable<System.Boolean> ToldoCajaHermetico = default(System.Nullable<System.Boolean>);
			public System.Nullable<System.Boolean> AusenciaHumedades = default(System.Nullable<System.Boolean>);			
		}
		#endregion Data Struct
	
	
		#region Variable Declarations

        private LineaAlbaranCompraInspeccionEntityData entityData; // holds the persistent data
        private LineaAlbaranCompraInspeccionEntityData _originalData; // holds the original persistence data values
        private LineaAlbaranCompraInspeccionEntityData backupData = null; // used to hold temp values when trans editing
        private string entityTrackingKey;
		//Used to track the collection that owns this entity.
        [NonSerialized]
		private TList<LineaAlbaranCompraInspeccion> parentCollection;
		
		private LineaAlbaranCompraInspeccionKey _entityId = null;	

		private bool inTxn = false;
						
		#endregion Variable Declarations

	
		#region Events handling
	
		/// <summary>
        /// Raised after the validation rules have been added.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
	
		/// <summary>
		/// Occurs when Current Value for the specified column Is Changing.
		/// </summary>
        [field: NonSerialized]
        public event LineaAlbaranCompraInspeccionEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when Current Value for the specified column Has Changed.
		/// </summary>
        [field: NonSerialized]
        public event LineaAlbaranCompraInspeccionEventHandler ColumnChanged;

		#endregion
		
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the LineaAlbaranCompraInspeccionBase class.
		/// </summary>
		public LineaAlbaranCompraInspeccionBase()
		{
			// A new entity starts with an empty value holder whose state is Added and with no
			// original snapshot, so the change-comparison methods count it as changed until
			// AcceptChanges.
			entityData = new LineaAlbaranCompraInspeccionEntityData();
			backupData = null;
		}				
			
		public LineaAlbaranCompraInspeccionBase(System.Nullable<System.Int64> _idSysAlbaran, System.Nullable<System.Int64> _idLineaAlbaran, System.Nullable<System.Boolean> _ausenciaInsectos, System.Nullable<System.Boolean> _ausenciaOlores, System.Nullable<System.Boolean> _ausenciaSemillas, System.Nullable<System.Boolean> _otrasAnomalias, System.String _otrasAnomaliasDescripcion, System.Nullable<System.Boolean> _vehiculoLimpio, System.Nullable<System.Boolean> _toldoCajaHermetico, System.Nullable<System.Boolean> _ausenciaHumedades)
		{
			entityData = new LineaAlbaranCompraInspeccionEntityData();
			backupData = null;

			// The setters are used so the column events fire, although a new entity has no
			// subscribers yet.
			this.IdSysAlbaran = _idSysAlbaran;
			this.IdLineaAlbaran = _idLineaAlbaran;
			this.AusenciaInsectos = _ausenciaInsectos;
			this.AusenciaOlores = _ausenciaOlores;
			this.AusenciaSemillas = _ausenciaSemillas;
			this.OtrasAnomalias = _otrasAnomalias;
			this.OtrasAnomaliasDescripcion = _otrasAnomaliasDescripcion;
			this.VehiculoLimpio = _vehiculoLimpio;
			this.ToldoCajaHermetico = _toldoCajaHermetico;
			this.AusenciaHumedades = _ausenciaHumedades;
		}

        public static LineaAlbaranCompraInspeccion CreateLineaAlbaranCompraInspeccion(System.Nullable<System.Int64> _idSysAlbaran, System.Nullable<System.Int64> _idLineaAlbaran, System.Nullable<System.Boolean> _ausenciaInsectos, System.Nullable<System.Boolean> _ausenciaOlores, System.Nullable<System.Boolean> _ausenciaSemillas, System.Nullable<System.Boolean> _otrasAnomalias, System.String _otrasAnomaliasDescripcion, System.Nullable<System.Boolean> _vehiculoLimpio, System.Nullable<System.Boolean> _toldoCajaHermetico, System.Nullable<System.Boolean> _ausenciaHumedades)
		{
			// The id is left at 0 here; only the ten other columns are supplied.
			LineaAlbaranCompraInspeccion lineaalbarancomprainspeccion = new LineaAlbaranCompraInspeccion();
			lineaalbarancomprainspeccion.IdSysAlbaran = _idSysAlbaran;
			lineaalbarancomprainspeccion.IdLineaAlbaran = _idLineaAlbaran;
			lineaalbarancomprainspeccion.AusenciaInsectos = _ausenciaInsectos;
			lineaalbarancomprainspeccion.AusenciaOlores = _ausenciaOlores;
			lineaalbarancomprainspeccion.AusenciaSemillas = _ausenciaSemillas;
			lineaalbarancomprainspeccion.OtrasAnomalias = _otrasAnomalias;
			lineaalbarancomprainspeccion.OtrasAnomaliasDescripcion = _otrasAnomaliasDescripcion;
			lineaalbarancomprainspeccion.VehiculoLimpio = _vehiculoLimpio;
			lineaalbarancomprainspeccion.ToldoCajaHermetico = _toldoCajaHermetico;
			lineaalbarancomprainspeccion.AusenciaHumedades = _ausenciaHumedades;
			return lineaalbarancomprainspeccion;
		}
	    #endregion Constructors	
	
	    #region Public Properties	    

		/// <value>This type is bigint.</value>
		[ReadOnly(false)]
		[Description("")]
		[Bindable(true)]					
		public virtual System.Int64 IdLineaAlbaranCompraInspeccion
		{
			get{ return entityData.IdLineaAlbaranCompraInspeccion;}
			
            set
            {
                // An assignment of the current value returns early, so it raises no events and
                // does not move the entity from Unchanged to Changed.
                if (entityData.IdLineaAlbaranCompraInspeccion == value)
                    return;

                // The changing event carries the old value and the changed event carries the new
                // one, so handlers can compare the two.
                OnColumnChanging( LineaAlbaranCompraInspeccionColumn.IdLineaAlbaranCompraInspeccion, entityData.IdLineaAlbaranCompraInspeccion);
                entityData.IdLineaAlbaranCompraInspeccion = value;
                // Update the identity object
                this.EntityId.IdLineaAlbaranCompraInspeccion = value;
				// Only Unchanged moves to Changed; Added and Deleted are kept so a new row is
				// still inserted and a deleted row still deleted.
				if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
                OnColumnChanged( LineaAlbaranCompraInspeccionColumn.IdLineaAlbaranCompraInspeccion, entityData.IdLineaAlbaranCompraInspeccion );
				OnPropertyChanged("IdLineaAlbaranCompraInspeccion");				
            }
		}	
		/// <value>This type is bigint.</value>		
        [Description("")]
		[Bindable(true)]							
		public virtual System.Nullable<System.Int64> IdSysAlbaran
		{
			get{ return entityData.IdSysAlbaran;}
			
            set
            {
                if (entityData.IdSysAlbaran == value)
                    return;

                OnColumnChanging( LineaAlbaranCompraInspeccionColumn.IdSysAlbaran, entityData.IdSysAlbaran);
                entityData.IdSysAlbaran = value;
				if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
                OnColumnChanged( LineaAlbaranCompraInspeccionColumn.IdSysAlbaran, entityData.IdSysAlbaran );
				OnPropertyChanged("IdSysAlbaran");				
            }
		}	
		/// <value>This type is bigint.</value>		
        [Description("")]
		[Bindable(true)]							
		public virtual System.Nullable<System.Int64> IdLineaAlbaran
		{
			get{ return entityData.IdLineaAlbaran;}
			
            set
            {
                if (entityData.IdLineaAlbaran == value)
                    return;

                OnColumnChanging( LineaAlbaranCompraInspeccionColumn.IdLineaAlbaran, entityData.IdLineaAlbaran);
                entityData.IdLineaAlbaran = value;
												if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				
                OnColumnChanged( LineaAlbaranCompraInspeccionColumn.IdLineaAlbaran, entityData.IdLineaAlbaran );
				OnPropertyChanged("IdLineaAlbaran");				
            }
		}	
		/// <value>This type is bit.</value>		
        [Description("")]
		[Bindable(true)]							
		public virtual System.Nullable<System.Boolean> AusenciaInsectos
		{
			get{ return entityData.AusenciaInsectos;}
			
            set
            {
                if (entityData.AusenciaInsectos == value)
                    return;

                OnColumnChanging( LineaAlbaranCompraInspeccionColumn.AusenciaInsectos, entityData.AusenciaInsectos);
                entityData.AusenciaInsectos = value;
												if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				
                OnColumnChanged( LineaAlbaranCompraInspeccionColumn.AusenciaInsectos, entityData.AusenciaInsectos );
				OnPropertyChanged("AusenciaInsectos");				
            }
		}	
		/// <value>This type is bit.</value>		
        [Description("")]
		[Bindable(true)]							
		public virtual System.Nullable<System.Boolean> AusenciaOlores
		{
			get{ return entityData.AusenciaOlores;}
			
            set
            {
                if (entityData.AusenciaOlores == value)
                    return;

                OnColumnChanging( LineaAlbaranCompraInspeccionColumn.AusenciaOlores, entityData.AusenciaOlores);
                entityData.AusenciaOlores = value;
												if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				
                OnColumnChanged( LineaAlbaranCompraInspeccionColumn.AusenciaOlores, entityData.AusenciaOlores );
				OnPropertyChanged("AusenciaOlores");				
            }
		}	
		/// <value>This type is bit.</value>		
        [Description("")]
		[Bindable(true)]							
		public virtual System.Nullable<System.Boolean> AusenciaSemillas
		{
			get{ return entityData.AusenciaSemillas;}
			
            set
            {
                if (entityData.AusenciaSemillas == value)
                    return;

                OnColumnChanging( LineaAlbaranCompraInspeccionColumn.AusenciaSemillas, entityData.AusenciaSemillas);
                entityData.AusenciaSemillas = value;
												if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				
                OnColumnChanged( LineaAlbaranCompraInspeccionColumn.AusenciaSemillas, entityData.AusenciaSemillas );
				OnPropertyChanged("AusenciaSemillas");				
            }
		}	
		/// <value>This type is bit.</value>		
        [Description("")]
		[Bindable(true)]							
		public virtual System.Nullable<System.Boolean> OtrasAnomalias
		{
			get{ return entityData.OtrasAnomalias;}
			
            set
            {
                if (entityData.OtrasAnomalias == value)
                    return;

                OnColumnChanging( LineaAlbaranCompraInspeccionColumn.OtrasAnomalias, entityData.OtrasAnomalias);
                entityData.OtrasAnomalias = value;
												if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				
                OnColumnChanged( LineaAlbaranCompraInspeccionColumn.OtrasAnomalias, entityData.OtrasAnomalias );
				OnPropertyChanged("OtrasAnomalias");				
            }
		}	
		/// <value>This type is varchar.</value>		
        [Description("")]
		[Bindable(true)]							
		public virtual System.String OtrasAnomaliasDescripcion
		{
			get{ return entityData.OtrasAnomaliasDescripcion;}
			
            set
            {
                if (entityData.OtrasAnomaliasDescripcion == value)
                    return;

                OnColumnChanging( LineaAlbaranCompraInspeccionColumn.OtrasAnomaliasDescripcion, entityData.OtrasAnomaliasDescripcion);
                entityData.OtrasAnomaliasDescripcion = value;
				if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
                OnColumnChanged( LineaAlbaranCompraInspeccionColumn.OtrasAnomaliasDescripcion, entityData.OtrasAnomaliasDescripcion );
				OnPropertyChanged("OtrasAnomaliasDescripcion");				
            }
		}	
		/// <value>This type is bit.</value>		
        [Description("")]
		[Bindable(true)]							
		public virtual System.Nullable<System.Boolean> VehiculoLimpio
		{
			get{ return entityData.VehiculoLimpio;}
			
            set
            {
                if (entityData.VehiculoLimpio == value)
                    return;

                OnColumnChanging( LineaAlbaranCompraInspeccionColumn.VehiculoLimpio, entityData.VehiculoLimpio);
                entityData.VehiculoLimpio = value;
												if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				
                OnColumnChanged( LineaAlbaranCompraInspeccionColumn.VehiculoLimpio, entityData.VehiculoLimpio );
				OnPropertyChanged("VehiculoLimpio");				
            }
		}	
		/// <value>This type is bit.</value>		
        [Description("")]
		[Bindable(true)]							
		public virtual System.Nullable<System.Boolean> ToldoCajaHermetico
		{
			get{ return entityData.ToldoCajaHermetico;}
			
            set
            {
                if (entityData.ToldoCajaHermetico == value)
                    return;

                OnColumnChanging( LineaAlbaranCompraInspeccionColumn.ToldoCajaHermetico, entityData.ToldoCajaHermetico);
                entityData.ToldoCajaHermetico = value;
												if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				
                OnColumnChanged( LineaAlbaranCompraInspeccionColumn.ToldoCajaHermetico, entityData.ToldoCajaHermetico );
				OnPropertyChanged("ToldoCajaHermetico");				
            }
		}	
		/// <value>This type is bit.</value>		
        [Description("")]
		[Bindable(true)]							
		public virtual System.Nullable<System.Boolean> AusenciaHumedades
		{
			get{ return entityData.AusenciaHumedades;}
			
            set
            {
                if (entityData.AusenciaHumedades == value)
                    return;

                OnColumnChanging( LineaAlbaranCompraInspeccionColumn.AusenciaHumedades, entityData.AusenciaHumedades);
                entityData.AusenciaHumedades = value;
												if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				
                OnColumnChanged( LineaAlbaranCompraInspeccionColumn.AusenciaHumedades, entityData.AusenciaHumedades );
				OnPropertyChanged("AusenciaHumedades");				
            }
		}	
        #endregion Public Properties
        #region Source Foreign Key Property

		
		/// <summary>
		/// Gets or sets the associated Obvobex.Altrix.Model.AlbaranCompra instance.
		/// </summary>
		/// <value>The associated Obvobex.Altrix.Model.AlbaranCompra instance.</value>
		[XmlIgnore()]		
		[Browsable(false)]		
		[Bindable(BindableSupport.No)]
		public virtual AlbaranCompra IdSysAlbaranSource
		{
			get { return entityData.IdSysAlbaranSource; }
			
			set
			{
				// Setting a related object does not change IdSysAlbaran, raise any event or change
				// EntityState; the id and the object are kept apart.
				entityData.IdSysAlbaranSource = value;
			}			
		}
		
		
		/// <summary>
		/// Gets or sets the associated Obvobex.Altrix.Model.LineaAlbaranCompra instance.
		/// </summary>
		/// <value>The associated Obvobex.Altrix.Model.LineaAlbaranCompra instance.</value>
		[XmlIgnore()]		
		[Browsable(false)]		
		[Bindable(BindableSupport.No)]
		public virtual LineaAlbaranCompra IdLineaAlbaranSource
		{
			get { return entityData.IdLineaAlbaranSource; }
			
			set
			{
				entityData.IdLineaAlbaranSource = value;
			}			
		}		
				
		#endregion 
		#region Validation
				
		
		
		
		
		/// <summary>
		/// Validates all changed properties for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Safely call any added validation rules so this entity can always be in a state to be saved back to the datasource.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}		
		#endregion
		/// <summary>
		/// Creates a deep copy. I.e. the copy returned by this method, will be a full blown real copy of the instance this method is called on. 
		/// Copying it's data as well as all nested data in any "children" property.
		/// </summary>
		/// <returns>
		/// A copy of this instance.
		/// </returns>
		public virtual LineaAlbaranCompraInspeccion DeepCopy()
		{													
			return EntityHelper.Clone<LineaAlbaranCompraInspeccion>(this as LineaAlbaranCompraInspeccion); 
		}			
		
		#region Table Metadata

		/// <summary>
		/// Gets the name of the underlying database table this data access layer is modeled from.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get	{ return "LineaAlbaranCompraInspeccion"; }
		}

		/// <summary>
		/// Gets a list of columns names that the <see cref="LineaAlbaranCompraInspeccion" /> type has.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// The order here matches the column numbering used by the properties and the ToString
			// placeholders {0} to {10}.
			get	{ return new string[] {"IdLineaAlbaranCompraInspeccion", "IdSysAlbaran", "IdLineaAlbaran", "AusenciaInsectos", "AusenciaOlores", "AusenciaSemillas", "OtrasAnomalias", "OtrasAnomaliasDescripcion", "VehiculoLimpio", "ToldoCajaHermetico", "AusenciaHumedades" }; }
		}
		#endregion


		#region	IEditableObject Members
	
		/// <summary>
		/// Represents the method that handles the cancellation of a new item.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when the object is cancelling a txn begun with <see cref="IEditableObject" />.
		/// </summary>
        [field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the add new canceled event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				// The handler is copied to a local first so a subscriber removed on another thread
				// between the check and the call does not cause a null invocation.
				CancelAddNewEventHandler handler = CancelAddNew;

				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit while a transaction is already open is ignored, so the backup
			// always reflects the state at the first BeginEdit and one CancelEdit undoes all of
			// it.
			if(!inTxn)
			{
				// The backup is a clone of the whole value holder, so CancelEdit can restore every
				// column in one assignment by swapping the holder back.
				this.backupData = entityData.Clone() as LineaAlbaranCompraInspeccionEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		/// <remarks>"Cancel" edit event.</remarks>
		void IEditableObject.CancelEdit()
		{
			// reset to what we were before BeginEdit was called
			if(this.inTxn)
			{
				//Restore the BeginEdit data
				this.entityData = this.backupData;
				// Clearing the backup and the flag together keeps a later CancelEdit outside a
				// transaction from restoring a stale or null holder.
				this.backupData = null;
				this.inTxn = false;
				
				// An item added through a binding list and cancelled before EndEdit is removed
				// from its owning collection so it does not remain as an empty row.
				if(this.bindingIsNew && this.parentCollection != null)
					this.parentCollection.Remove(this as LineaAlbaranCompraInspeccion);
			}
		}

		/// <summary>
		/// Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underlying object.
		/// </summary>
		/// <remarks>"Commit" edit event.</remarks>
		void IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				this.backupData = null;
			
				// Only a dirty entity changes state; an edit that changed nothing leaves
				// EntityState as it was.
				if(this.IsDirty)
				{
					//If this was a bound add new the set the state to added.
					if(this.bindingIsNew)
					{
						// A row that came from a binding AddNew is marked Added even if it was
						// Unchanged, so it is inserted rather than updated on save.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
			
				// bindingIsNew is cleared whether or not the entity was dirty, so a second edit on
				// the same row is treated as an edit of an existing item.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}	
		#endregion
		

		/// <summary>
		/// Gets the parent collection for the 
		/// Obvobex.Altrix.Model.LineaAlbaranCompraInspeccionBase (Base entity or child.)
		/// </summary>
		/// <value>The parent collection for this entity (Base entity or child.)</value>
		[XmlIgnore]
		[Browsable(false)]
		public override Object ParentCollection
		{
            get { return this.parentCollection; }
			// A value that is not a TList of this entity type is stored as null, so unrelated
			// collection types are silently dropped.
			set { this.parentCollection = value as TList<LineaAlbaranCompraInspeccion>; }
		}
		
		#region private methods
		/// <summary>
		/// Notifies the parent collection that this entity has changed, unless entity events are
		/// suppressed or an edit transaction is in progress.
		/// </summary>
		private void OnEntityChanged()
		{
			// Collection notification is held back during an edit transaction so the owning list
			// sees the change once, at EndEdit, and not once for every property set.
			if ( this.SuppressEntityEvents == false && this.inTxn == false )
			{
				if(parentCollection != null)
				{
				  parentCollection.EntityChanged(this as LineaAlbaranCompraInspeccion);
				}
			}
		}

		#endregion
		
		#region ICloneable/ICloneableEx

		/// <summary>
        /// Creates a new <see cref="LineaAlbaranCompraInspeccion"/> object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new <see cref="LineaAlbaranCompraInspeccion"/> object that is a copy of this instance.</returns>
		protected virtual LineaAlbaranCompraInspeccion Copy(System.Collections.IDictionary existingCopies)
        {
			if (existingCopies == null)
			{
                existingCopies = new System.Collections.Hashtable();
			}
			LineaAlbaranCompraInspeccion copy = new LineaAlbaranCompraInspeccion();
			
			//New semantics - add the copy to the existing copies.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			//Disable our internal events while we perform the copy.
			copy.SuppressEntityEvents = true;			
			
			copy.IdLineaAlbaranCompraInspeccion = this.IdLineaAlbaranCompraInspeccion;
			copy.IdSysAlbaran = this.IdSysAlbaran;
			copy.IdLineaAlbaran = this.IdLineaAlbaran;
			copy.AusenciaInsectos = this.AusenciaInsectos;
			copy.AusenciaOlores = this.AusenciaOlores;
			copy.AusenciaSemillas = this.AusenciaSemillas;
			copy.OtrasAnomalias = this.OtrasAnomalias;
			copy.OtrasAnomaliasDescripcion = this.OtrasAnomaliasDescripcion;
			copy.VehiculoLimpio = this.VehiculoLimpio;
			copy.ToldoCajaHermetico = this.ToldoCajaHermetico;
			copy.AusenciaHumedades = this.AusenciaHumedades;
			if (this.IdSysAlbaranSource != null)
			{
				// A related entity already copied in this pass is reused from existingCopies, so
				// two references to the same object still point at one shared object in the copy.
				if (existingCopies.Contains(this.IdSysAlbaranSource))
					copy.IdSysAlbaranSource = existingCopies[this.IdSysAlbaranSource] as AlbaranCompra;
				else
					copy.IdSysAlbaranSource = LineaAlbaranCompraInspeccionBase.MakeCopyOf(this.IdSysAlbaranSource, existingCopies) as AlbaranCompra;
			}
			if (this.IdLineaAlbaranSource != null)
			{
				if (existingCopies.Contains(this.IdLineaAlbaranSource))
					copy.IdLineaAlbaranSource = existingCopies[this.IdLineaAlbaranSource] as LineaAlbaranCompra;
				else
					copy.IdLineaAlbaranSource = LineaAlbaranCompraInspeccionBase.MakeCopyOf(this.IdLineaAlbaranSource, existingCopies) as LineaAlbaranCompra;
			}
			// Custom fields are copied through SetPropertyValue by key name, after the mapped
			// columns.
			foreach(System.Collections.DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// EntityState is set after the properties because each setter can turn Unchanged into
			// Changed; this line makes the copy's state match the source.
			copy.EntityState = this.EntityState;
			
			//Restore events
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaAlbaranCompraInspeccion"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="LineaAlbaranCompraInspeccion"/> object that is a copy of this instance.</returns>        
		public virtual LineaAlbaranCompraInspeccion Copy()
		{
                return this.Copy(null);
		} 
		
		#region ICloneable Members

		/// <summary>
		/// Returns a shallow copy of the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.Object"/> that is a shallow copy of the current <see cref="T:System.Object"/>.
		/// </returns>
		/// <remarks>
		/// Creates a shallow clone using <see cref="M:Copy"/>.
		/// </remarks>
		public object Clone()
		{
			// Despite the documented shallow copy, this goes through Copy, which also copies the
			// related AlbaranCompra and LineaAlbaranCompra.
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a shallow copy of the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.Object"/> that is a shallow copy of the current <see cref="T:System.Object"/>.
		/// </returns>
		/// <param name="existingCopies">A <see cref="IDictionary"/> of existing copied object instances (needed to support circular references).</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion

		/// <summary>
		/// Used internally by the Clone() methods of this object and all child objects in order to provide support for circular references.
		/// </summary>
		/// <returns>A copy of the given object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			if (x is System.ICloneable)
				return ((System.ICloneable) x).Clone();
			// A non-null related object that cannot be cloned throws NotSupportedException rather
			// than being shared with the copy.
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Used internally by the Copy() methods of this object and all child objects in order to provide support for circular references.
		/// </summary>
		/// <returns>A copy of the given object.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			//Extended Semantics for IClonableEx - should call the entity coppy method that accepts existing copies.
			if (x == null)
				return null;
			// ICloneableEx is tried first so the shared existingCopies map passes through the
			// whole graph; a plain ICloneable clone loses that map and can duplicate shared
			// objects.
			if (x is ICloneableEx)
				return ((ICloneableEx) x).Clone(existingCopies);
			if (x is System.ICloneable)
				return ((System.ICloneable) x).Clone();
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion		
		
		#region cancelChanges
		public override void CancelChanges()		
		{
			IEditableObject  self = this;

			// Any open edit transaction is closed first so backupData cannot later overwrite the
			// restored data.
			self.CancelEdit();
			entityData = null;

			//Copy original data back into entity
			if(this._originalData != null)
			{
				// A clone is restored rather than _originalData itself, so later edits do not
				// change the saved original.
				entityData = _originalData.Clone() as LineaAlbaranCompraInspeccionEntityData;
			}
			else
			{
				// With no accepted state to go back to, every column goes back to its default and
				// EntityState to Added.
				entityData = new LineaAlbaranCompraInspeccionEntityData();
			}
			
		}
		#endregion cancelChanges
		#region acceptChanges
		/// <summary>
		/// The AcceptChanges method commits all the changes made to this record since the last time AcceptChanges was called or the object was created.
		/// ie. Any original data is discarded and the state of the entity is reset.
		/// </summary>
		public override void AcceptChanges()
		{
			// Just call the base impl.
			base.AcceptChanges();//Always call this, so the Dirty property gets set to false.
			
			this._originalData = null;
			// The snapshot is a clone, so later property sets change entityData without touching
			// the original used by IsPropertyChanged and HasDataChanged.
			this._originalData = this.entityData.Clone() as LineaAlbaranCompraInspeccionEntityData ;
		}
		#endregion 
		#region HasDataChanged()

        public bool IsPropertyChanged(LineaAlbaranCompraInspeccionColumn column)
        {
        Boolean compareObjects = false;
        if (_originalData == null)
            return true;
            switch(column)
            {
                case LineaAlbaranCompraInspeccionColumn.IdLineaAlbaranCompraInspeccion :
                    // On a freshly built entity _originalData is null until AcceptChanges is
                    // called, and IsPropertyChanged and HasDataChanged count the entity as
                    // changed.
                    compareObjects = !(entityData.IdLineaAlbaranCompraInspeccion == _originalData.IdLineaAlbaranCompraInspeccion);
                    break;
                case LineaAlbaranCompraInspeccionColumn.IdSysAlbaran :
                    // Nullable Equals treats two nulls as equal and null versus a value as
                    // different, so clearing a value that was null originally reports no change.
                    compareObjects = !(Nullable<System.Int64>.Equals(entityData.IdSysAlbaran,_originalData.IdSysAlbaran));
                    break;
                case LineaAlbaranCompraInspeccionColumn.IdLineaAlbaran :
                    compareObjects = !(Nullable<System.Int64>.Equals(entityData.IdLineaAlbaran,_originalData.IdLineaAlbaran));
                    break;
                case LineaAlbaranCompraInspeccionColumn.AusenciaInsectos :
                    compareObjects = !(Nullable<System.Boolean>.Equals(entityData.AusenciaInsectos,_originalData.AusenciaInsectos));
                    break;
                case LineaAlbaranCompraInspeccionColumn.AusenciaOlores :
                    compareObjects = !(Nullable<System.Boolean>.Equals(entityData.AusenciaOlores,_originalData.AusenciaOlores));
                    break;
                case LineaAlbaranCompraInspeccionColumn.AusenciaSemillas :
                    compareObjects = !(Nullable<System.Boolean>.Equals(entityData.AusenciaSemillas,_originalData.AusenciaSemillas));
                    break;
                case LineaAlbaranCompraInspeccionColumn.OtrasAnomalias :
                    compareObjects = !(Nullable<System.Boolean>.Equals(entityData.OtrasAnomalias,_originalData.OtrasAnomalias));
                    break;
                case LineaAlbaranCompraInspeccionColumn.OtrasAnomaliasDescripcion :
                    // String == compares by value and treats two nulls as equal, so an empty
                    // string versus null still counts as a change.
                    compareObjects = !(entityData.OtrasAnomaliasDescripcion == _originalData.OtrasAnomaliasDescripcion);
                    break;
                case LineaAlbaranCompraInspeccionColumn.VehiculoLimpio :
                    compareObjects = !(Nullable<System.Boolean>.Equals(entityData.VehiculoLimpio,_originalData.VehiculoLimpio));
                    break;
                case LineaAlbaranCompraInspeccionColumn.ToldoCajaHermetico :
                    compareObjects = !(Nullable<System.Boolean>.Equals(entityData.ToldoCajaHermetico,_originalData.ToldoCajaHermetico));
                    break;
                case LineaAlbaranCompraInspeccionColumn.AusenciaHumedades :
                    compareObjects = !(Nullable<System.Boolean>.Equals(entityData.AusenciaHumedades,_originalData.AusenciaHumedades));
                    break;
                default :
                    break;
            }
            return compareObjects;
        }
		/// <summary>
		/// Determines whether any column value differs from the original data.
		/// </summary>		
		public bool HasDataChanged()
		{
			Boolean dirty = false;
			if (_originalData == null)
				return true;
			// Each line short-circuits once dirty is true, so the remaining columns are not
			// compared after the first difference; the result is the same, only later columns are
			// skipped.
			dirty = dirty || !(entityData.IdLineaAlbaranCompraInspeccion == _originalData.IdLineaAlbaranCompraInspeccion);
			dirty = dirty || !(Nullable<System.Int64>.Equals(entityData.IdSysAlbaran,_originalData.IdSysAlbaran));
			dirty = dirty || !(Nullable<System.Int64>.Equals(entityData.IdLineaAlbaran,_originalData.IdLineaAlbaran));
			dirty = dirty || !(Nullable<System.Boolean>.Equals(entityData.AusenciaInsectos,_originalData.AusenciaInsectos));
			dirty = dirty || !(Nullable<System.Boolean>.Equals(entityData.AusenciaOlores,_originalData.AusenciaOlores));
			dirty = dirty || !(Nullable<System.Boolean>.Equals(entityData.AusenciaSemillas,_originalData.AusenciaSemillas));
			dirty = dirty || !(Nullable<System.Boolean>.Equals(entityData.OtrasAnomalias,_originalData.OtrasAnomalias));
			dirty = dirty || !(entityData.OtrasAnomaliasDescripcion == _originalData.OtrasAnomaliasDescripcion);
			dirty = dirty || !(Nullable<System.Boolean>.Equals(entityData.VehiculoLimpio,_originalData.VehiculoLimpio));
			dirty = dirty || !(Nullable<System.Boolean>.Equals(entityData.ToldoCajaHermetico,_originalData.ToldoCajaHermetico));
			dirty = dirty || !(Nullable<System.Boolean>.Equals(entityData.AusenciaHumedades,_originalData.AusenciaHumedades));
			return dirty;
		}
		#endregion		
		#region GetOriginalEntity
		public LineaAlbaranCompraInspeccion GetOriginalEntity()
	{
		// The rebuilt entity is created from the original values but without
		// IdLineaAlbaranCompraInspeccion or the related objects, so its id is 0 and its state is
		// Added.
		if(this._originalData != null)
			return CreateLineaAlbaranCompraInspeccion(_originalData.IdSysAlbaran, _originalData.IdLineaAlbaran, _originalData.AusenciaInsectos, _originalData.AusenciaOlores, _originalData.AusenciaSemillas, _originalData.OtrasAnomalias, _originalData.OtrasAnomaliasDescripcion, _originalData.VehiculoLimpio, _originalData.ToldoCajaHermetico, _originalData.AusenciaHumedades);
		else
			return this.Clone() as LineaAlbaranCompraInspeccion; 
		}
		#endregion GetOriginalEntity
		#region Comparision Methods
		/// <summary>
		/// Compares an object to the current instance
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>True if objects have the same values, otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so a value read from a data row that holds no entity
			// compares unequal rather than reaching the type check.
			if (Object1 != null && Object1 != DBNull.Value)
				if (Object1 is LineaAlbaranCompraInspeccionBase)
					return ValueEquals(this, (LineaAlbaranCompraInspeccionBase)Object1);
			
			return false;
		}
		
		public override int GetHashCode()
		{
			// Every null value contributes the hash of an empty string, and XOR is
			// order-independent, so two entities whose fields hold swapped equal values hash the
			// same; that is allowed because Equals still tells them apart.
			return IdLineaAlbaranCompraInspeccion.GetHashCode() 
				^ (!IdSysAlbaran.HasValue ? String.Empty : IdSysAlbaran.ToString()).GetHashCode()
				^ (!IdLineaAlbaran.HasValue ? String.Empty : IdLineaAlbaran.ToString()).GetHashCode()
				^ (!AusenciaInsectos.HasValue ? String.Empty : AusenciaInsectos.ToString()).GetHashCode()
				^ (!AusenciaOlores.HasValue ? String.Empty : AusenciaOlores.ToString()).GetHashCode()
				^ (!AusenciaSemillas.HasValue ? String.Empty : AusenciaSemillas.ToString()).GetHashCode()
				^ (!OtrasAnomalias.HasValue ? String.Empty : OtrasAnomalias.ToString()).GetHashCode()
				^ (OtrasAnomaliasDescripcion == null ? String.Empty : OtrasAnomaliasDescripcion.ToString()).GetHashCode()
				^ (!VehiculoLimpio.HasValue ? String.Empty : VehiculoLimpio.ToString()).GetHashCode()
				^ (!ToldoCajaHermetico.HasValue ? String.Empty : ToldoCajaHermetico.ToString()).GetHashCode()
				^ (!AusenciaHumedades.HasValue ? String.Empty : AusenciaHumedades.ToString()).GetHashCode()
			;	
		}
		/// <summary>
		/// Compares an object to the current instance
		/// </summary>
		/// <param name="toObject">The object to compare to.</param>
		/// <returns>True if objects have the same values, otherwise false.</returns>
		public virtual bool Equals(LineaAlbaranCompraInspeccionBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		/// <summary>
		/// Compares the two objects public properties for equality.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(LineaAlbaranCompraInspeccionBase Object1, LineaAlbaranCompraInspeccionBase Object2)
		{
			if ((Object1 == null) && (Object2 == null))
				return true;
				
			if (((Object1 == null) && (Object2 != null)) || ((Object1 != null) && (Object2 == null)))
				return false;
			
			//Compare Object1 to Object2
			Boolean Equal = true;
 
			// ValueEquals compares the eleven columns only; the AlbaranCompra and
			// LineaAlbaranCompra references, EntityState and custom fields do not take part.
			if (!Object1.IdLineaAlbaranCompraInspeccion.Equals(Object2.IdLineaAlbaranCompraInspeccion))
				Equal = false;
			// A pair of nulls counts as equal and a null against a value counts as different; only
			// when both sides have values are the values themselves compared.
			if (Object1.IdSysAlbaran != null && Object2.IdSysAlbaran != null)
			{
				if (!Object1.IdSysAlbaran.Equals(Object2.IdSysAlbaran))
					Equal = false;
			}
			else if ((Object1.IdSysAlbaran == null && Object2.IdSysAlbaran != null)
				|| (Object1.IdSysAlbaran != null && Object2.IdSysAlbaran == null))
			{
				Equal = false;
			}
			if (Object1.IdLineaAlbaran != null && Object2.IdLineaAlbaran != null)
			{
				if (!Object1.IdLineaAlbaran.Equals(Object2.IdLineaAlbaran))
					Equal = false;
			}
			else if ((Object1.IdLineaAlbaran == null && Object2.IdLineaAlbaran != null)
				|| (Object1.IdLineaAlbaran != null && Object2.IdLineaAlbaran == null))
			{
				Equal = false;
			}
			if (Object1.AusenciaInsectos != null && Object2.AusenciaInsectos != null)
			{
				if (!Object1.AusenciaInsectos.Equals(Object2.AusenciaInsectos))
					Equal = false;
			}
			else if ((Object1.AusenciaInsectos == null && Object2.AusenciaInsectos != null)
				|| (Object1.AusenciaInsectos != null && Object2.AusenciaInsectos == null))
			{
				Equal = false;
			}
			if (Object1.AusenciaOlores != null && Object2.AusenciaOlores != null)
			{
				if (!Object1.AusenciaOlores.Equals(Object2.AusenciaOlores))
					Equal = false;
			}
			else if ((Object1.AusenciaOlores == null && Object2.AusenciaOlores != null)
				|| (Object1.AusenciaOlores != null && Object2.AusenciaOlores == null))
			{
				Equal = false;
			}
			if (Object1.AusenciaSemillas != null && Object2.AusenciaSemillas != null)
			{
				if (!Object1.AusenciaSemillas.Equals(Object2.AusenciaSemillas))
					Equal = false;
			}
			else if ((Object1.AusenciaSemillas == null && Object2.AusenciaSemillas != null)
				|| (Object1.AusenciaSemillas != null && Object2.AusenciaSemillas == null))
			{
				Equal = false;
			}
			if (Object1.OtrasAnomalias != null && Object2.OtrasAnomalias != null)
			{
				if (!Object1.OtrasAnomalias.Equals(Object2.OtrasAnomalias))
					Equal = false;
			}
			else if ((Object1.OtrasAnomalias == null && Object2.OtrasAnomalias != null)
				|| (Object1.OtrasAnomalias != null && Object2.OtrasAnomalias == null))
			{
				Equal = false;
			}
			if (Object1.OtrasAnomaliasDescripcion != null && Object2.OtrasAnomaliasDescripcion != null)
			{
				if (!Object1.OtrasAnomaliasDescripcion.Equals(Object2.OtrasAnomaliasDescripcion))
					Equal = false;
			}
			else if ((Object1.OtrasAnomaliasDescripcion == null && Object2.OtrasAnomaliasDescripcion != null)
				|| (Object1.OtrasAnomaliasDescripcion != null && Object2.OtrasAnomaliasDescripcion == null))
			{
				Equal = false;
			}
			if (Object1.VehiculoLimpio != null && Object2.VehiculoLimpio != null)
			{
				if (!Object1.VehiculoLimpio.Equals(Object2.VehiculoLimpio))
					Equal = false;
			}
			else if ((Object1.VehiculoLimpio == null && Object2.VehiculoLimpio != null)
				|| (Object1.VehiculoLimpio != null && Object2.VehiculoLimpio == null))
			{
				Equal = false;
			}
			if (Object1.ToldoCajaHermetico != null && Object2.ToldoCajaHermetico != null)
			{
				if (!Object1.ToldoCajaHermetico.Equals(Object2.ToldoCajaHermetico))
					Equal = false;
			}
			else if ((Object1.ToldoCajaHermetico == null && Object2.ToldoCajaHermetico != null)
				|| (Object1.ToldoCajaHermetico != null && Object2.ToldoCajaHermetico == null))
			{
				Equal = false;
			}
			if (Object1.AusenciaHumedades != null && Object2.AusenciaHumedades != null)
			{
				if (!Object1.AusenciaHumedades.Equals(Object2.AusenciaHumedades))
					Equal = false;
			}
			else if ((Object1.AusenciaHumedades == null && Object2.AusenciaHumedades != null)
				|| (Object1.AusenciaHumedades != null && Object2.AusenciaHumedades == null))
			{
				Equal = false;
			}
			return Equal;
		}
		#endregion
		
		#region IComparable
		public virtual int CompareTo(object obj)
		{
			// Ordering is not defined for this entity, so sorting a list of them through
			// IComparable throws.
			throw new NotSupportedException();
		}
		#endregion
		
		#region IComponent Members
		[NonSerialized]
		ISite _site = null;

		[Browsable(false)]
        [XmlIgnore()]
		[SoapIgnore()]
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
		#endregion
		
		#region IDisposable Members
        [field: NonSerialized]
        public event EventHandler Disposed;
		/// <summary>
		/// Releases the entity and raises the <see cref="Disposed"/> event.
		/// </summary>
		public virtual void Dispose()
		{
			//Get rid of parent collection as we could be involved in a circular reference that for some reason
			//was not cleaned up properly.
				parentCollection = null;
			
			// parentCollection is cleared first so the Disposed handlers run without a link from
			// this entity to its collection.
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	
		/// <summary>
		/// Raises the <see cref="Disposed"/> event when disposing.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Disposed is raised only on the explicit dispose path; when disposing is false,
				// nothing is done.
				if(Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		
		#region IEntityId Members

		/// <summary>
		/// An object representation of the record that this object represents in the underlying database.
		/// </summary>
		/// <value>An <see cref="IEntityKey"/> that represents a unique record in the database.</value>
		/// <remarks>This property is used on <see cref="IEntity"/> instances to determine
		/// whether two <see cref="IEntity"/> instances represent the same conceptual
		/// entity.  This class is used for generating cache keys, generic tracking of entities, and other
		/// supporting operations on the business entities.</remarks>
		[XmlIgnore()]
		public virtual LineaAlbaranCompraInspeccionKey EntityId
		{
			get 
			{ 
				// The key is created lazily from this entity on first read, so the setters and
				// callers always get a non-null key.
				if(_entityId == null)
					_entityId = new LineaAlbaranCompraInspeccionKey(this);

				return _entityId; 
			}
			set 
			{
				// The key is pointed back at this entity before it is stored, so the key and the
				// entity refer to each other.
				if(value != null)
					value.Entity = this; //Sets forward/back pointer (helps avoid unecessary GC).

				_entityId = value; 
			}
		}		
		#endregion
       #region Source State
        /// <summary>
        /// Gets or sets the state of the entity.
        /// </summary>
		[Browsable( false )]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get {return this.entityData.EntityState;}
			set {this.entityData.EntityState = value; }
		}		

        #endregion Source State
		#region EntityTrackingKey
		/// <summary>
		/// Gets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		/// <remarks>This is the table name 
		/// plus the value of the IdLineaAlbaranCompraInspeccion property.</remarks>
		[XmlIgnore()]
		public override String EntityTrackingKey
		{
			get 
			{ 
				// The tracking key is built once from the identity value and cached, so a later
				// change to IdLineaAlbaranCompraInspeccion does not update it; for example an
				// entity read while its id was 0 keeps "LineaAlbaranCompraInspeccion|0".
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("LineaAlbaranCompraInspeccion")
						.Append("|").Append(this.IdLineaAlbaranCompraInspeccion.ToString()).ToString();
				
				return this.entityTrackingKey; 
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared through the
				// setter.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region IDataObject Members
		/// <summary>
		/// Returns a delimited string of the values for each column in the LineaAlbaranCompraInspeccion.
		/// 
		/// </summary>
		/// <returns>A string containing the delimeted values.</returns>
		public override string ToString()
		{
			// Placeholder {11} is the newline between fields and {12} is the runtime type name
			// printed first; the null checks render a missing value as an empty string rather than
			// a blank placeholder, so a null AusenciaInsectos shows as "- AusenciaInsectos: " with
			// nothing after it.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture,
				 @"{12}{11}- IdLineaAlbaranCompraInspeccion: {0}{11}- IdSysAlbaran: {1}{11}- IdLineaAlbaran: {2}{11}- AusenciaInsectos: {3}{11}- AusenciaOlores: {4}{11}- AusenciaSemillas: {5}{11}- OtrasAnomalias: {6}{11}- OtrasAnomaliasDescripcion: {7}{11}- VehiculoLimpio: {8}{11}- ToldoCajaHermetico: {9}{11}- AusenciaHumedades: {10}{11}",
				IdLineaAlbaranCompraInspeccion, (!IdSysAlbaran.HasValue ? String.Empty : IdSysAlbaran.ToString()), (!IdLineaAlbaran.HasValue ? String.Empty : IdLineaAlbaran.ToString()), (!AusenciaInsectos.HasValue ? String.Empty : AusenciaInsectos.ToString()), (!AusenciaOlores.HasValue ? String.Empty : AusenciaOlores.ToString()), (!AusenciaSemillas.HasValue ? String.Empty : AusenciaSemillas.ToString()), (!OtrasAnomalias.HasValue ? String.Empty : OtrasAnomalias.ToString()), (OtrasAnomaliasDescripcion == null ? String.Empty : OtrasAnomaliasDescripcion.ToString()), (!VehiculoLimpio.HasValue ? String.Empty : VehiculoLimpio.ToString()), (!ToldoCajaHermetico.HasValue ? String.Empty : ToldoCajaHermetico.ToString()), (!AusenciaHumedades.HasValue ? String.Empty : AusenciaHumedades.ToString()), Environment.NewLine, this.GetType()
				);
		}
		#endregion
		#region ColumnChanged Methods
		
		/// <summary>
		/// Called when a column value is changing.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(LineaAlbaranCompraInspeccionColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when a column value has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(LineaAlbaranCompraInspeccionColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when a column value is changing.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The column value.</param>
		virtual public void OnColumnChanging(LineaAlbaranCompraInspeccionColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
			LineaAlbaranCompraInspeccionEventHandler handler = ColumnChanging;
				
				if(handler != null)
				{
					handler(this, new LineaAlbaranCompraInspeccionEventArgs( column , value));
				}
			}
		}
		
		/// <summary>
		/// Called when a column value has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The new currentValue for the specified column.</param>
		virtual public void OnColumnChanged(LineaAlbaranCompraInspeccionColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
			LineaAlbaranCompraInspeccionEventHandler handler = ColumnChanged;
				
				if(handler != null)
				{
					handler(this, new LineaAlbaranCompraInspeccionEventArgs( column , value));
				}
				// OnEntityChanged runs only when entity events are not suppressed, so copies built
				// with SuppressEntityEvents set do not notify their collection.
				OnEntityChanged();
			}
		}

		#endregion ColumnChanged
		#region OriginalData
		/// <summary>
		/// Gets a copy of the data state for this entity as of the last call to AcceptChanges.
		/// </summary>
		[Browsable(false)]
		public LineaAlbaranCompraInspeccionEntityData OriginalData
		{
            get { return this._originalData; }
		}
		#endregion OriginalData
		#region IsInternal
		/// <summary>
		/// Gets a boolean value indicating whether this is an intenal entity or not.
		/// </summary>
		/// <value><c>true</c> if this instance is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get{return false;}
		}
		#endregion IsInternal
	}
}

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;    // IndexedString
using System.Collections.Generic;    // IList
using System.ComponentModel;    // For IComponent
using System.Globalization;
using System.Runtime.Serialization;    // SerializationInfo
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class GPBatchBase : EntityBase, IGPBatch, IEntityId<GPBatchKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region GPBatchEntityData class
	
        /// <summary>
		/// This class holds the underlying data for the GPBatchBase class.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class GPBatchEntityData : ICloneable, ICloneableEx
		{
            #region Private Members

            /// <summary>
            /// New data starts as Added, so an entity built in code is inserted on save unless its
            /// state is changed.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;

			public int IdBatch;
			/// <summary>
			/// OriginalIdBatch is stored alongside the key but is not tracked by change detection,
			/// equality or hashing.
			/// </summary>
			public int OriginalIdBatch;	
			public long IdSysArticulo = 0;
			public DateTime FechaInicio = DateTime.MinValue;
			public DateTime? FechaFin = null;
			public decimal? Unidades = null;
			public decimal UnidadesProg = 0.0m;
			public int? IdSysSiloDestino = null;
			public bool Medicado = false;
			public bool Manual = false;
			public long IdParteOF = 0;
			public long IdOF = 0;
			public long? IdGPArticulo = null;
			public long IdSysFormula = 0;
			public long? IdOP = null;
			public long? IdGranulacion = null;



			#region private member fields for properties linked to Parent Tables
			private Formula _idSysFormulaSource = null;
			private GPArticulo _idSysArticuloSource = null;
			private GPOperacionGranulacion _idGranulacionSource = null;
			private GPOrdenProduccion _idOPSource = null;
			private GPSilo _idSysSiloDestinoSource = null;
			private OF _idOFSource = null;
			private ParteOF _idParteOFSource = null;
						#endregion lazy loaded fields for properties linked to Parent Tables

			#region Private member fields for properties linked to child tables
			
			private TList<GPDetalleBatch> _gPDetalleBatchIdBatch;
			#endregion Private member fields for properties linked to child tables

			#endregion
            #region Custom Methods

			
			#region Linked Parent Tables

			/// <summary>
			/// Linked Parent Formula.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Formula IdSysFormulaSource
			{
				get { return _idSysFormulaSource; }
				set { _idSysFormulaSource = value; }
			}
			
			
			
			/// <summary>
			/// Linked Parent GPArticulo.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual GPArticulo IdSysArticuloSource
			{
				get { return _idSysArticuloSource; }
				set { _idSysArticuloSource = value; }
			}
			
			
			
			/// <summary>
			/// Linked Parent GPOperacionGranulacion.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual GPOperacionGranulacion IdGranulacionSource
			{
				get { return _idGranulacionSource; }
				set { _idGranulacionSource = value; }
			}
			
			
			
			/// <summary>
			/// Linked Parent GPOrdenProduccion.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual GPOrdenProduccion IdOPSource
			{
				get { return _idOPSource; }
				set { _idOPSource = value; }
			}
			
			
			
			/// <summary>
			/// Linked Parent GPSilo.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual GPSilo IdSysSiloDestinoSource
			{
				get { return _idSysSiloDestinoSource; }
				set { _idSysSiloDestinoSource = value; }
			}
			
			
			
			/// <summary>
			/// Linked Parent OF.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual OF IdOFSource
			{
				get { return _idOFSource; }
				set { _idOFSource = value; }
			}
			
			
			
			/// <summary>
			/// Linked Parent ParteOF.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual ParteOF IdParteOFSource
			{
				get { return _idParteOFSource; }
				set { _idParteOFSource = value; }
			}
			
			
			#endregion Linked Parent Tables

			#region Linked Child Tables
			

            /// <summary>
            /// GPDetalleBatch Collection for the batch.
            /// </summary>
			public TList<GPDetalleBatch> GPDetalleBatchCollection{ 
			   get {
					// The list is created lazily on first read. Callers never get null from this
					// getter unless null was assigned through the setter.
					if ( _gPDetalleBatchIdBatch == null )
					{
						_gPDetalleBatchIdBatch = new TList<GPDetalleBatch>();
					}
					return _gPDetalleBatchIdBatch;
				}
				set { _gPDetalleBatchIdBatch = value; }
			}
			#endregion Linked Table

			#region ICloneable Members
			/// <summary>
			/// Create a clone of this entity, its key and its associations if specified.
			/// </summary> 
			public object Clone()
			{
				GPBatchEntityData _cloneObject = new GPBatchEntityData();
				
				_cloneObject.IdBatch = IdBatch;		
				_cloneObject.OriginalIdBatch = OriginalIdBatch;		
				_cloneObject.IdSysArticulo = IdSysArticulo;		
				_cloneObject.FechaInicio = FechaInicio;		
				_cloneObject.FechaFin = FechaFin;		
				_cloneObject.Unidades = Unidades;		
				_cloneObject.UnidadesProg = UnidadesProg;		
				_cloneObject.IdSysSiloDestino = IdSysSiloDestino;		
				_cloneObject.Medicado = Medicado;		
				_cloneObject.Manual = Manual;		
				_cloneObject.IdParteOF = IdParteOF;		
				_cloneObject.IdOF = IdOF;		
				_cloneObject.IdGPArticulo = IdGPArticulo;		
				_cloneObject.IdSysFormula = IdSysFormula;		
				_cloneObject.IdOP = IdOP;		
				_cloneObject.IdGranulacion = IdGranulacion;		
			///////////////////////////////////////////////////////////////
			//Clone associations
			if (IdSysFormulaSource != null) _cloneObject.IdSysFormulaSource = GPBatchBase.MakeCopyOf(IdSysFormulaSource) as Formula;
			if (IdSysArticuloSource != null) _cloneObject.IdSysArticuloSource = GPBatchBase.MakeCopyOf(IdSysArticuloSource) as GPArticulo;
			if (IdGranulacionSource != null) _cloneObject.IdGranulacionSource = GPBatchBase.MakeCopyOf(IdGranulacionSource) as GPOperacionGranulacion;
			if (IdOPSource != null) _cloneObject.IdOPSource = GPBatchBase.MakeCopyOf(IdOPSource) as GPOrdenProduccion;
			if (IdSysSiloDestinoSource != null) _cloneObject.IdSysSiloDestinoSource = GPBatchBase.MakeCopyOf(IdSysSiloDestinoSource) as GPSilo;
			if (IdOFSource != null) _cloneObject.IdOFSource = GPBatchBase.MakeCopyOf(IdOFSource) as OF;
			if (IdParteOFSource != null) _cloneObject.IdParteOFSource = GPBatchBase.MakeCopyOf(IdParteOFSource) as ParteOF;

				// The detail list is copied only if it has already been created. Reading
				// GPDetalleBatchCollection would otherwise create an empty list just to copy it.
				if (_gPDetalleBatchIdBatch != null)
				{
					_cloneObject.GPDetalleBatchCollection = (TList<GPDetalleBatch>)GPBatchBase.MakeCopyOf(GPDetalleBatchCollection);
				}

			
				// The clone carries the same EntityState, so a cloned Added row is still treated
				// as new.
				_cloneObject.EntityState = this.EntityState;
			///////////////////////////////////////////////////////////////
			return _cloneObject;
			}
			
			/// <summary>
			/// Create a clone of this entity, its key and its associations if specified.
			/// </summary> 
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by a new one, so each top-level clone call starts with
				// its own cycle tracking.
				if (existingCopies == null) existingCopies = new Hashtable();
				
				GPBatchEntityData _cloneObject = new GPBatchEntityData();
				
				_cloneObject.IdBatch = IdBatch;		
				_cloneObject.OriginalIdBatch = OriginalIdBatch;		
				_cloneObject.IdSysArticulo = IdSysArticulo;		
				_cloneObject.FechaInicio = FechaInicio;		
				_cloneObject.FechaFin = FechaFin;		
				_cloneObject.Unidades = Unidades;		
				_cloneObject.UnidadesProg = UnidadesProg;		
				_cloneObject.IdSysSiloDestino = IdSysSiloDestino;		
				_cloneObject.Medicado = Medicado;		
				_cloneObject.Manual = Manual;		
				_cloneObject.IdParteOF = IdParteOF;		
				_cloneObject.IdOF = IdOF;		
				_cloneObject.IdGPArticulo = IdGPArticulo;		
				_cloneObject.IdSysFormula = IdSysFormula;		
				_cloneObject.IdOP = IdOP;		
				_cloneObject.IdGranulacion = IdGranulacion;		
			///////////////////////////////////////////////////////////////
			//Clone associations
			if (IdSysFormulaSource != null && existingCopies.Contains(IdSysFormulaSource))
				_cloneObject.IdSysFormulaSource = existingCopies[IdSysFormulaSource] as Formula;
			else  
				_cloneObject.IdSysFormulaSource = GPBatchBase.MakeCopyOf(IdSysFormulaSource, existingCopies) as Formula;
			if (IdSysArticuloSource != null && existingCopies.Contains(IdSysArticuloSource))
				_cloneObject.IdSysArticuloSource = existingCopies[IdSysArticuloSource] as GPArticulo;
			else  
				_cloneObject.IdSysArticuloSource = GPBatchBase.MakeCopyOf(IdSysArticuloSource, existingCopies) as GPArticulo;
			if (IdGranulacionSource != null && existingCopies.Contains(IdGranulacionSource))
				_cloneObject.IdGranulacionSource = existingCopies[IdGranulacionSource] as GPOperacionGranulacion;
			else  
				_cloneObject.IdGranulacionSource = GPBatchBase.MakeCopyOf(IdGranulacionSource, existingCopies) as GPOperacionGranulacion;
			if (IdOPSource != null && existingCopies.Contains(IdOPSource))
				_cloneObject.IdOPSource = existingCopies[IdOPSource] as GPOrdenProduccion;
			else  
				_cloneObject.IdOPSource = GPBatchBase.MakeCopyOf(IdOPSource, existingCopies) as GPOrdenProduccion;
			if (IdSysSiloDestinoSource != null && existingCopies.Contains(IdSysSiloDestinoSource))
				_cloneObject.IdSysSiloDestinoSource = existingCopies[IdSysSiloDestinoSource] as GPSilo;
			else  
				_cloneObject.IdSysSiloDestinoSource = GPBatchBase.MakeCopyOf(IdSysSiloDestinoSource, existingCopies) as GPSilo;
			if (IdOFSource != null && existingCopies.Contains(IdOFSource))
				_cloneObject.IdOFSource = existingCopies[IdOFSource] as OF;
			else  
				_cloneObject.IdOFSource = GPBatchBase.MakeCopyOf(IdOFSource, existingCopies) as OF;
			if (IdParteOFSource != null && existingCopies.Contains(IdParteOFSource))
				_cloneObject.IdParteOFSource = existingCopies[IdParteOFSource] as ParteOF;
			else  
				_cloneObject.IdParteOFSource = GPBatchBase.MakeCopyOf(IdParteOFSource, existingCopies) as ParteOF;

				// Unlike Clone(), this always reads the collection property, which creates an
				// empty list on the source if none existed.
				_cloneObject.GPDetalleBatchCollection = (TList<GPDetalleBatch>)GPBatchBase.MakeCopyOf(GPDetalleBatchCollection, existingCopies);
			
				_cloneObject.EntityState = this.EntityState;
			///////////////////////////////////////////////////////////////
			
			return _cloneObject;
			}
			
			#endregion

			
			
			/// <summary>
			/// Gets EntityState.
			/// </summary> 
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

		#endregion
		}
				#endregion GPBatchEntityData class

		#region Data Properties

		#region IdBatch	
		/// <summary>
		/// Gets or sets the IdBatch property.
		/// </summary>
		/// <value>This type is int.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int IdBatch
		{
			get { return entityData.IdBatch; }

			set
			{
				// Assigning the current value returns early. No events fire and EntityState stays
				// as it is.
				if (entityData.IdBatch == value) return; 
				
				// ColumnChanging receives the old value and ColumnChanged receives the new one.
				OnColumnChanging(GPBatchColumn.IdBatch, entityData.IdBatch);
				entityData.IdBatch = value;
				
				// The key object is kept in step with the IdBatch column so that lookups by
				// EntityId see the new value.
				EntityId.IdBatch = value;
				
				// Only Unchanged is promoted to Changed. An Added or Deleted entity keeps its
				// state, so a new row is still inserted and not updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.IdBatch, entityData.IdBatch);
				OnPropertyChanged("IdBatch");
				
				
			}	
		}
		
		/// <summary>
		/// Gets or sets the original database value of the IdBatch property.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdBatch
		{
			get { return entityData.OriginalIdBatch; }
			set { entityData.OriginalIdBatch = value; }
		}
		#endregion


		#region IdSysArticulo	
		/// <summary>
		/// Gets or sets the IdSysArticulo property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdSysArticulo
		{
			get { return entityData.IdSysArticulo; }

			set
			{
				if (entityData.IdSysArticulo == value) return; 
				
				OnColumnChanging(GPBatchColumn.IdSysArticulo, entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.IdSysArticulo, entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
				
				
			}	
		}
		#endregion


		#region FechaInicio	
		/// <summary>
		/// Gets or sets the FechaInicio property.
		/// </summary>
		/// <value>This type is datetime.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual DateTime FechaInicio
		{
			get { return entityData.FechaInicio; }

			set
			{
				if (entityData.FechaInicio == value) return; 
				
				OnColumnChanging(GPBatchColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
				
				
			}	
		}
		#endregion


		#region FechaFin	
		/// <summary>
		/// Gets or sets the FechaFin property.
		/// </summary>
		/// <value>This type is datetime.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual DateTime? FechaFin
		{
			get { return entityData.FechaFin; }

			set
			{
				if (entityData.FechaFin == value) return; 
				
				OnColumnChanging(GPBatchColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
				
				
			}	
		}
		#endregion


		#region Unidades	
		/// <summary>
		/// Gets or sets the Unidades property.
		/// </summary>
		/// <value>This type is decimal.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual decimal? Unidades
		{
			get { return entityData.Unidades; }

			set
			{
				if (entityData.Unidades == value) return; 
				
				OnColumnChanging(GPBatchColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
				
				
			}	
		}
		#endregion


		#region UnidadesProg	
		/// <summary>
		/// Gets or sets the UnidadesProg property.
		/// </summary>
		/// <value>This type is decimal.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual decimal UnidadesProg
		{
			get { return entityData.UnidadesProg; }

			set
			{
				if (entityData.UnidadesProg == value) return; 
				
				OnColumnChanging(GPBatchColumn.UnidadesProg, entityData.UnidadesProg);
				entityData.UnidadesProg = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.UnidadesProg, entityData.UnidadesProg);
				OnPropertyChanged("UnidadesProg");
				
				
			}	
		}
		#endregion


		#region IdSysSiloDestino	
		/// <summary>
		/// Gets or sets the IdSysSiloDestino property.
		/// </summary>
		/// <value>This type is int.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int? IdSysSiloDestino
		{
			get { return entityData.IdSysSiloDestino; }

			set
			{
				if (entityData.IdSysSiloDestino == value) return; 
				
				OnColumnChanging(GPBatchColumn.IdSysSiloDestino, entityData.IdSysSiloDestino);
				entityData.IdSysSiloDestino = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.IdSysSiloDestino, entityData.IdSysSiloDestino);
				OnPropertyChanged("IdSysSiloDestino");
				
				
			}	
		}
		#endregion


		#region Medicado	
		/// <summary>
		/// Gets or sets the Medicado property.
		/// </summary>
		/// <value>This type is bit.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool Medicado
		{
			get { return entityData.Medicado; }

			set
			{
				if (entityData.Medicado == value) return; 
				
				OnColumnChanging(GPBatchColumn.Medicado, entityData.Medicado);
				entityData.Medicado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.Medicado, entityData.Medicado);
				OnPropertyChanged("Medicado");
				
				
			}	
		}
		#endregion


		#region Manual	
		/// <summary>
		/// Gets or sets the Manual property.
		/// </summary>
		/// <value>This type is bit.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool Manual
		{
			get { return entityData.Manual; }

			set
			{
				if (entityData.Manual == value) return; 
				
				OnColumnChanging(GPBatchColumn.Manual, entityData.Manual);
				entityData.Manual = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.Manual, entityData.Manual);
				OnPropertyChanged("Manual");
				
				
			}	
		}
		#endregion


		#region IdParteOF	
		/// <summary>
		/// Gets or sets the IdParteOF property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdParteOF
		{
			get { return entityData.IdParteOF; }

			set
			{
				if (entityData.IdParteOF == value) return; 
				
				OnColumnChanging(GPBatchColumn.IdParteOF, entityData.IdParteOF);
				entityData.IdParteOF = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.IdParteOF, entityData.IdParteOF);
				OnPropertyChanged("IdParteOF");
				
				
			}	
		}
		#endregion


		#region IdOF	
		/// <summary>
		/// Gets or sets the IdOF property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdOF
		{
			get { return entityData.IdOF; }

			set
			{
				if (entityData.IdOF == value) return; 
				
				OnColumnChanging(GPBatchColumn.IdOF, entityData.IdOF);
				entityData.IdOF = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.IdOF, entityData.IdOF);
				OnPropertyChanged("IdOF");
				
				
			}	
		}
		#endregion


		#region IdGPArticulo	
		/// <summary>
		/// Gets or sets the IdGPArticulo property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long? IdGPArticulo
		{
			get { return entityData.IdGPArticulo; }

			set
			{
				if (entityData.IdGPArticulo == value) return; 
				
				OnColumnChanging(GPBatchColumn.IdGPArticulo, entityData.IdGPArticulo);
				entityData.IdGPArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.IdGPArticulo, entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
				
				
			}	
		}
		#endregion


		#region IdSysFormula	
		/// <summary>
		/// Gets or sets the IdSysFormula property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdSysFormula
		{
			get { return entityData.IdSysFormula; }

			set
			{
				if (entityData.IdSysFormula == value) return; 
				
				OnColumnChanging(GPBatchColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
				
				
			}	
		}
		#endregion


		#region IdOP	
		/// <summary>
		/// Gets or sets the IdOP property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long? IdOP
		{
			get { return entityData.IdOP; }

			set
			{
				if (entityData.IdOP == value) return; 
				
				OnColumnChanging(GPBatchColumn.IdOP, entityData.IdOP);
				entityData.IdOP = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.IdOP, entityData.IdOP);
				OnPropertyChanged("IdOP");
				
				
			}	
		}
		#endregion


		#region IdGranulacion	
		/// <summary>
		/// Gets or sets the IdGranulacion property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long? IdGranulacion
		{
			get { return entityData.IdGranulacion; }

			set
			{
				if (entityData.IdGranulacion == value) return; 
				
				OnColumnChanging(GPBatchColumn.IdGranulacion, entityData.IdGranulacion);
				entityData.IdGranulacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPBatchColumn.IdGranulacion, entityData.IdGranulacion);
				OnPropertyChanged("IdGranulacion");
				
				
			}	
		}
		#endregion



		#region IdSysFormulaSource
		/// <summary>
		/// Gets or sets IdSysFormulaSource.
		/// </summary>
		/// <value>This type is Formula.</value>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Formula IdSysFormulaSource
		{
			get { return entityData.IdSysFormulaSource; }
			set	{ entityData.IdSysFormulaSource = value; }
		}		
		#endregion
		
		#region IdSysArticuloSource
		/// <summary>
		/// Gets or sets IdSysArticuloSource.
		/// </summary>
		/// <value>This type is GPArticulo.</value>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual GPArticulo IdSysArticuloSource
		{
			get { return entityData.IdSysArticuloSource; }
			set	{ entityData.IdSysArticuloSource = value; }
		}		
		#endregion
		
		#region IdGranulacionSource
		/// <summary>
		/// Gets or sets IdGranulacionSource.
		/// </summary>
		/// <value>This type is GPOperacionGranulacion.</value>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual GPOperacionGranulacion IdGranulacionSource
		{
			get { return entityData.IdGranulacionSource; }
			set	{ entityData.IdGranulacionSource = value; }
		}		
		#endregion
		
		#region IdOPSource
		/// <summary>
		/// Gets or sets IdOPSource.
		/// </summary>
		/// <value>This type is GPOrdenProduccion.</value>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual GPOrdenProduccion IdOPSource
		{
			get { return entityData.IdOPSource; }
			set	{ entityData.IdOPSource = value; }
		}		
		#endregion
		
		#region IdSysSiloDestinoSource
		/// <summary>
		/// Gets or sets IdSysSiloDestinoSource.
		/// </summary>
		/// <value>This type is GPSilo.</value>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual GPSilo IdSysSiloDestinoSource
		{
			get { return entityData.IdSysSiloDestinoSource; }
			set	{ entityData.IdSysSiloDestinoSource = value; }
		}		
		#endregion
		
		#region IdOFSource
		/// <summary>
		/// Gets or sets IdOFSource.
		/// </summary>
		/// <value>This type is OF.</value>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual OF IdOFSource
		{
			get { return entityData.IdOFSource; }
			set	{ entityData.IdOFSource = value; }
		}		
		#endregion
		
		#region IdParteOFSource
		/// <summary>
		/// Gets or sets IdParteOFSource.
		/// </summary>
		/// <value>This type is ParteOF.</value>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual ParteOF IdParteOFSource
		{
			get { return entityData.IdParteOFSource; }
			set	{ entityData.IdParteOFSource = value; }
		}		
		#endregion
		
		#endregion Data Properties
    
		#region Source Foreign Key Property
	
		#endregion
	
		#region Children Collections
		/// <summary>
        /// Gets or sets GPDetalleBatch collection.
        /// </summary>
        /// <value>This type is TList&lt; GPDetalleBatch &gt;.</value>
        [Bindable(BindableSupport.No)]
		public virtual TList<GPDetalleBatch> GPDetalleBatchCollection
		{
			get { return entityData.GPDetalleBatchCollection; } 
			set { entityData.GPDetalleBatchCollection = value; }
		}
		#endregion
				
		#region Event Handling Region
		public static event EntityEventHandler AfterAddValidationRules;
		protected override void AddValidationRules()
		{
			// The handler is copied to a local first, so a subscriber removed on another thread
			// between the check and the call cannot cause a null call.
			EntityEventHandler handler = AfterAddValidationRules;
			if(handler != null) handler(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Meta Data
		
		/// <summary>
		/// Returns GPBatch's database table name which the current entity represents
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "GPBatch"; }
		}
		
		/// <summary>
		/// Returns GPBatch's columns name of current database table that this entity represents
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{	
			get 
			{
				// The column names follow database order. OriginalIdBatch is not a column and is
				// left out.
				return new string[] {"IdBatch", "IdSysArticulo", "FechaInicio", "FechaFin", "Unidades", "UnidadesProg", "IdSysSiloDestino", "Medicado", "Manual", "IdParteOF", "IdOF", "IdGPArticulo", "IdSysFormula", "IdOP", "IdGranulacion"};
			}
		}
		#endregion
		
		#region ICancellable Members
		/// <summary>
		/// Represents the method that handles the cancellation of an add-new operation.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			// Suppression also silences CancelAddNew, not just the column events.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion ICancellable Members

		#region IEditableObject Members

		// holds a duplicate of the underlying data values
		private GPBatchEntityData backupData;
		
		// used to determine edit level of object
		private bool inTxn = false;


		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored. Only one level of undo exists,
			// and it holds the data as of the first call.
			if (!inTxn)
			{
				// The backup is a clone, so later edits to entityData do not reach it.
				this.backupData = this.entityData.Clone() as GPBatchEntityData;

				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last <see cref="IEditableObject.BeginEdit"/> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The backup instance itself becomes the live data. Parent and child references
				// restored here are the cloned ones from BeginEdit.
				this.entityData = this.backupData;

				this.backupData = null;
				inTxn = false;

				// if this is a new object canceling means it needs to be destroyed
				if(bindingIsNew)
				{
                    // Cancelling an entity added through data binding removes it from its owning
                    // list, provided a parent collection is set.
                    if (parentCollection != null)
                        parentCollection.Remove((GPBatch)(object)this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last <see cref="IEditableObject.BeginEdit"/> or <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{	
				this.backupData = null;
				
				// State is only adjusted when the entity reports itself dirty. An edit with no
				// effective change leaves EntityState as it was.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
                        // A binding-created entity that was edited becomes Added.
                        this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
                        if (EntityState == EntityState.Unchanged)
                            this.EntityState = EntityState.Changed;
					}
				}

				// The new-row flag is cleared even when nothing changed, so a later CancelEdit no
				// longer removes the row.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion


		#region ParentCollection
		/// <summary>
		/// Gets the parent collection which this entity is part of, if one exists.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything that is not a TList<GPBatch> is stored as null.
			set { parentCollection = value as TList<GPBatch>; }
		}

		/// <summary>
		/// Notifies the parent collection when the entity has changed.
		/// </summary>
		void OnEntityChanged()
		{
			// Parent notification is held back during an IEditableObject edit and while events are
			// suppressed. A parent list therefore sees no intermediate changes made between
			// BeginEdit and EndEdit.
			if (!this.SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as GPBatch);
			}
		}
		#endregion

		#region Copy Methods
		protected virtual GPBatch Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
                existingCopies = new Hashtable();
			}
			GPBatch copy=new GPBatch();		
			// This entity is registered before its associations are copied. A cycle that leads
			// back here then resolves to this same copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are silenced while the copy is filled, so building it raises no
			// ColumnChanging, ColumnChanged or parent notifications.
			copy.SuppressEntityEvents = true;
			copy.IdBatch = IdBatch;
			copy.OriginalIdBatch = OriginalIdBatch;
			copy.IdSysArticulo = IdSysArticulo;
			copy.FechaInicio = FechaInicio;
			copy.FechaFin = FechaFin;
			copy.Unidades = Unidades;
			copy.UnidadesProg = UnidadesProg;
			copy.IdSysSiloDestino = IdSysSiloDestino;
			copy.Medicado = Medicado;
			copy.Manual = Manual;
			copy.IdParteOF = IdParteOF;
			copy.IdOF = IdOF;
			copy.IdGPArticulo = IdGPArticulo;
			copy.IdSysFormula = IdSysFormula;
			copy.IdOP = IdOP;
			copy.IdGranulacion = IdGranulacion;
			if (IdSysFormulaSource != null)
				if (existingCopies.Contains(IdSysFormulaSource))
				{
					copy.IdSysFormulaSource = existingCopies[IdSysFormulaSource] as Formula;
				}
				else
				{
					copy.IdSysFormulaSource = MakeCopyOf(IdSysFormulaSource, existingCopies) as Formula;	
				}
			if (IdSysArticuloSource != null)
				if (existingCopies.Contains(IdSysArticuloSource))
				{
					copy.IdSysArticuloSource = existingCopies[IdSysArticuloSource] as GPArticulo;
				}
				else
				{
					copy.IdSysArticuloSource = MakeCopyOf(IdSysArticuloSource, existingCopies) as GPArticulo;	
				}
			if (IdGranulacionSource != null)
				if (existingCopies.Contains(IdGranulacionSource))
				{
					copy.IdGranulacionSource = existingCopies[IdGranulacionSource] as GPOperacionGranulacion;
				}
				else
				{
					copy.IdGranulacionSource = MakeCopyOf(IdGranulacionSource, existingCopies) as GPOperacionGranulacion;	
				}
			if (IdOPSource != null)
				if (existingCopies.Contains(IdOPSource))
				{
					copy.IdOPSource = existingCopies[IdOPSource] as GPOrdenProduccion;
				}
				else
				{
					copy.IdOPSource = MakeCopyOf(IdOPSource, existingCopies) as GPOrdenProduccion;	
				}
			if (IdSysSiloDestinoSource != null)
				if (existingCopies.Contains(IdSysSiloDestinoSource))
				{
					copy.IdSysSiloDestinoSource = existingCopies[IdSysSiloDestinoSource] as GPSilo;
				}
				else
				{
					copy.IdSysSiloDestinoSource = MakeCopyOf(IdSysSiloDestinoSource, existingCopies) as GPSilo;	
				}
			if (IdOFSource != null)
				if (existingCopies.Contains(IdOFSource))
				{
					copy.IdOFSource = existingCopies[IdOFSource] as OF;
				}
				else
				{
					copy.IdOFSource = MakeCopyOf(IdOFSource, existingCopies) as OF;	
				}
			if (IdParteOFSource != null)
				if (existingCopies.Contains(IdParteOFSource))
				{
					copy.IdParteOFSource = existingCopies[IdParteOFSource] as ParteOF;
				}
				else
				{
					copy.IdParteOFSource = MakeCopyOf(IdParteOFSource, existingCopies) as ParteOF;	
				}
			// Custom fields are copied by name through SetPropertyValue, which runs after the
			// typed columns are set.
			foreach (DictionaryEntry item in this.CustomFields)
			{
			    copy.SetPropertyValue(item.Key.ToString(), item.Value);
			}

			copy.GPDetalleBatchCollection = (TList<GPDetalleBatch>)MakeCopyOf(GPDetalleBatchCollection, existingCopies);
		
			// The source state is applied last. The setters above would otherwise leave the copy
			// in the state of a freshly built entity.
			copy.EntityState = this.EntityState;
			// Events are re-enabled only after the state is set, so listeners never see a
			// half-filled copy.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		public virtual GPBatch Copy()
		{
			return Copy(null);
		}
		
  		/// <summary>
		/// Returns a copy of this entity (<see cref="System.ICloneable"/> members).
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the entity and its children if specified.
		/// </summary>		
        /// <returns>Returns a copy of the entity.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the object by calling the object's ICloneable.Clone().
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
        public static object MakeCopyOf(object x)
        {
            if (x == null) return null;
            // An object that cannot be cloned throws NotSupportedException instead of being shared
            // by reference.
            if (x is ICloneable)
                return ((ICloneable)x).Clone();
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

		/// <summary>
		/// Returns a copy of the object by checking for the an existing copy and then calling the object's ICloneableEx.Clone(IDictionary existingCopies).
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null) return null;
            // ICloneableEx is checked first so that the shared copy map travels down the object
            // graph. A plain ICloneable drops the map, and cycles below that point are not
            // tracked.
            if (x is ICloneableEx)
                return ((ICloneableEx)x).Clone(existingCopies);
            if (x is ICloneable)
                return ((ICloneable)x).Clone();
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }

        /// <summary>
        /// Returns a deep copy of this entity.
        /// </summary>				
        public virtual GPBatch DeepCopy()
        {
		    GPBatch copy = EntityHelper.Clone<GPBatch>(this as GPBatch);
		    return copy;	
		}
  		
		#endregion

		#region Misc

		/// <summary>
		/// Accept Changes made to this entity.
		/// </summary>
		/// <remarks>This method is useful if you were performing multiple operations</remarks>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base class accepts changes. It becomes the reference
			// for IsPropertyChanged, HasDataChanged and GetOriginalEntity.
			base.AcceptChanges();			
			//take a snapshot of the current entityData for comparing when we need to delete/save child collections
			_originalData = this.entityData.Clone() as GPBatchEntityData;
		}
		
		
		
		/// <summary>
		/// Cancel all changes done to this entity.
		/// </summary>
		public override void CancelChanges()
		{
		    IEditableObject obj = this as IEditableObject;
            // Any open edit is cancelled first, so its backup cannot later overwrite the restored
            // data.
            obj.CancelEdit();
            this.entityData = null;
            
            if (this._originalData != null)
            {
                // The snapshot is cloned, not shared, so a second CancelChanges can restore the
                // same values again.
                this.entityData = this._originalData.Clone() as GPBatchEntityData;
            }
            else
            {
                // Without a snapshot, cancelling resets every column to its default, and the state
                // returns to Added.
                this.entityData = new GPBatchEntityData();
            }
		}
        /// <summary>
        /// Determines whether the specified <see cref="GPBatchColumn"/> has been changed.
        /// <para>Compares the current value of the specified <see cref="GPBatchColumn"/> with the original value.</para>
        /// </summary>
		/// <param name="column">The <see cref="GPBatchColumn"/> to check.</param>
		/// <returns>
		/// 	<c>true</c> if changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(GPBatchColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed. An unknown column reports false.
			bool retVal = false;
			if (_originalData == null) return true;
			switch(column)
			{
				case GPBatchColumn.IdBatch:
					retVal = !(entityData.IdBatch == _originalData.IdBatch);
					break;
				case GPBatchColumn.IdSysArticulo:
					retVal = !(entityData.IdSysArticulo == _originalData.IdSysArticulo);
					break;
				case GPBatchColumn.FechaInicio:
					retVal = !(entityData.FechaInicio == _originalData.FechaInicio);
					break;
				case GPBatchColumn.FechaFin:
					retVal = !(entityData.FechaFin == _originalData.FechaFin);
					break;
				case GPBatchColumn.Unidades:
					retVal = !(entityData.Unidades == _originalData.Unidades);
					break;
				case GPBatchColumn.UnidadesProg:
					retVal = !(entityData.UnidadesProg == _originalData.UnidadesProg);
					break;
				case GPBatchColumn.IdSysSiloDestino:
					retVal = !(entityData.IdSysSiloDestino == _originalData.IdSysSiloDestino);
					break;
				case GPBatchColumn.Medicado:
					retVal = !(entityData.Medicado == _originalData.Medicado);
					break;
				case GPBatchColumn.Manual:
					retVal = !(entityData.Manual == _originalData.Manual);
					break;
				case GPBatchColumn.IdParteOF:
					retVal = !(entityData.IdParteOF == _originalData.IdParteOF);
					break;
				case GPBatchColumn.IdOF:
					retVal = !(entityData.IdOF == _originalData.IdOF);
					break;
				case GPBatchColumn.IdGPArticulo:
					retVal = !(entityData.IdGPArticulo == _originalData.IdGPArticulo);
					break;
				case GPBatchColumn.IdSysFormula:
					retVal = !(entityData.IdSysFormula == _originalData.IdSysFormula);
					break;
				case GPBatchColumn.IdOP:
					retVal = !(entityData.IdOP == _originalData.IdOP);
					break;
				case GPBatchColumn.IdGranulacion:
					retVal = !(entityData.IdGranulacion == _originalData.IdGranulacion);
					break;
				default:
					break;
			}
			return retVal;
		}
		
		/// <summary>
		/// Determines whether the current entity has been changed.
		/// <para>Compares the current values of the entity with the original values.</para>
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this entity has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged() 
		{
			// As in IsPropertyChanged, with no _originalData the entity counts as changed. The
			// comparison is by value over every column except OriginalIdBatch.
			bool retvalue = false;
			if (_originalData == null) return true;
			
				retvalue = retvalue || !(entityData.IdBatch == _originalData.IdBatch);
				retvalue = retvalue || !(entityData.IdSysArticulo == _originalData.IdSysArticulo);
				retvalue = retvalue || (entityData.FechaInicio != _originalData.FechaInicio);
				retvalue = retvalue || !(entityData.FechaFin == _originalData.FechaFin);
				retvalue = retvalue || !(entityData.Unidades == _originalData.Unidades);
				retvalue = retvalue || (entityData.UnidadesProg != _originalData.UnidadesProg);
				retvalue = retvalue || !(entityData.IdSysSiloDestino == _originalData.IdSysSiloDestino);
				retvalue = retvalue || !(entityData.Medicado == _originalData.Medicado);
				retvalue = retvalue || !(entityData.Manual == _originalData.Manual);
				retvalue = retvalue || !(entityData.IdParteOF == _originalData.IdParteOF);
				retvalue = retvalue || !(entityData.IdOF == _originalData.IdOF);
				retvalue = retvalue || !(entityData.IdGPArticulo == _originalData.IdGPArticulo);
				retvalue = retvalue || !(entityData.IdSysFormula == _originalData.IdSysFormula);
				retvalue = retvalue || !(entityData.IdOP == _originalData.IdOP);
				retvalue = retvalue || !(entityData.IdGranulacion == _originalData.IdGranulacion);
			return retvalue;
		}
	  
		/// <summary>
		/// Gets the GPBatch object representing the original values .
		/// <para>
		/// This method is useful when you attempt to save changes made to a disconnected GPBatch entity 
		/// but encounter a <see cref="Obvobex.Altrix.Model.Exceptions.DatabaseConcurrencyException"/>. This means that the 
		/// row which we attempt to modify or delete is different from the current database version.
		/// </para>
		/// <para>Normally we would retrieve the current values version and decide 
		/// if we still want to save current changes by overwriting the current database version.</para>
		/// <para>This method allows us to clone the original values since there is no other
		/// easy way to create the original entity version.
		/// </para>
		/// </summary>
		/// <returns>An unmodified version of the current <see cref="GPBatch"/> entity with original values before changes.</returns>
		public GPBatch GetOriginalEntity()
		{
			// The rebuilt entity goes through CreateGPBatch, so it is a fresh instance with its
			// parent links, children and snapshot left unset. Without a snapshot, a copy of the
			// current values is returned instead.
			if (_originalData != null)
                return GPBatch.CreateGPBatch(_originalData.IdBatch,_originalData.IdSysArticulo,_originalData.FechaInicio,_originalData.FechaFin,_originalData.Unidades,_originalData.UnidadesProg,_originalData.IdSysSiloDestino,_originalData.Medicado,_originalData.Manual,_originalData.IdParteOF,_originalData.IdOF,_originalData.IdGPArticulo,_originalData.IdSysFormula,_originalData.IdOP,_originalData.IdGranulacion);
            else
                return (GPBatch)this.Clone();
		}	
		#endregion

		#region Equals Methods
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>true if the current instance is equal to the other instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is rejected here, so a database null never compares equal to an entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GPBatchBase)
				return ValueEquals(this, (GPBatchBase)Object1);
			else
				return false;
		}
        
        /// <summary>
		/// Serves as a hash function for a particular type.
        /// <para>GetHashCode is suitable for use in hashing algorithms and data structures like a hash table.</para>
		/// </summary>
		/// <returns>A hash code for the current System.Object.</returns>
		public override int GetHashCode() 
		{     
			// Nullable members hash through their string form, with null mapped to the empty
			// string, so null and a present value hash differently. The hash is built from mutable
			// data, so changing any property while the entity sits in a hashed collection changes
			// its hash.
			return IdBatch.GetHashCode() 
				^ IdSysArticulo.GetHashCode() 
				^ FechaInicio.GetHashCode() 
				^ (FechaFin == null ? string.Empty : FechaFin.ToString()).GetHashCode() 
				^ (Unidades == null ? string.Empty : Unidades.ToString()).GetHashCode() 
				^ UnidadesProg.GetHashCode() 
				^ (IdSysSiloDestino == null ? string.Empty : IdSysSiloDestino.ToString()).GetHashCode() 
				^ Medicado.GetHashCode() 
				^ Manual.GetHashCode() 
				^ IdParteOF.GetHashCode() 
				^ IdOF.GetHashCode() 
				^ (IdGPArticulo == null ? string.Empty : IdGPArticulo.ToString()).GetHashCode() 
				^ IdSysFormula.GetHashCode() 
				^ (IdOP == null ? string.Empty : IdOP.ToString()).GetHashCode() 
				^ (IdGranulacion == null ? string.Empty : IdGranulacion.ToString()).GetHashCode();
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>true if the current instance is equal to the other instance; otherwise, false.</returns>
		public virtual bool Equals(GPBatchBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified GPBatch instances are 
		/// considered equal by comparing the values of their members.
		/// </summary>
		/// <param name="Object1">The first GPBatch to compare.</param>
		/// <param name="Object2">The second GPBatch to compare. </param>
		public static bool ValueEquals(GPBatchBase Object1, GPBatchBase Object2)
		{
			// Two null references count as equal. When exactly one is null the XOR on the next
			// line makes the result false.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;

			// Every member is checked even after a mismatch is found. Only the final flag is
			// returned.
			bool eq = true;

				if(!(Object1.IdBatch == Object2.IdBatch)) eq = false;
				
				if(!(Object1.IdSysArticulo == Object2.IdSysArticulo)) eq = false;
				
				if(!(Object1.FechaInicio == Object2.FechaInicio)) eq = false;
				
				// For nullable members, two nulls are equal, one null against a value is unequal,
				// and two values are compared directly.
				if(Object1.FechaFin != null && Object2.FechaFin != null)
				{
				   if(!(Object1.FechaFin == Object2.FechaFin)) eq = false;
				}
				else if(Object1.FechaFin == null ^ Object2.FechaFin == null)
				{
				   eq = false;
				}
				
				if(Object1.Unidades != null && Object2.Unidades != null)
				{
				   if(!(Object1.Unidades == Object2.Unidades)) eq = false;
				}
				else if(Object1.Unidades == null ^ Object2.Unidades == null)
				{
				   eq = false;
				}
				
				if(!(Object1.UnidadesProg == Object2.UnidadesProg)) eq = false;
				
				if(Object1.IdSysSiloDestino != null && Object2.IdSysSiloDestino != null)
				{
				   if(!(Object1.IdSysSiloDestino == Object2.IdSysSiloDestino)) eq = false;
				}
				else if(Object1.IdSysSiloDestino == null ^ Object2.IdSysSiloDestino == null)
				{
				   eq = false;
				}
				
				if(!(Object1.Medicado == Object2.Medicado)) eq = false;
				
				if(!(Object1.Manual == Object2.Manual)) eq = false;
				
				if(!(Object1.IdParteOF == Object2.IdParteOF)) eq = false;
				
				if(!(Object1.IdOF == Object2.IdOF)) eq = false;
				
				if(Object1.IdGPArticulo != null && Object2.IdGPArticulo != null)
				{
				   if(!(Object1.IdGPArticulo == Object2.IdGPArticulo)) eq = false;
				}
				else if(Object1.IdGPArticulo == null ^ Object2.IdGPArticulo == null)
				{
				   eq = false;
				}
				
				if(!(Object1.IdSysFormula == Object2.IdSysFormula)) eq = false;
				
				if(Object1.IdOP != null && Object2.IdOP != null)
				{
				   if(!(Object1.IdOP == Object2.IdOP)) eq = false;
				}
				else if(Object1.IdOP == null ^ Object2.IdOP == null)
				{
				   eq = false;
				}
				
				if(Object1.IdGranulacion != null && Object2.IdGranulacion != null)
				{
				   if(!(Object1.IdGranulacion == Object2.IdGranulacion)) eq = false;
				}
				else if(Object1.IdGranulacion == null ^ Object2.IdGranulacion == null)
				{
				   eq = false;
				}
			return eq;
		}
		
		#endregion Equals Methods
		#region CompareTo
		
		/// <summary>
		/// Comparison of GPBatch objects is not supported.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns></returns> 
		public virtual int CompareTo(object obj)
		{
            // Ordering is not defined for this entity, so any sort that relies on IComparable
            // throws.
            throw new NotSupportedException();
		}		
		
		#endregion
		
		#region IComponent Members

		private ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"></see> object associated with the component; or null, if the component does not have a site.</returns>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion

		#region IDisposable Members
		
		/// <summary>
		/// To be raised when the object is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers see an entity that
			// is already detached.
			this.parentCollection = null;
			
			// dispose event should be raised only from dispose
			Dispose(true);

			// Take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="GPBatch"/> and optionally 
		/// releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		///		true to release both managed and unmanaged resources; 
		///		false to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Release managed resources.
				EventHandler handler = Disposed;
				// The Disposed event is raised only from Dispose(), never from the finalizer path.
				if( handler != null ) handler(this, EventArgs.Empty);
			}
		}

		#endregion
		#region IEntityId<GPBatchKey> Members


		/// <summary>
		/// EntityId Property
		/// </summary>
		[XmlIgnore]
		public virtual GPBatchKey EntityId
		{
			get
			{
			
				// The key is created on first access and bound to this entity.
				if (this._entityId == null) 
				{
					this._entityId = new GPBatchKey(this);
				} 		
				return this._entityId; 
								
			}	
			
			set
			{
				if(value != null)
				{
					// An assigned key is re-pointed at this entity before it is stored.
					value.Entity = this;
				}
				
				this._entityId = value;
			}
		}
		
		#endregion
		#region EntityState

		/// <summary>
		/// Gets or sets EntityState.
		/// </summary> 
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion EntityState

		#region EntityTrackingKey

		/// <summary>
		/// Gets and sets the EntityTrackingKey
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once, from IdBatch at first read. For example, IdBatch 42 gives
				// "GPBatch|42". Later changes to IdBatch do not update the cached key.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("GPBatch")			
					.Append("|").Append( this.IdBatch.ToString() ).ToString();
					
				return this.entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the cached key cannot be cleared through this
				// setter.
				if (value != null) entityTrackingKey = value;
			}
		}// EntityTrackingKey
		#endregion EntityTrackingKey
		#region ToString Method
	
		/// <summary>
		/// Returns a tab-indented string representation of the entity.
		/// <para>
		/// This method is useful when debugging as you can see all your Entity properties and values on the Visual Studio Output Window.
		/// </para>
		/// </summary>
		/// <returns>A <see cref="System.String" /> that represents this instance.</returns>
		public override string ToString()
		{
			// Argument 15 is the line break placed before each field, and 16 is the runtime type
			// printed first. Nullable members print as empty when null.
			return string.Format(CultureInfo.InvariantCulture, 		
		    "{16}"
		    + "{15}- IdBatch: {0}{15}- IdSysArticulo: {1}{15}- FechaInicio: {2}{15}- FechaFin: {3}{15}- Unidades: {4}{15}- UnidadesProg: {5}{15}- IdSysSiloDestino: {6}{15}- Medicado: {7}{15}- Manual: {8}{15}- IdParteOF: {9}{15}- IdOF: {10}{15}- IdGPArticulo: {11}{15}- IdSysFormula: {12}{15}- IdOP: {13}{15}- IdGranulacion: {14}{15}"
		    , IdBatch,IdSysArticulo,FechaInicio,(FechaFin == null ? string.Empty : FechaFin.ToString()),(Unidades == null ? string.Empty : Unidades.ToString()),UnidadesProg,(IdSysSiloDestino == null ? string.Empty : IdSysSiloDestino.ToString()),Medicado,Manual,IdParteOF,IdOF,(IdGPArticulo == null ? string.Empty : IdGPArticulo.ToString()),IdSysFormula,(IdOP == null ? string.Empty : IdOP.ToString()),(IdGranulacion == null ? string.Empty : IdGranulacion.ToString()), System.Environment.NewLine, GetType());		
		}
        #endregion
        #region OnColumnChanged/OnColumnChanged Methods

        /// <summary>
        /// Called when a property is changing.
        /// </summary>
        /// <param name="column">The column.</param>
        public virtual void OnColumnChanging(GPBatchColumn column)
        {
            this.OnColumnChanging(column, null);
        }

        /// <summary>
        /// Called when a property has changed.
        /// </summary>
        /// <param name="column">The column.</param>
        public virtual void OnColumnChanged(GPBatchColumn column)
        {
            this.OnColumnChanged(column, null);
        }

        /// <summary>
        /// Called when a property is changing.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
        public virtual void OnColumnChanging(GPBatchColumn column, object value)
        {
            if(!SuppressEntityEvents)
            {
		        GPBatchEventHandler handler = ColumnChanging;
		        if(handler != null)
		        {
        	        handler(this, new GPBatchEventArgs(column, value));
		        }
            }
        }
        
        /// <summary>
        /// Called when a property has changed.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
        public virtual void OnColumnChanged(GPBatchColumn column, object value)
        {    
		    if (!SuppressEntityEvents)
		    {
		        GPBatchEventHandler handler = ColumnChanged;
		        if(handler != null)
		        {
        	        handler(this, new GPBatchEventArgs(column, value));
		        }
                // The parent is notified only after the ColumnChanged handlers have run.
                OnEntityChanged();
		    }
        }
        #endregion OnColumnChanged/OnColumnChanged Methods

		/// <summary>
		/// The parent list is not serialized, so a deserialized entity has no parent until one is
		/// assigned.
		/// </summary>
		[NonSerialized]
	    private TList<GPBatch> parentCollection;
		private GPBatchKey _entityId;

        /// <summary>
		/// Occurs when changing the value of a column in this Entity.
		/// </summary>
		[field: NonSerialized]
		public event GPBatchEventHandler ColumnChanging;
		///
		/// <summary>
		/// Occurs after the value of a column in this Entity has been changed.
		/// </summary>
		[field: NonSerialized]
		public event GPBatchEventHandler ColumnChanged;
		private GPBatchEntityData entityData;		
		private string entityTrackingKey;
		private GPBatchEntityData _originalData;

		#region Entity Events	
		
		/// <summary>
		/// Additional constructor used in Add New GPBatch pattern
		/// </summary>
		public GPBatchBase():base()
		{
			this.entityData = new GPBatchEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// All arguments constructor for GPBatch
		/// </summary>
		public GPBatchBase(System.Int32 _idBatch, System.Int64 _idSysArticulo, System.DateTime _fechaInicio, System.DateTime? _fechaFin, System.Decimal? _unidades, System.Decimal _unidadesProg, System.Int32? _idSysSiloDestino, System.Boolean _medicado, System.Boolean _manual, System.Int64 _idParteOF, System.Int64 _idOF, System.Int64? _idGPArticulo, System.Int64 _idSysFormula, System.Int64? _idOP, System.Int64? _idGranulacion)
		{
			this.entityData = new GPBatchEntityData();
			this.backupData = null;

			// Values are assigned through the property setters, so column events and key updates
			// happen during construction. The state stays Added, because the setters only promote
			// Unchanged.
			this.IdBatch = _idBatch;
			this.IdSysArticulo = _idSysArticulo;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.Unidades = _unidades;
			this.UnidadesProg = _unidadesProg;
			this.IdSysSiloDestino = _idSysSiloDestino;
			this.Medicado = _medicado;
			this.Manual = _manual;
			this.IdParteOF = _idParteOF;
			this.IdOF = _idOF;
			this.IdGPArticulo = _idGPArticulo;
			this.IdSysFormula = _idSysFormula;
			this.IdOP = _idOP;
			this.IdGranulacion = _idGranulacion;
		}

		/// <summary>
		/// Creates a new GPBatch instance with the given values.
		/// </summary>
		public static GPBatch CreateGPBatch(System.Int32 _idBatch, System.Int64 _idSysArticulo, System.DateTime _fechaInicio, System.DateTime? _fechaFin, System.Decimal? _unidades, System.Decimal _unidadesProg, System.Int32? _idSysSiloDestino, System.Boolean _medicado, System.Boolean _manual, System.Int64 _idParteOF, System.Int64 _idOF, System.Int64? _idGPArticulo, System.Int64 _idSysFormula, System.Int64? _idOP, System.Int64? _idGranulacion)
		{
			// Like the constructor, every value goes through its setter. The result starts in the
			// Added state with no original snapshot.
			GPBatch newInstance = new GPBatch();
			newInstance.IdBatch = _idBatch;
			newInstance.IdSysArticulo = _idSysArticulo;
			newInstance.FechaInicio = _fechaInicio;
			newInstance.FechaFin = _fechaFin;
			newInstance.Unidades = _unidades;
			newInstance.UnidadesProg = _unidadesProg;
			newInstance.IdSysSiloDestino = _idSysSiloDestino;
			newInstance.Medicado = _medicado;
			newInstance.Manual = _manual;
			newInstance.IdParteOF = _idParteOF;
			newInstance.IdOF = _idOF;
			newInstance.IdGPArticulo = _idGPArticulo;
			newInstance.IdSysFormula = _idSysFormula;
			newInstance.IdOP = _idOP;
			newInstance.IdGranulacion = _idGranulacion;
		
			return newInstance;
		}
	
				
		#endregion

		#region OriginalData property	
		
		/// <summary>
		/// Returns the data which represents DB state 
		/// </summary>
		[Browsable(false)]
		public GPBatchEntityData OriginalData
		{
			// This is null until AcceptChanges runs.
			get { return this._originalData; }
		}
		#endregion
		
		#region IsInternal Property
		/// <summary>
		/// Returns whether the entity is intended for internal use.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
	
	#region GPBatchEventArgs
	/// <summary>
	/// Provides data for the <see cref="GPBatchBase.ColumnChanged"/> or <see cref="GPBatchBase.ColumnChanging"/> event.
	/// </summary>
	public class GPBatchEventArgs : EventArgs
	{
		#region Private Members
		
		private GPBatchColumn column;
		private object value;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPBatchEventArgs"/> class.
		/// </summary>
		/// <remarks>This is the default constructor. </remarks>
		public GPBatchEventArgs ()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPBatchEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public GPBatchEventArgs(GPBatchColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#endregion
		#region Public Properties
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public GPBatchColumn Column
		{
			get { return this.column; }
		}



		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get { return this.value; }
		}
		#endregion
	}
	#endregion

	public delegate void GPBatchEventHandler(object sender, GPBatchEventArgs e);
}

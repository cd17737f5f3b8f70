/*
 * Holds the column values of one LineaTransporte row in an inner LineaTransporteEntityData object,
 * so that saving, restoring and comparing state comes down to cloning or swapping that object.
 * Each column setter ignores equal values. Otherwise it raises ColumnChanging, writes the field,
 * moves EntityState from Unchanged to Changed, and raises ColumnChanged, which also reports to the
 * parent TList, and then PropertyChanged. Three data objects share the work. entityData is live.
 * backupData holds the copy taken by IEditableObject.BeginEdit until EndEdit or CancelEdit.
 * _originalData holds the copy taken by AcceptChanges, which IsPropertyChanged, HasDataChanged,
 * GetOriginalEntity and CancelChanges read. Copy and Clone build new LineaTransporte instances and
 * pass an existingCopies dictionary down so that related objects already copied are reused, while
 * equality and hashing work by value over all sixteen columns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Globalization;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An object representation of the 'LineaTransporte' Row in the database ( Related to table artmovimientos ).
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class LineaTransporteBase : EntityBase, ILineaTransporte, IEntityId<LineaTransporteKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Live column values plus the entity state and related Source objects. CancelEdit and
		/// CancelChanges replace this reference wholesale, so code must read it through the
		/// properties rather than keep a reference to it.
		/// </summary>
		private LineaTransporteEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until the first AcceptChanges, and while
		/// it is null IsPropertyChanged and HasDataChanged report every entity as changed.
		/// </summary>
		private LineaTransporteBase.LineaTransporteEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by BeginEdit. CancelEdit puts it back in place, and both
		/// CancelEdit and EndEdit clear it to null.
		/// </summary>
		private LineaTransporteEntityData backupData;
		
		/// <summary>
		/// Built once on first read of EntityTrackingKey from IdTransporte and IdLineaTransporte.
		/// It is not rebuilt when those columns change afterwards.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Because the field is marked NonSerialized, a deserialized entity has no parent list, so
		/// OnEntityChanged and CancelEdit skip their list calls until ParentCollection is set
		/// again.
		/// </summary>
		[NonSerialized]		
		private TList<LineaTransporte> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It keeps a second BeginEdit from
		/// overwriting the first backup, and it stops OnEntityChanged from notifying the parent
		/// list while an edit is open.
		/// </summary>
		private bool inTxn = false;

		#endregion
		
		#region Event Code

		/// <summary>
		/// Static, so a handler added here runs for every LineaTransporte instance whenever
		/// AddValidationRules runs, not just for one entity.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// The field: target keeps the delegate, and with it every subscriber, out of binary
		/// serialization of the entity.
		/// </summary>
		[field: NonSerialized]
		public event LineaTransporteEventHandler ColumnChanging;
		
		[field: NonSerialized]
		public event LineaTransporteEventHandler ColumnChanged;

		#endregion
	
		#region Constructors
	
		/// <summary>
		/// A fresh entityData starts in EntityState.Added. IdArticulo and IdUnidadBase start as
		/// empty strings, IdTransporte starts null, and the numeric columns start at zero or null.
		/// </summary>
		public LineaTransporteBase()
		{
			entityData = new LineaTransporteEntityData();
			backupData = null;
		}

		/// <summary>
		/// The values go through the property setters, but the entity is still Added, so the
		/// Unchanged-to-Changed step never fires. IdLineaTransporte is not a parameter and stays 0.
		/// The IdTransporte setter also creates EntityId on first use.
		/// </summary>
		public LineaTransporteBase(string _idTransporte, string _idArticulo, string _descripcionArticulo, decimal _unidades, string _idUnidadBase, string _idLote, string _idLoteDestino, System.Nullable< int > _bultos, string _observacionesLinea, bool _paletizado, decimal _unidadesReal, System.Nullable< int > _bultosReal, System.Nullable< int > _idSysAlmacen, System.Nullable< int > _idSysAlmacenDestino, System.Nullable< int > _idTipoControlCalidad)
		{
			entityData = new LineaTransporteEntityData();
			backupData = null;

			this.IdTransporte = _idTransporte;
			this.IdArticulo = _idArticulo;
			this.DescripcionArticulo = _descripcionArticulo;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.IdLote = _idLote;
			this.IdLoteDestino = _idLoteDestino;
			this.Bultos = _bultos;
			this.ObservacionesLinea = _observacionesLinea;
			this.Paletizado = _paletizado;
			this.UnidadesReal = _unidadesReal;
			this.BultosReal = _bultosReal;
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdSysAlmacenDestino = _idSysAlmacenDestino;
			this.IdTipoControlCalidad = _idTipoControlCalidad;
		}

		/// <summary>
		/// Builds the concrete LineaTransporte type. Like the constructor, it leaves
		/// IdLineaTransporte at 0 and the state at Added. GetOriginalEntity rebuilds its snapshot
		/// through this method.
		/// </summary>
		public static LineaTransporte CreateLineaTransporte(string _idTransporte, string _idArticulo, string _descripcionArticulo, decimal _unidades, string _idUnidadBase, string _idLote, string _idLoteDestino, System.Nullable< int > _bultos, string _observacionesLinea, bool _paletizado, decimal _unidadesReal, System.Nullable< int > _bultosReal, System.Nullable< int > _idSysAlmacen, System.Nullable< int > _idSysAlmacenDestino, System.Nullable< int > _idTipoControlCalidad)
		{
			LineaTransporte newLineaTransporte = new LineaTransporte();
			newLineaTransporte.IdTransporte = _idTransporte;
			newLineaTransporte.IdArticulo = _idArticulo;
			newLineaTransporte.DescripcionArticulo = _descripcionArticulo;
			newLineaTransporte.Unidades = _unidades;
			newLineaTransporte.IdUnidadBase = _idUnidadBase;
			newLineaTransporte.IdLote = _idLote;
			newLineaTransporte.IdLoteDestino = _idLoteDestino;
			newLineaTransporte.Bultos = _bultos;
			newLineaTransporte.ObservacionesLinea = _observacionesLinea;
			newLineaTransporte.Paletizado = _paletizado;
			newLineaTransporte.UnidadesReal = _unidadesReal;
			newLineaTransporte.BultosReal = _bultosReal;
			newLineaTransporte.IdSysAlmacen = _idSysAlmacen;
			newLineaTransporte.IdSysAlmacenDestino = _idSysAlmacenDestino;
			newLineaTransporte.IdTipoControlCalidad = _idTipoControlCalidad;
			return newLineaTransporte;
		}

		#endregion

		#region Public Properties	
			
		/// <summary>			
		///	IdTransporte : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdTransporte
		{
			get { return entityData.IdTransporte; }
			set
			{
				// Assigning the current value returns here before any event or state change, so an
				// Unchanged entity stays Unchanged. For strings, == compares by value, and null is
				// not equal to "".
				if (entityData.IdTransporte == value)
					return;

				// ColumnChanging receives the old value, and ColumnChanged below receives the new
				// one, so a handler can see both sides of the change.
				OnColumnChanging(LineaTransporteColumn.IdTransporte, entityData.IdTransporte);
				entityData.IdTransporte = value;
				// IdTransporte and IdLineaTransporte are the only setters that also update
				// EntityId. These two columns are also the ones used in EntityTrackingKey.
				EntityId.IdTransporte = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that is
				// still new is not reclassified just because a column was edited.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.IdTransporte, entityData.IdTransporte);
				OnPropertyChanged("IdTransporte");
			}
		}
		
		/// <summary>	
		///	Provides access to the original IdTransporte element loaded from database.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdTransporte
		{
			// A plain field with no events and no state change. The IdTransporte setter does not
			// touch it, so it keeps its value while IdTransporte is edited. Copy and both Clone
			// methods carry it over.
			get { return entityData.OriginalIdTransporte; }
			set { entityData.OriginalIdTransporte = value; }
		}

		/// <summary>			
		///	IdLineaTransporte : 
		/// </summary>
		[ReadOnly(false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdLineaTransporte
		{
			get { return entityData.IdLineaTransporte; }
			set
			{
				if (entityData.IdLineaTransporte == value)
					return;

				OnColumnChanging(LineaTransporteColumn.IdLineaTransporte, entityData.IdLineaTransporte);
				entityData.IdLineaTransporte = value;
				// Keeps the key object in step with the second key column. The setter also marks
				// the entity changed, even though the value is part of the identity.
				EntityId.IdLineaTransporte = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.IdLineaTransporte, entityData.IdLineaTransporte);
				OnPropertyChanged("IdLineaTransporte");
			}
		}
		
		/// <summary>			
		///	IdArticulo : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdArticulo
		{
			get { return entityData.IdArticulo; }
			set
			{
				if (entityData.IdArticulo == value)
					return;

				OnColumnChanging(LineaTransporteColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		/// <summary>			
		///	DescripcionArticulo : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionArticulo
		{
			get { return entityData.DescripcionArticulo; }
			set
			{
				if (entityData.DescripcionArticulo == value)
					return;

				OnColumnChanging(LineaTransporteColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				entityData.DescripcionArticulo = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				OnPropertyChanged("DescripcionArticulo");
			}
		}
		
		/// <summary>			
		///	Unidades : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				// decimal == compares numeric value and ignores scale. Setting 2.50M over a stored
				// 2.5M therefore returns here and keeps the old scale, with no event raised.
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(LineaTransporteColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		
		/// <summary>			
		///	IdUnidadBase : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadBase
		{
			get { return entityData.IdUnidadBase; }
			set
			{
				if (entityData.IdUnidadBase == value)
					return;

				OnColumnChanging(LineaTransporteColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		
		/// <summary>			
		///	IdLote : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdLote
		{
			get { return entityData.IdLote; }
			set
			{
				if (entityData.IdLote == value)
					return;

				OnColumnChanging(LineaTransporteColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		
		/// <summary>			
		///	IdLoteDestino : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdLoteDestino
		{
			get { return entityData.IdLoteDestino; }
			set
			{
				if (entityData.IdLoteDestino == value)
					return;

				OnColumnChanging(LineaTransporteColumn.IdLoteDestino, entityData.IdLoteDestino);
				entityData.IdLoteDestino = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.IdLoteDestino, entityData.IdLoteDestino);
				OnPropertyChanged("IdLoteDestino");
			}
		}
		
		/// <summary>			
		///	Bultos : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable< int > Bultos
		{
			get { return entityData.Bultos; }
			set
			{
				// The lifted == on int? treats two nulls as equal and null against any number as
				// unequal. Setting null over null does nothing, while setting null over 4 raises
				// the events.
				if(entityData.Bultos == value)
					return;

				OnColumnChanging(LineaTransporteColumn.Bultos, entityData.Bultos);
				entityData.Bultos = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.Bultos, entityData.Bultos);
				OnPropertyChanged("Bultos");
			}
		}
		
		/// <summary>			
		///	ObservacionesLinea : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesLinea
		{
			get { return entityData.ObservacionesLinea; }
			set
			{
				if (entityData.ObservacionesLinea == value)
					return;

				OnColumnChanging(LineaTransporteColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				entityData.ObservacionesLinea = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}
		
		/// <summary>			
		///	Paletizado : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Paletizado
		{
			get { return entityData.Paletizado; }
			set
			{
				// Same guard, events and state rule as the other columns. A bool has no null case,
				// so only true and false switch the state.
				if (entityData.Paletizado == value)
					return;

				OnColumnChanging(LineaTransporteColumn.Paletizado, entityData.Paletizado);
				entityData.Paletizado = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.Paletizado, entityData.Paletizado);
				OnPropertyChanged("Paletizado");
			}
		}
		
		/// <summary>			
		///	UnidadesReal : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal UnidadesReal
		{
			get { return entityData.UnidadesReal; }
			set
			{
				if (entityData.UnidadesReal == value)
					return;

				OnColumnChanging(LineaTransporteColumn.UnidadesReal, entityData.UnidadesReal);
				entityData.UnidadesReal = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.UnidadesReal, entityData.UnidadesReal);
				OnPropertyChanged("UnidadesReal");
			}
		}
		
		/// <summary>			
		///	BultosReal : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable< int > BultosReal
		{
			get { return entityData.BultosReal; }
			set
			{
				if(entityData.BultosReal == value)
					return;

				OnColumnChanging(LineaTransporteColumn.BultosReal, entityData.BultosReal);
				entityData.BultosReal = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.BultosReal, entityData.BultosReal);
				OnPropertyChanged("BultosReal");
			}
		}
		
		/// <summary>			
		///	IdSysAlmacen : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable< int > IdSysAlmacen
		{
			get { return entityData.IdSysAlmacen; }
			set
			{
				if(entityData.IdSysAlmacen == value)
					return;

				OnColumnChanging(LineaTransporteColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
		
		/// <summary>			
		///	IdSysAlmacenDestino : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable< int > IdSysAlmacenDestino
		{
			get { return entityData.IdSysAlmacenDestino; }
			set
			{
				if(entityData.IdSysAlmacenDestino == value)
					return;

				OnColumnChanging(LineaTransporteColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				entityData.IdSysAlmacenDestino = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				OnPropertyChanged("IdSysAlmacenDestino");
			}
		}
		
		/// <summary>			
		///	IdTipoControlCalidad : 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable< int > IdTipoControlCalidad
		{
			get { return entityData.IdTipoControlCalidad; }
			set
			{
				if(entityData.IdTipoControlCalidad == value)
					return;

				OnColumnChanging(LineaTransporteColumn.IdTipoControlCalidad, entityData.IdTipoControlCalidad);
				entityData.IdTipoControlCalidad = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaTransporteColumn.IdTipoControlCalidad, entityData.IdTipoControlCalidad);
				OnPropertyChanged("IdTipoControlCalidad");
			}
		}

		/// <summary>
		/// The related Source objects live inside entityData without events or state changes, so
		/// CancelEdit and CancelChanges swap them along with the column values. XmlIgnore keeps
		/// them out of XML serialization.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenDestinoSource
		{
			get { return entityData.IdSysAlmacenDestinoSource; }
			set { entityData.IdSysAlmacenDestinoSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoControlCalidad IdTipoControlCalidadSource
		{
			get { return entityData.IdTipoControlCalidadSource; }
			set { entityData.IdTipoControlCalidadSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Transporte IdTransporteSource
		{
			get { return entityData.IdTransporteSource; }
			set { entityData.IdTransporteSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		#endregion
		
		#region Validation
		
		/// <summary>
		/// Add Validation Rules
		/// </summary>
		protected override void AddValidationRules()
		{
			// Registers NotNull on IdTransporte, IdArticulo and IdUnidadBase, and maximum lengths
			// on the string columns, for example 20 characters for IdTransporte and 2048 for
			// ObservacionesLinea. IdArticulo and IdUnidadBase start as empty strings rather than
			// null.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTransporte", "Id Transporte"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTransporte", "Id Transporte", 20));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionArticulo", "Descripcion Articulo", 150));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLoteDestino", "Id Lote Destino", 30));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", 2048));
			// Runs after the built-in rules are added, so a static subscriber can add rules on top
			// of them for every instance. The null test avoids invoking an event that has no
			// subscribers.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}	
		#endregion
		
		#region Source Foreign Key Property	
		
		#endregion
		
		
		#region Table Meta Data

		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Gives the fixed name "LineaTransporte", the same prefix that EntityTrackingKey uses.
			get { return "LineaTransporte"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{
				// Returns a new array on every call, so a caller can change its copy without
				// affecting others. The order matches the order in which the properties are
				// declared.
				return new string[] 
				{
					"IdTransporte", "IdLineaTransporte", "IdArticulo", "DescripcionArticulo", "Unidades", "IdUnidadBase", "IdLote", "IdLoteDestino", "Bultos", "ObservacionesLinea", "Paletizado", "UnidadesReal", "BultosReal", "IdSysAlmacen", "IdSysAlmacenDestino", "IdTipoControlCalidad"
				};
			}
		}
		#endregion

		#region Implementation of IEditableObject

		#region Local Members

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;


		/// <summary>
		/// Raises nothing when SuppressEntityEvents is set. Copying the delegate into a local
		/// before the null test keeps a subscriber that unsubscribes between the test and the call
		/// from causing a null invocation.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;

				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		/// <summary>
		/// Only the first call in an edit takes the snapshot, and later calls are ignored until
		/// EndEdit or CancelEdit. The clone also copies the Source objects, so they are restored
		/// together with the values.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as LineaTransporteEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restores by swapping the whole data object, so the column values, EntityState and Source
		/// objects all revert at once. This bypasses the setters, so no ColumnChanged or
		/// PropertyChanged fires. A row that binding marked as new is also removed from its parent
		/// list.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((LineaTransporte)this);
				}
			}
		}

		/// <summary>
		/// Drops the backup and settles the state. A dirty row that binding marked as new becomes
		/// Added, and a dirty Unchanged row becomes Changed. bindingIsNew is cleared whether or not
		/// the row is dirty.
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
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		/// <summary>
		/// The setter casts with as, so assigning an object that is not a
		/// TList&lt;LineaTransporte&gt; stores null and detaches the entity from any list.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<LineaTransporte>; }
		}

		/// <summary>
		/// Called only from OnColumnChanged. It stays silent while events are suppressed, while an
		/// edit is open, and while there is no parent list.
		/// </summary>
		private void OnEntityChanged()
		{		
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as LineaTransporte);
			}
		}		

		#endregion

		#region Copy Methods

		/// <summary>
		/// Copy the current object to a new instance.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>An exact copy of the current object</returns>
		protected virtual LineaTransporte Copy(IDictionary existingCopies)
		{
			// existingCopies maps each original object to its copy across one copy operation, and
			// null starts a new Hashtable. Hashtable matches keys through the overridden Equals
			// and GetHashCode, so this line is looked up by value, not by reference.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			} 	
			LineaTransporte newLineaTransporte = new LineaTransporte();
			// Registers the new copy before the related objects are copied, so lookups made during
			// those copies can find it instead of copying this line again.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, newLineaTransporte);
			// Keeps ColumnChanging, ColumnChanged and the parent-list notification silent while
			// the setters below fill the copy.
			newLineaTransporte.SuppressEntityEvents = true;
			
			newLineaTransporte.IdTransporte = this.IdTransporte;
			newLineaTransporte.OriginalIdTransporte = this.OriginalIdTransporte;
			
			// IdLineaTransporte is copied here even though CreateLineaTransporte leaves it out, so
			// a Copy keeps the full key, which GetOriginalEntity does not.
			newLineaTransporte.IdLineaTransporte = this.IdLineaTransporte;
			
			newLineaTransporte.IdArticulo = this.IdArticulo;
			
			newLineaTransporte.DescripcionArticulo = this.DescripcionArticulo;
			
			newLineaTransporte.Unidades = this.Unidades;
			
			newLineaTransporte.IdUnidadBase = this.IdUnidadBase;
			
			newLineaTransporte.IdLote = this.IdLote;
			
			newLineaTransporte.IdLoteDestino = this.IdLoteDestino;
			
			newLineaTransporte.Bultos = this.Bultos;
			
			newLineaTransporte.ObservacionesLinea = this.ObservacionesLinea;
			
			newLineaTransporte.Paletizado = this.Paletizado;
			
			newLineaTransporte.UnidadesReal = this.UnidadesReal;
			
			newLineaTransporte.BultosReal = this.BultosReal;
			
			newLineaTransporte.IdSysAlmacen = this.IdSysAlmacen;
			
			newLineaTransporte.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
			
			newLineaTransporte.IdTipoControlCalidad = this.IdTipoControlCalidad;
			
			
			// Copy child property if necessary
			if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
			{
				newLineaTransporte.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			}
			else
			{
				newLineaTransporte.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			}
			// Copy child property if necessary
			if (this.IdSysAlmacenDestinoSource != null && existingCopies.Contains(this.IdSysAlmacenDestinoSource))
			{
				newLineaTransporte.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
			}
			else
			{
				newLineaTransporte.IdSysAlmacenDestinoSource = MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;
			}
			// Copy child property if necessary
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
			{
				newLineaTransporte.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			}
			else
			{
				newLineaTransporte.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			}
			// Copy child property if necessary
			if (this.IdTipoControlCalidadSource != null && existingCopies.Contains(this.IdTipoControlCalidadSource))
			{
				newLineaTransporte.IdTipoControlCalidadSource = existingCopies[this.IdTipoControlCalidadSource] as TipoControlCalidad;
			}
			else
			{
				newLineaTransporte.IdTipoControlCalidadSource = MakeCopyOf(this.IdTipoControlCalidadSource, existingCopies) as TipoControlCalidad;
			}
			// Copy child property if necessary
			if (this.IdTransporteSource != null && existingCopies.Contains(this.IdTransporteSource))
			{
				newLineaTransporte.IdTransporteSource = existingCopies[this.IdTransporteSource] as Transporte;
			}
			else
			{
				newLineaTransporte.IdTransporteSource = MakeCopyOf(this.IdTransporteSource, existingCopies) as Transporte;
			}
			// Copy child property if necessary
			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
			{
				newLineaTransporte.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			}
			else
			{
				newLineaTransporte.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			}
			
			// Copy custom fields info
			foreach (DictionaryEntry entry in this.CustomFields)
			{
				newLineaTransporte.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}
			
			// The state is copied last because the new copy is Added after the setters run. A
			// Changed original therefore yields a Changed copy. _originalData is not copied, so
			// the copy reports every column as changed until its own AcceptChanges.
			newLineaTransporte.EntityState = this.EntityState;
			newLineaTransporte.SuppressEntityEvents = false;

			
			return newLineaTransporte;
		}

		/// <summary>
		/// Copy the current object to a new instance.
		/// </summary>
		/// <returns>An exact copy of the current object</returns>
		public virtual LineaTransporte Copy()
		{
			// Starts from a null dictionary, so each call copies a separate related-object graph.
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
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Get a copy of some object.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes straight through. Any object that is not ICloneable makes this method
			// throw NotSupportedException, which is how entityData.Clone fails on such a Source
			// object.
			if (x == null) return null;

			ICloneable copyOfX = x as ICloneable;
			if (copyOfX != null)
			{
				return copyOfX.Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Get a copy of some object.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
  			
			// ICloneableEx is tried first because it receives the shared dictionary, so objects
			// reached twice in one graph are copied once. Plain ICloneable loses that sharing.
			ICloneableEx cloneableEx = x as ICloneableEx;
			if(cloneableEx != null) 
			{
				return cloneableEx.Clone(existingCopies);
			}
			
			ICloneable copyOfX = x as ICloneable;
			if (copyOfX != null) 
			{
				return copyOfX.Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Deep Copy using Xml Serialization.
		/// </summary>
		/// <returns></returns>
		public virtual LineaTransporte DeepCopy()
		{
			return EntityHelper.Clone<LineaTransporte>(this as LineaTransporte);
		}

		#endregion

        #region AcceptChanges / CancelChanges

        public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();

			entityData = null;

			if (_originalData != null)
			{
				// The snapshot is cloned rather than assigned, so later edits cannot change
				// _originalData. With no snapshot, the entity resets to default values in the
				// Added state.
				entityData = _originalData.Clone() as LineaTransporteEntityData;
			}
			else
			{
				entityData = new LineaTransporteEntityData();
			}
		}

		/// <summary>
		/// Call this method to update the internal OriginalData property with the current values.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first. After that the snapshot is cloned from the current values,
			// so later edits to entityData leave it untouched.
			base.AcceptChanges();

			_originalData = null;
			_originalData = entityData.Clone() as LineaTransporteEntityData;
		}
		#endregion
		
		#region Methods
		
		/// <summary>
        /// Determines whether the value of the given column differs from its original value.
        /// </summary>
		/// <returns></returns>
		public bool IsPropertyChanged(LineaTransporteColumn column)
		{
			// _originalData is null until the first AcceptChanges, and until then the entity
			// counts as changed.
			if (_originalData == null)
				return true;
			// Compares the live value with the snapshot, not with EntityState. An unknown column
			// value falls to the default branch and returns false.
			switch (column)
			{
				case LineaTransporteColumn.IdTransporte:
					return entityData.IdTransporte != _originalData.IdTransporte;
				case LineaTransporteColumn.IdLineaTransporte:
					return entityData.IdLineaTransporte != _originalData.IdLineaTransporte;
				case LineaTransporteColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case LineaTransporteColumn.DescripcionArticulo:
					return entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
				case LineaTransporteColumn.Unidades:
					return entityData.Unidades != _originalData.Unidades;
				case LineaTransporteColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case LineaTransporteColumn.IdLote:
					return entityData.IdLote != _originalData.IdLote;
				case LineaTransporteColumn.IdLoteDestino:
					return entityData.IdLoteDestino != _originalData.IdLoteDestino;
				case LineaTransporteColumn.Bultos:
					return entityData.Bultos != _originalData.Bultos;
				case LineaTransporteColumn.ObservacionesLinea:
					return entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
				case LineaTransporteColumn.Paletizado:
					return entityData.Paletizado != _originalData.Paletizado;
				case LineaTransporteColumn.UnidadesReal:
					return entityData.UnidadesReal != _originalData.UnidadesReal;
				case LineaTransporteColumn.BultosReal:
					return entityData.BultosReal != _originalData.BultosReal;
				case LineaTransporteColumn.IdSysAlmacen:
					return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				case LineaTransporteColumn.IdSysAlmacenDestino:
					return entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino;
				case LineaTransporteColumn.IdTipoControlCalidad:
					return entityData.IdTipoControlCalidad != _originalData.IdTipoControlCalidad;
				default:
					return false;
			}
		}

        /// <summary>
        /// Call this method to determine if any domain object properites are Dirty / Changed.
		/// This will not call IEditableObject.EndEdit.
        /// </summary>
		/// <returns>True if any of the properties has changed.</returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed when AcceptChanges has
			// never been called. Every line still runs once result is true, because ||
			// short-circuits only the comparison.
			bool result = false;
			// Like IsPropertyChanged, this compares values, not state. If Unidades goes from 5 to
			// 7 and back to 5, EntityState stays Changed but this method returns false.
			if (_originalData == null)
				return true;
			result = result || entityData.IdTransporte != _originalData.IdTransporte;
			result = result || entityData.IdLineaTransporte != _originalData.IdLineaTransporte;
			result = result || entityData.IdArticulo != _originalData.IdArticulo;
			result = result || entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
			result = result || entityData.Unidades != _originalData.Unidades;
			result = result || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			result = result || entityData.IdLote != _originalData.IdLote;
			result = result || entityData.IdLoteDestino != _originalData.IdLoteDestino;
			result = result || entityData.Bultos != _originalData.Bultos;
			result = result || entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
			result = result || entityData.Paletizado != _originalData.Paletizado;
			result = result || entityData.UnidadesReal != _originalData.UnidadesReal;
			result = result || entityData.BultosReal != _originalData.BultosReal;
			result = result || entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
			result = result || entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino;
			result = result || entityData.IdTipoControlCalidad != _originalData.IdTipoControlCalidad;
			return result;
		}

		/// <summary>
		/// Create a non dirty instance that represents the the original state of
		/// this LineaTransporte instance.
		/// </summary>
		/// <returns></returns>
		public LineaTransporte GetOriginalEntity()
		{
			// The snapshot is rebuilt through CreateLineaTransporte. The result therefore has
			// IdLineaTransporte 0, state Added, and no Source objects or OriginalIdTransporte.
			// Without a snapshot, it falls back to Clone of the current values.
			if(_originalData != null)
				return LineaTransporteBase.CreateLineaTransporte(_originalData.IdTransporte, _originalData.IdArticulo, _originalData.DescripcionArticulo, _originalData.Unidades, _originalData.IdUnidadBase, _originalData.IdLote, _originalData.IdLoteDestino, _originalData.Bultos, _originalData.ObservacionesLinea, _originalData.Paletizado, _originalData.UnidadesReal, _originalData.BultosReal, _originalData.IdSysAlmacen, _originalData.IdSysAlmacenDestino, _originalData.IdTipoControlCalidad); 
			else
				return this.Clone() as LineaTransporte; 
		}

		/// <summary>		
		/// Compares Object Values for Equality
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			// Accepts any LineaTransporteBase subclass and rejects null and DBNull.Value. It then
			// compares column values, so two separate instances with the same sixteen values are
			// equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is LineaTransporteBase)
				return LineaTransporteBase.ValueEquals(this, (LineaTransporteBase)Object1);
			else
				return false;
		}
		
		
		/// <summary>
		/// Generates a unique Hashcode based on the Values of the Object Properties.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Combines the columns with XOR, so equal contributions cancel each other. If Bultos
			// and BultosReal are both 3, both hash the string "3" and together add 0. An entity
			// used as a Hashtable key must not be edited, because any column change moves its
			// hash.
			int hashcode = 0;
			
			// A null IdArticulo, IdUnidadBase or IdTransporte hashes like an empty string.
			hashcode ^= ((this.IdTransporte == null) ? string.Empty : this.IdTransporte).GetHashCode();
			
			hashcode ^= this.IdLineaTransporte.GetHashCode();
			
			hashcode ^= (this.IdArticulo == null ? string.Empty.GetHashCode() : this.IdArticulo.ToString().GetHashCode());
			
			hashcode ^= this.DescripcionArticulo == null ? string.Empty.GetHashCode() : this.DescripcionArticulo.ToString().GetHashCode();
			
			hashcode ^= this.Unidades.GetHashCode();
			
			hashcode ^= (this.IdUnidadBase == null ? string.Empty.GetHashCode() : this.IdUnidadBase.ToString().GetHashCode());
			
			hashcode ^= this.IdLote == null ? string.Empty.GetHashCode() : this.IdLote.ToString().GetHashCode();
			
			hashcode ^= this.IdLoteDestino == null ? string.Empty.GetHashCode() : this.IdLoteDestino.ToString().GetHashCode();
			
			hashcode ^= !this.Bultos.HasValue ? string.Empty.GetHashCode() : this.Bultos.ToString().GetHashCode();
			
			hashcode ^= this.ObservacionesLinea == null ? string.Empty.GetHashCode() : this.ObservacionesLinea.ToString().GetHashCode();
			
			hashcode ^= this.Paletizado.GetHashCode();
			
			hashcode ^= this.UnidadesReal.GetHashCode();
			
			hashcode ^= !this.BultosReal.HasValue ? string.Empty.GetHashCode() : this.BultosReal.ToString().GetHashCode();
			
			hashcode ^= !this.IdSysAlmacen.HasValue ? string.Empty.GetHashCode() : this.IdSysAlmacen.ToString().GetHashCode();
			
			hashcode ^= !this.IdSysAlmacenDestino.HasValue ? string.Empty.GetHashCode() : this.IdSysAlmacenDestino.ToString().GetHashCode();
			
			hashcode ^= !this.IdTipoControlCalidad.HasValue ? string.Empty.GetHashCode() : this.IdTipoControlCalidad.ToString().GetHashCode();
			return hashcode;
		}

		
		/// <summary>
		/// Compares a LineaTransporte object against the current object.
		/// </summary>
		/// <param name="toObject">To LineaTransporte object.</param>
		/// <returns></returns>
		public virtual bool Equals(LineaTransporteBase toObject)
		{
			// Null gives false here, while the static ValueEquals treats two nulls as equal.
			if (toObject == null)
			{
				return false;
			}
			
			return LineaTransporteBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the Values of two LineaTransporte objects.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		#endregion

		#region Value Comparison
		public static bool ValueEquals(LineaTransporteBase Object1, LineaTransporteBase Object2)
		{
			// Both null gives true, and exactly one null gives false. After that every column is
			// checked with no early exit. OriginalIdTransporte, EntityState and the Source objects
			// are not compared, so a Changed and an Unchanged entity with the same values are
			// equal.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;

			bool equalsResult = true;

			if (Object1.IdTransporte != Object2.IdTransporte) equalsResult = false;

			if (Object1.IdLineaTransporte != Object2.IdLineaTransporte) equalsResult = false;

			if (Object1.IdArticulo != Object2.IdArticulo) equalsResult = false;

			if (Object1.DescripcionArticulo != null && Object2.DescripcionArticulo != null)
			{
				if (Object1.DescripcionArticulo != Object2.DescripcionArticulo) equalsResult = false;
			}
			else if (Object1.DescripcionArticulo == null ^ Object2.DescripcionArticulo == null)
			{		
						equalsResult = false;
			}

			if (Object1.Unidades != Object2.Unidades) equalsResult = false;

			if (Object1.IdUnidadBase != Object2.IdUnidadBase) equalsResult = false;

			if (Object1.IdLote != null && Object2.IdLote != null)
			{
				if (Object1.IdLote != Object2.IdLote) equalsResult = false;
			}
			else if (Object1.IdLote == null ^ Object2.IdLote == null)
			{		
						equalsResult = false;
			}

			if (Object1.IdLoteDestino != null && Object2.IdLoteDestino != null)
			{
				if (Object1.IdLoteDestino != Object2.IdLoteDestino) equalsResult = false;
			}
			else if (Object1.IdLoteDestino == null ^ Object2.IdLoteDestino == null)
			{		
						equalsResult = false;
			}

			// Both present compares the numbers. Exactly one null makes them unequal, and both
			// null leaves the result unchanged. So null against null counts as equal, while null
			// against 0 does not.
			if (Object1.Bultos.HasValue && Object2.Bultos.HasValue)
			{
				if (Object1.Bultos.Value != Object2.Bultos.Value) equalsResult = false;
			}
			else if (!Object1.Bultos.HasValue ^ !Object2.Bultos.HasValue)
			{		
						equalsResult = false;
			}

			if (Object1.ObservacionesLinea != null && Object2.ObservacionesLinea != null)
			{
				if (Object1.ObservacionesLinea != Object2.ObservacionesLinea) equalsResult = false;
			}
			else if (Object1.ObservacionesLinea == null ^ Object2.ObservacionesLinea == null)
			{		
						equalsResult = false;
			}

			if (Object1.Paletizado != Object2.Paletizado) equalsResult = false;

			if (Object1.UnidadesReal != Object2.UnidadesReal) equalsResult = false;

			if (Object1.BultosReal.HasValue && Object2.BultosReal.HasValue)
			{
				if (Object1.BultosReal.Value != Object2.BultosReal.Value) equalsResult = false;
			}
			else if (!Object1.BultosReal.HasValue ^ !Object2.BultosReal.HasValue)
			{		
						equalsResult = false;
			}

			if (Object1.IdSysAlmacen.HasValue && Object2.IdSysAlmacen.HasValue)
			{
				if (Object1.IdSysAlmacen.Value != Object2.IdSysAlmacen.Value) equalsResult = false;
			}
			else if (!Object1.IdSysAlmacen.HasValue ^ !Object2.IdSysAlmacen.HasValue)
			{		
						equalsResult = false;
			}

			if (Object1.IdSysAlmacenDestino.HasValue && Object2.IdSysAlmacenDestino.HasValue)
			{
				if (Object1.IdSysAlmacenDestino.Value != Object2.IdSysAlmacenDestino.Value) equalsResult = false;
			}
			else if (!Object1.IdSysAlmacenDestino.HasValue ^ !Object2.IdSysAlmacenDestino.HasValue)
			{		
						equalsResult = false;
			}

			if (Object1.IdTipoControlCalidad.HasValue && Object2.IdTipoControlCalidad.HasValue)
			{
				if (Object1.IdTipoControlCalidad.Value != Object2.IdTipoControlCalidad.Value) equalsResult = false;
			}
			else if (!Object1.IdTipoControlCalidad.HasValue ^ !Object2.IdTipoControlCalidad.HasValue)
			{		
						equalsResult = false;
			}

			return equalsResult;
		}
		#endregion
		
		#region IComparable Members
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			// Always throws NotSupportedException, so sorting these entities with the default
			// comparer fails. Callers need to supply their own comparer.
			throw new NotSupportedException();
		}
		
		#endregion
		
		#region IComponent Members

		/// <summary>
		/// Only stored and returned for IComponent. Nothing else in this class reads it.
		/// </summary>
		ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the <see cref="IComponent" />.
		/// </summary>
		/// <value></value>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// The field: target keeps subscribers out of binary serialization. It is raised only from
		/// Dispose(true).
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		#endregion
		
		#region IDisposable Members
		
		/// <summary>	
		/// Releases allocated resources.
		/// </summary>
		/// <remarks>
		///	Please make sure to call Dispose() when you are finished using the LineaTransporteClass.
		/// </remarks>
		public virtual void Dispose()
		{
			// Detaches from the parent list first, so any later column change no longer notifies
			// that list. SuppressFinalize is called even though this class declares no finalizer.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>	
		/// Releases allocated resources.
		/// </summary>		
		/// <param name="disposing">
		/// <c>True</c> to release both managed and unmanaged resources; <c>False</c> to release only unmanaged resources.
		/// </param>	
		/// <remarks>
		///	Please make sure to call Dispose() when you are finished using the LineaTransporteClass.
		///	The Dispose() method leaves the LineaTransporteClass in an unusable state.
		///	After calling Dispose(), you must release all references to the LineaTransporteClass so the
		///	garbage collector can reclaim the memory that the LineaTransporteClass was occupying.
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			// The only managed work is raising Disposed. The entity data and the Source objects
			// are left in place.
			if (disposing)
			{
				// Release Managed Resources
				if (this.Disposed != null)
				{
					Disposed(this, System.EventArgs.Empty);
				}
			}
			
			// Nothing to release...
		}
		
		#endregion
		#region EntityId Property

		LineaTransporteKey _entityId;

		[XmlIgnore]
		public virtual LineaTransporteKey EntityId
		{
			get 
			{ 
 		   		// Creates the key on first read and passes this entity to it. IdTransporte and
 		   		// IdLineaTransporte keep the key updated afterwards.
 		   		if (this._entityId == null)
				{
					this._entityId = new LineaTransporteKey(this);
				}
				
				return _entityId;				
			}

			set
			{
				if (value != null)
				{
					// Links an assigned key back to this entity. Assigning null clears the key, so
					// the next read builds a fresh one from this entity.
					value.Entity = this;
				}

				this._entityId = value;
			}
		}

		#endregion	
		
		#region EntityState

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives inside entityData, so it is swapped, cloned and restored along with
			// the column values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		#endregion

		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// With IdTransporte "T1" and IdLineaTransporte 3, the result is
				// "LineaTransporte|T1|3". IdTransporte must be non-null at the first read, because
				// ToString is called on it. The value is cached afterwards.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaTransporte").Append("|").Append( this.IdTransporte.ToString() ).Append("|").Append( this.IdLineaTransporte.ToString() ).ToString();
				return entityTrackingKey;	
			}
			
			set
			{
			 	// Assigning null is ignored, so the key cannot be reset by assigning null, and the
			 	// cached value stays.
			 	if (value != null)
					entityTrackingKey = value;
			}
		}
		
		#endregion

		#region ToString Method
		
		/// <summary>
		/// Returns a text representation of the current instance.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Argument {16} is the newline and {17} is the runtime type name, which heads the
			// text. Null columns print as empty. The invariant culture makes decimals print with a
			// dot, for example 2.5.
			return string.Format(CultureInfo.InvariantCulture, "{17}{16}- IdTransporte: {0}{16}- IdLineaTransporte: {1}{16}- IdArticulo: {2}{16}- DescripcionArticulo: {3}{16}- Unidades: {4}{16}- IdUnidadBase: {5}{16}- IdLote: {6}{16}- IdLoteDestino: {7}{16}- Bultos: {8}{16}- ObservacionesLinea: {9}{16}- Paletizado: {10}{16}- UnidadesReal: {11}{16}- BultosReal: {12}{16}- IdSysAlmacen: {13}{16}- IdSysAlmacenDestino: {14}{16}- IdTipoControlCalidad: {15}{16}", 				this.IdTransporte, 				this.IdLineaTransporte, 				this.IdArticulo, 				this.DescripcionArticulo == null ? string.Empty : this.DescripcionArticulo.ToString(), 				this.Unidades, 				this.IdUnidadBase, 				this.IdLote == null ? string.Empty : this.IdLote.ToString(), 				this.IdLoteDestino == null ? string.Empty : this.IdLoteDestino.ToString(), 				!this.Bultos.HasValue ? string.Empty : this.Bultos.ToString(), 				this.ObservacionesLinea == null ? string.Empty : this.ObservacionesLinea.ToString(), 				this.Paletizado, 				this.UnidadesReal, 				!this.BultosReal.HasValue ? string.Empty : this.BultosReal.ToString(), 				!this.IdSysAlmacen.HasValue ? string.Empty : this.IdSysAlmacen.ToString(), 				!this.IdSysAlmacenDestino.HasValue ? string.Empty : this.IdSysAlmacenDestino.ToString(), 				!this.IdTipoControlCalidad.HasValue ? string.Empty : this.IdTipoControlCalidad.ToString(), 				Environment.NewLine, 				GetType());
		}
		
		#endregion
		
		#region OnColumnChanged, OnColumnChanging Methods
		#region OnColumnChanged

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(LineaTransporteColumn column)
		{
			// This overload passes null as the value, so handlers that read the value get null.
			this.OnColumnChanged(column, null);
		}
		#endregion
		
		#region OnColumnChanging
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(LineaTransporteColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		#endregion
		
		#region OnColumnChanging
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(LineaTransporteColumn column, object value)
		{
			// Raises nothing when events are suppressed, as during Copy. The handler goes into a
			// local before the null test so that a subscriber leaving in between cannot cause a
			// null invocation.
			if (!this.SuppressEntityEvents)
			{
				LineaTransporteEventHandler handler = this.ColumnChanging;
	
				if (handler != null)
				{
					handler(this, new LineaTransporteEventArgs(column, value));
				}
			}
		}
		#endregion
		
		#region OnColumnChanged
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(LineaTransporteColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				LineaTransporteEventHandler handler = this.ColumnChanged;
	
				if (handler != null)
				{
					handler(this, new LineaTransporteEventArgs(column, value));
				}
				// Inside the suppression check and after the ColumnChanged handlers, so the parent
				// list hears of the change only once handlers have run.
				OnEntityChanged();
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Gets the <see cref="LineaTransporteEntityData" /> object that represents the original data of this instance.
		/// </summary>
		[Browsable(false)]
		public LineaTransporteEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy. Changing its fields changes what
			// IsPropertyChanged, HasDataChanged and CancelChanges work from.
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance is based on a stored procedure or table.
		/// </summary>
		/// <value>
		/// 	<c>false</c> if this instance is stored procedure based; otherwise, <c>true</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this table-based entity.
			get { return false; }
		}

		#region LineaTransporteEntityData class
		/// <summary>
		/// This class is used to track the property values that have been changed in addition
		/// to their original values. It is used by the IEditableObject implementation
		/// to store temporary values in cases an edit is cancelled and original values
		/// need to be restored.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaTransporteEntityData : ICloneable, ICloneableEx
		{
	
			/// <summary>
			/// Starts as Added, so a new entity, and one reset by CancelChanges without a snapshot,
			/// counts as a row that has not yet been stored.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public string IdTransporte;
			
			public string OriginalIdTransporte;
			
			public long IdLineaTransporte;
			
			/// <summary>
			/// IdArticulo and IdUnidadBase default to empty strings. IdTransporte and the optional
			/// columns default to null, and the numeric columns default to zero.
			/// </summary>
			public string IdArticulo = String.Empty;
			
			public string DescripcionArticulo = null;
			
			public decimal Unidades = 0.0M;
			
			public string IdUnidadBase = String.Empty;
			
			public string IdLote = null;
			
			public string IdLoteDestino = null;
			
			public System.Nullable< int > Bultos = null;
			
			public string ObservacionesLinea = null;
			
			public bool Paletizado = false;
			
			public decimal UnidadesReal = 0.0M;
			
			public System.Nullable< int > BultosReal = null;
			
			public System.Nullable< int > IdSysAlmacen = null;
			
			public System.Nullable< int > IdSysAlmacenDestino = null;
			
			public System.Nullable< int > IdTipoControlCalidad = null;

			
			Almacen _idSysAlmacenSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return this._idSysAlmacenSource; }
				set { this._idSysAlmacenSource = value; }
			}
			
			Almacen _idSysAlmacenDestinoSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenDestinoSource
			{
				get { return this._idSysAlmacenDestinoSource; }
				set { this._idSysAlmacenDestinoSource = value; }
			}
			
			Articulos _idArticuloSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return this._idArticuloSource; }
				set { this._idArticuloSource = value; }
			}
			
			TipoControlCalidad _idTipoControlCalidadSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoControlCalidad IdTipoControlCalidadSource
			{
				get { return this._idTipoControlCalidadSource; }
				set { this._idTipoControlCalidadSource = value; }
			}
			
			Transporte _idTransporteSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Transporte IdTransporteSource
			{
				get { return this._idTransporteSource; }
				set { this._idTransporteSource = value; }
			}
			
			Unidades _idUnidadBaseSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return this._idUnidadBaseSource; }
				set { this._idUnidadBaseSource = value; }
			}
			#region ICloneable Members

			/// <summary>
			/// Copies the value fields one by one. Each non-null Source object is copied on its own
			/// through MakeCopyOf with no shared dictionary, so an object reached twice is copied
			/// twice, and a Source that is not ICloneable makes this throw NotSupportedException.
			/// </summary>
			public object Clone()
			{
				LineaTransporteBase.LineaTransporteEntityData _tmp = new LineaTransporteBase.LineaTransporteEntityData();

				_tmp.IdTransporte = this.IdTransporte;

				_tmp.OriginalIdTransporte = this.OriginalIdTransporte;

				_tmp.IdLineaTransporte = this.IdLineaTransporte;

				_tmp.IdArticulo = this.IdArticulo;

				_tmp.DescripcionArticulo = this.DescripcionArticulo;

				_tmp.Unidades = this.Unidades;

			  _tmp.IdUnidadBase = this.IdUnidadBase;

				_tmp.IdLote = this.IdLote;

				_tmp.IdLoteDestino = this.IdLoteDestino;

				_tmp.Bultos = this.Bultos;

				_tmp.ObservacionesLinea = this.ObservacionesLinea;

				_tmp.Paletizado = this.Paletizado;

				_tmp.UnidadesReal = this.UnidadesReal;

				_tmp.BultosReal = this.BultosReal;

				_tmp.IdSysAlmacen = this.IdSysAlmacen;

				_tmp.IdSysAlmacenDestino = this.IdSysAlmacenDestino;

				_tmp.IdTipoControlCalidad = this.IdTipoControlCalidad;


				if (this.IdSysAlmacenSource != null)
					_tmp.IdSysAlmacenSource = LineaTransporte.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				
				if (this.IdSysAlmacenDestinoSource != null)
					_tmp.IdSysAlmacenDestinoSource = LineaTransporte.MakeCopyOf(this.IdSysAlmacenDestinoSource) as Almacen;
			
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = LineaTransporte.MakeCopyOf(this.IdArticuloSource) as Articulos;
				
				if (this.IdTipoControlCalidadSource != null)
					_tmp.IdTipoControlCalidadSource = LineaTransporte.MakeCopyOf(this.IdTipoControlCalidadSource) as TipoControlCalidad;
				
				if (this.IdTransporteSource != null)
					_tmp.IdTransporteSource = LineaTransporte.MakeCopyOf(this.IdTransporteSource) as Transporte;
				
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = LineaTransporte.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				
				// The state travels with the snapshot, which is why CancelEdit and CancelChanges
				// also restore EntityState.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// Same field copy as Clone(), but it reuses copies from existingCopies, and null
				// starts an empty Hashtable. This data object does not add itself to the
				// dictionary.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				LineaTransporteBase.LineaTransporteEntityData _tmp = new LineaTransporteBase.LineaTransporteEntityData();

				_tmp.IdTransporte = this.IdTransporte;

				_tmp.OriginalIdTransporte = this.OriginalIdTransporte;

				_tmp.IdLineaTransporte = this.IdLineaTransporte;

				_tmp.IdArticulo = this.IdArticulo;

				_tmp.DescripcionArticulo = this.DescripcionArticulo;

				_tmp.Unidades = this.Unidades;

			  _tmp.IdUnidadBase = this.IdUnidadBase;

				_tmp.IdLote = this.IdLote;

				_tmp.IdLoteDestino = this.IdLoteDestino;

				_tmp.Bultos = this.Bultos;

				_tmp.ObservacionesLinea = this.ObservacionesLinea;

				_tmp.Paletizado = this.Paletizado;

				_tmp.UnidadesReal = this.UnidadesReal;

				_tmp.BultosReal = this.BultosReal;

				_tmp.IdSysAlmacen = this.IdSysAlmacen;

				_tmp.IdSysAlmacenDestino = this.IdSysAlmacenDestino;

				_tmp.IdTipoControlCalidad = this.IdTipoControlCalidad;


				if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					_tmp.IdSysAlmacenSource = LineaTransporteBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				
				if (this.IdSysAlmacenDestinoSource != null && existingCopies.Contains(this.IdSysAlmacenDestinoSource))
					_tmp.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
				else
					_tmp.IdSysAlmacenDestinoSource = LineaTransporteBase.MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;
			
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					_tmp.IdArticuloSource = LineaTransporteBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				
				if (this.IdTipoControlCalidadSource != null && existingCopies.Contains(this.IdTipoControlCalidadSource))
					_tmp.IdTipoControlCalidadSource = existingCopies[this.IdTipoControlCalidadSource] as TipoControlCalidad;
				else
					_tmp.IdTipoControlCalidadSource = LineaTransporteBase.MakeCopyOf(this.IdTipoControlCalidadSource, existingCopies) as TipoControlCalidad;
				
				if (this.IdTransporteSource != null && existingCopies.Contains(this.IdTransporteSource))
					_tmp.IdTransporteSource = existingCopies[this.IdTransporteSource] as Transporte;
				else
					_tmp.IdTransporteSource = LineaTransporteBase.MakeCopyOf(this.IdTransporteSource, existingCopies) as Transporte;
				
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					_tmp.IdUnidadBaseSource = LineaTransporteBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				

				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}

			#endregion ICloneable Members
			
			/// <summary>
			/// Gets or sets the entity state.
			/// </summary>
			/// <value>The state of the entity.</value>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				// Backing store for the owning entity's EntityState property. It changes only
				// through this setter or through Clone.
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

		}
		
		#endregion

	}
}

#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Globalization;

using SqlTypes = System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		The base class for the <see cref="LineaFormula"/> business entity.	
	///		<para>The <see cref="LineaFormulaEntityData"/> class defines
	///		a public memento class that can be used to set the entity's values and provide instance pooling.</para>
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class LineaFormulaBase : EntityBase, ILineaFormula, IEntityId<LineaFormulaKey>
	{
		#region Variable Declarations

		private LineaFormulaEntityData entityData;

		/// <summary>
		/// Holds a copy of the current entity data, before it has been updated.
		/// </summary>
		private LineaFormulaEntityData _originalData;

		// this "backup" is used to store the entity data during BeginEdit/CancelEdit/EndEdit
		private LineaFormulaEntityData backupData;

		private string entityTrackingKey;
		#region Parent

		[NonSerialized]
		private TList<LineaFormula> parentCollection;

		#endregion

		private bool inTxn = false;

		#endregion

		#region Public Events

		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion

		#region Column Changed Events

		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		[field:NonSerialized]
		public event LineaFormulaEventHandler ColumnChanging;
		/// <summary>
		/// Occurs when a property value has been changed.
		/// </summary>
		[field:NonSerialized]
		public event LineaFormulaEventHandler ColumnChanged;
		#endregion	
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="LineaFormulaBase"/> class.
		/// </summary>
		public LineaFormulaBase()
		{
			this.entityData = new LineaFormulaEntityData();
			this.backupData = null;
		}		

		/// <summary>
		///		Initializes a new instance of the <see cref="LineaFormulaBase"/> class.
		/// </summary>
		/// <param name="_idLineaFormula"></param>
		/// <param name="_idSysFormula"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_idLote"></param>
		/// <param name="_unidades"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_observacionesLinea"></param>
		/// <param name="_tipoArticuloFormula"></param>
		/// <param name="_idSysFormulaArticulo"></param>
		/// <param name="_anotaciones"></param>
		/// <param name="_idOperacion"></param>
		/// <param name="_unidadesAgrupacion"></param>
		/// <param name="_unidadesPorAgrupacion"></param>
		/// <param name="_tipoConsumo"></param>
		/// <param name="_idLineaOperacionFormula"></param>
		/// <param name="_idFormula"></param>
		/// <param name="_idFormulaArticulo"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_orden"></param>
		/// <param name="_idFamilia"></param>
		/// <param name="_idSubFamilia"></param>
		/// <param name="_listaCategoriasArticulo"></param>
		public LineaFormulaBase(long _idLineaFormula, long _idSysFormula, string _idArticulo, string _idLote, decimal _unidades, string _idUnidadBase, string _observacionesLinea, int _tipoArticuloFormula, long? _idSysFormulaArticulo, string _anotaciones, int? _idOperacion, decimal _unidadesAgrupacion, decimal _unidadesPorAgrupacion, int _tipoConsumo, long? _idLineaOperacionFormula, string _idFormula, string _idFormulaArticulo, int? _idSysAlmacen, int _orden, string _idFamilia, string _idSubFamilia, string _listaCategoriasArticulo)
		{
			this.entityData = new LineaFormulaEntityData();
			this.backupData = null;

			this.IdLineaFormula = _idLineaFormula;
			this.IdSysFormula = _idSysFormula;
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.ObservacionesLinea = _observacionesLinea;
			this.TipoArticuloFormula = _tipoArticuloFormula;
			this.IdSysFormulaArticulo = _idSysFormulaArticulo;
			this.Anotaciones = _anotaciones;
			this.IdOperacion = _idOperacion;
			this.UnidadesAgrupacion = _unidadesAgrupacion;
			this.UnidadesPorAgrupacion = _unidadesPorAgrupacion;
			this.TipoConsumo = _tipoConsumo;
			this.IdLineaOperacionFormula = _idLineaOperacionFormula;
			this.IdFormula = _idFormula;
			this.IdFormulaArticulo = _idFormulaArticulo;
			this.IdSysAlmacen = _idSysAlmacen;
			this.Orden = _orden;
			this.IdFamilia = _idFamilia;
			this.IdSubFamilia = _idSubFamilia;
			this.ListaCategoriasArticulo = _listaCategoriasArticulo;
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="LineaFormula"/> class.
		/// </summary>
		/// <remarks>Uses the <see cref="LineaFormulaEntityData"/> class as a Property Bag to hold values.</remarks>
		public static LineaFormula CreateLineaFormula(long _idLineaFormula, long _idSysFormula, string _idArticulo, string _idLote, decimal _unidades, string _idUnidadBase, string _observacionesLinea, int _tipoArticuloFormula, long? _idSysFormulaArticulo, string _anotaciones, int? _idOperacion, decimal _unidadesAgrupacion, decimal _unidadesPorAgrupacion, int _tipoConsumo, long? _idLineaOperacionFormula, string _idFormula, string _idFormulaArticulo, int? _idSysAlmacen, int _orden, string _idFamilia, string _idSubFamilia, string _listaCategoriasArticulo)
		{
			LineaFormula newInstance = new Obvobex.Altrix.Model.LineaFormula();
			newInstance.IdLineaFormula = _idLineaFormula;
			newInstance.IdSysFormula = _idSysFormula;
			newInstance.IdArticulo = _idArticulo;
			newInstance.IdLote = _idLote;
			newInstance.Unidades = _unidades;
			newInstance.IdUnidadBase = _idUnidadBase;
			newInstance.ObservacionesLinea = _observacionesLinea;
			newInstance.TipoArticuloFormula = _tipoArticuloFormula;
			newInstance.IdSysFormulaArticulo = _idSysFormulaArticulo;
			newInstance.Anotaciones = _anotaciones;
			newInstance.IdOperacion = _idOperacion;
			newInstance.UnidadesAgrupacion = _unidadesAgrupacion;
			newInstance.UnidadesPorAgrupacion = _unidadesPorAgrupacion;
			newInstance.TipoConsumo = _tipoConsumo;
			newInstance.IdLineaOperacionFormula = _idLineaOperacionFormula;
			newInstance.IdFormula = _idFormula;
			newInstance.IdFormulaArticulo = _idFormulaArticulo;
			newInstance.IdSysAlmacen = _idSysAlmacen;
			newInstance.Orden = _orden;
			newInstance.IdFamilia = _idFamilia;
			newInstance.IdSubFamilia = _idSubFamilia;
			newInstance.ListaCategoriasArticulo = _listaCategoriasArticulo;
			return newInstance;
		}


		#endregion

		#region Public Properties
		
		/// <summary>
		///		Gets or sets the IdLineaFormula property. 	
		/// </summary>
		/// <value>This type is "long".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long IdLineaFormula
		{
			get { return entityData.IdLineaFormula; }

			set
			{
				// Assigning an equal value is a no-op. No event fires and the state stays as it
				// is.
				if (entityData.IdLineaFormula == value )
				{
					return;
				}

				// Listeners get the value from before the change. The Changing handler runs before
				// the store and the Changed handler after it.
				OnColumnChanging(LineaFormulaColumn.IdLineaFormula, this.entityData.IdLineaFormula);

				this.entityData.IdLineaFormula = value;
				
				// The key object keeps its own copy of the primary key, so it is updated together
				// with the field.
				EntityId.IdLineaFormula = value;							
				
				// Only Unchanged moves to Changed, so Added and Deleted rows keep their state
				// through edits.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.IdLineaFormula, this.entityData.IdLineaFormula);
				// PropertyChanged goes out after ColumnChanged, so binding sees the new value
				// after the column listeners and the parent collection have run.
				OnPropertyChanged("IdLineaFormula");
			}
		}

		[Browsable(false)]
		public virtual long OriginalIdLineaFormula
		{
			get { return entityData.OriginalIdLineaFormula; }
			// This setter bypasses events and state tracking. It records the key that the row had
			// in storage.
			set { entityData.OriginalIdLineaFormula = value; }
		}

		/// <summary>
		///		Gets or sets the IdSysFormula property. 	
		/// </summary>
		/// <value>This type is "long".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long IdSysFormula
		{
			get { return entityData.IdSysFormula; }

			set
			{
				if (entityData.IdSysFormula == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.IdSysFormula, this.entityData.IdSysFormula);

				this.entityData.IdSysFormula = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.IdSysFormula, this.entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}

		/// <summary>
		///		Gets or sets the IdArticulo property. 	
		/// </summary>
		/// <value>This type is "string".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdArticulo
		{
			get { return entityData.IdArticulo; }

			set
			{
				if (entityData.IdArticulo == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.IdArticulo, this.entityData.IdArticulo);

				this.entityData.IdArticulo = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.IdArticulo, this.entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}

		/// <summary>
		///		Gets or sets the IdLote property. 	
		/// </summary>
		/// <value>This type is "string".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdLote
		{
			get { return entityData.IdLote; }

			set
			{
				if (entityData.IdLote == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.IdLote, this.entityData.IdLote);

				this.entityData.IdLote = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.IdLote, this.entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}

		/// <summary>
		///		Gets or sets the Unidades property. 	
		/// </summary>
		/// <value>This type is "decimal".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }

			set
			{
				if (entityData.Unidades == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.Unidades, this.entityData.Unidades);

				this.entityData.Unidades = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.Unidades, this.entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		/// <summary>
		///		Gets or sets the IdUnidadBase property. 	
		/// </summary>
		/// <value>This type is "string".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdUnidadBase
		{
			get { return entityData.IdUnidadBase; }

			set
			{
				if (entityData.IdUnidadBase == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.IdUnidadBase, this.entityData.IdUnidadBase);

				this.entityData.IdUnidadBase = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}

		/// <summary>
		///		Gets or sets the ObservacionesLinea property. 	
		/// </summary>
		/// <value>This type is "string".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string ObservacionesLinea
		{
			get { return entityData.ObservacionesLinea; }

			set
			{
				if (entityData.ObservacionesLinea == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.ObservacionesLinea, this.entityData.ObservacionesLinea);

				this.entityData.ObservacionesLinea = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.ObservacionesLinea, this.entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}

		/// <summary>
		///		Gets or sets the TipoArticuloFormula property. 	
		/// </summary>
		/// <value>This type is "int".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int TipoArticuloFormula
		{
			get { return entityData.TipoArticuloFormula; }

			set
			{
				if (entityData.TipoArticuloFormula == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.TipoArticuloFormula, this.entityData.TipoArticuloFormula);

				this.entityData.TipoArticuloFormula = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.TipoArticuloFormula, this.entityData.TipoArticuloFormula);
				OnPropertyChanged("TipoArticuloFormula");
			}
		}

		/// <summary>
		///		Gets or sets the IdSysFormulaArticulo property. 	
		/// </summary>
		/// <value>This type is "long".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdSysFormulaArticulo
		{
			get { return entityData.IdSysFormulaArticulo; }

			set
			{
				// Nullable values compare as equal when both are null, so clearing an already
				// empty field raises nothing.
				if (entityData.IdSysFormulaArticulo == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.IdSysFormulaArticulo, this.entityData.IdSysFormulaArticulo);

				this.entityData.IdSysFormulaArticulo = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.IdSysFormulaArticulo, this.entityData.IdSysFormulaArticulo);
				OnPropertyChanged("IdSysFormulaArticulo");
			}
		}

		/// <summary>
		///		Gets or sets the Anotaciones property. 	
		/// </summary>
		/// <value>This type is "string".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string Anotaciones
		{
			get { return entityData.Anotaciones; }

			set
			{
				if (entityData.Anotaciones == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.Anotaciones, this.entityData.Anotaciones);

				this.entityData.Anotaciones = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.Anotaciones, this.entityData.Anotaciones);
				OnPropertyChanged("Anotaciones");
			}
		}

		/// <summary>
		///		Gets or sets the IdOperacion property. 	
		/// </summary>
		/// <value>This type is "int".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int? IdOperacion
		{
			get { return entityData.IdOperacion; }

			set
			{
				if (entityData.IdOperacion == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.IdOperacion, this.entityData.IdOperacion);

				this.entityData.IdOperacion = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.IdOperacion, this.entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}

		/// <summary>
		///		Gets or sets the UnidadesAgrupacion property. 	
		/// </summary>
		/// <value>This type is "decimal".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal UnidadesAgrupacion
		{
			get { return entityData.UnidadesAgrupacion; }

			set
			{
				if (entityData.UnidadesAgrupacion == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.UnidadesAgrupacion, this.entityData.UnidadesAgrupacion);

				this.entityData.UnidadesAgrupacion = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.UnidadesAgrupacion, this.entityData.UnidadesAgrupacion);
				OnPropertyChanged("UnidadesAgrupacion");
			}
		}

		/// <summary>
		///		Gets or sets the UnidadesPorAgrupacion property. 	
		/// </summary>
		/// <value>This type is "decimal".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal UnidadesPorAgrupacion
		{
			get { return entityData.UnidadesPorAgrupacion; }

			set
			{
				if (entityData.UnidadesPorAgrupacion == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.UnidadesPorAgrupacion, this.entityData.UnidadesPorAgrupacion);

				this.entityData.UnidadesPorAgrupacion = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.UnidadesPorAgrupacion, this.entityData.UnidadesPorAgrupacion);
				OnPropertyChanged("UnidadesPorAgrupacion");
			}
		}

		/// <summary>
		///		Gets or sets the TipoConsumo property. 	
		/// </summary>
		/// <value>This type is "int".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int TipoConsumo
		{
			get { return entityData.TipoConsumo; }

			set
			{
				if (entityData.TipoConsumo == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.TipoConsumo, this.entityData.TipoConsumo);

				this.entityData.TipoConsumo = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.TipoConsumo, this.entityData.TipoConsumo);
				OnPropertyChanged("TipoConsumo");
			}
		}

		/// <summary>
		///		Gets or sets the IdLineaOperacionFormula property. 	
		/// </summary>
		/// <value>This type is "long".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdLineaOperacionFormula
		{
			get { return entityData.IdLineaOperacionFormula; }

			set
			{
				if (entityData.IdLineaOperacionFormula == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.IdLineaOperacionFormula, this.entityData.IdLineaOperacionFormula);

				this.entityData.IdLineaOperacionFormula = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.IdLineaOperacionFormula, this.entityData.IdLineaOperacionFormula);
				OnPropertyChanged("IdLineaOperacionFormula");
			}
		}

		/// <summary>
		///		Gets or sets the IdFormula property. 	
		/// </summary>
		/// <value>This type is "string".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdFormula
		{
			get { return entityData.IdFormula; }

			set
			{
				if (entityData.IdFormula == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.IdFormula, this.entityData.IdFormula);

				this.entityData.IdFormula = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.IdFormula, this.entityData.IdFormula);
				OnPropertyChanged("IdFormula");
			}
		}

		/// <summary>
		///		Gets or sets the IdFormulaArticulo property. 	
		/// </summary>
		/// <value>This type is "string".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdFormulaArticulo
		{
			get { return entityData.IdFormulaArticulo; }

			set
			{
				if (entityData.IdFormulaArticulo == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.IdFormulaArticulo, this.entityData.IdFormulaArticulo);

				this.entityData.IdFormulaArticulo = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.IdFormulaArticulo, this.entityData.IdFormulaArticulo);
				OnPropertyChanged("IdFormulaArticulo");
			}
		}

		/// <summary>
		///		Gets or sets the IdSysAlmacen property. 	
		/// </summary>
		/// <value>This type is "int".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int? IdSysAlmacen
		{
			get { return entityData.IdSysAlmacen; }

			set
			{
				if (entityData.IdSysAlmacen == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);

				this.entityData.IdSysAlmacen = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}

		/// <summary>
		///		Gets or sets the Orden property. 	
		/// </summary>
		/// <value>This type is "int".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int Orden
		{
			get { return entityData.Orden; }

			set
			{
				if (entityData.Orden == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.Orden, this.entityData.Orden);

				this.entityData.Orden = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.Orden, this.entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}

		/// <summary>
		///		Gets or sets the IdFamilia property. 	
		/// </summary>
		/// <value>This type is "string".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdFamilia
		{
			get { return entityData.IdFamilia; }

			set
			{
				if (entityData.IdFamilia == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.IdFamilia, this.entityData.IdFamilia);

				this.entityData.IdFamilia = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.IdFamilia, this.entityData.IdFamilia);
				OnPropertyChanged("IdFamilia");
			}
		}

		/// <summary>
		///		Gets or sets the IdSubFamilia property. 	
		/// </summary>
		/// <value>This type is "string".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdSubFamilia
		{
			get { return entityData.IdSubFamilia; }

			set
			{
				if (entityData.IdSubFamilia == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.IdSubFamilia, this.entityData.IdSubFamilia);

				this.entityData.IdSubFamilia = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.IdSubFamilia, this.entityData.IdSubFamilia);
				OnPropertyChanged("IdSubFamilia");
			}
		}

		/// <summary>
		///		Gets or sets the ListaCategoriasArticulo property. 	
		/// </summary>
		/// <value>This type is "string".</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string ListaCategoriasArticulo
		{
			get { return entityData.ListaCategoriasArticulo; }

			set
			{
				if (entityData.ListaCategoriasArticulo == value )
				{
					return;
				}

				OnColumnChanging(LineaFormulaColumn.ListaCategoriasArticulo, this.entityData.ListaCategoriasArticulo);

				this.entityData.ListaCategoriasArticulo = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaFormulaColumn.ListaCategoriasArticulo, this.entityData.ListaCategoriasArticulo);
				OnPropertyChanged("ListaCategoriasArticulo");
			}
		}

		/// <summary>
		///		Gets or sets the associated Almacen object.
		/// </summary>
		/// <remarks></remarks>
		[XmlIgnore]
		[Browsable(false), Bindable(false)] // no code gen
		public virtual Almacen IdSysAlmacenSource
		{
			// Setting a related object raises no event and does not change the state. The matching
			// id column is not updated.
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}
			
		/// <summary>
		///		Gets or sets the associated Articulos object.
		/// </summary>
		/// <remarks></remarks>
		[XmlIgnore]
		[Browsable(false), Bindable(false)] // no code gen
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
			
		/// <summary>
		///		Gets or sets the associated Familias object.
		/// </summary>
		/// <remarks></remarks>
		[XmlIgnore]
		[Browsable(false), Bindable(false)] // no code gen
		public virtual Familias IdFamiliaSource
		{
			get { return entityData.IdFamiliaSource; }
			set { entityData.IdFamiliaSource = value; }
		}
			
		/// <summary>
		///		Gets or sets the associated Formula object.
		/// </summary>
		/// <remarks></remarks>
		[XmlIgnore]
		[Browsable(false), Bindable(false)] // no code gen
		public virtual Formula IdSysFormulaSource
		{
			get { return entityData.IdSysFormulaSource; }
			set { entityData.IdSysFormulaSource = value; }
		}
			
		/// <summary>
		///		Gets or sets the associated Formula object.
		/// </summary>
		/// <remarks></remarks>
		[XmlIgnore]
		[Browsable(false), Bindable(false)] // no code gen
		public virtual Formula IdSysFormulaArticuloSource
		{
			get { return entityData.IdSysFormulaArticuloSource; }
			set { entityData.IdSysFormulaArticuloSource = value; }
		}
			
		/// <summary>
		///		Gets or sets the associated LineaOperacionFormula object.
		/// </summary>
		/// <remarks></remarks>
		[XmlIgnore]
		[Browsable(false), Bindable(false)] // no code gen
		public virtual LineaOperacionFormula IdLineaOperacionFormulaSource
		{
			get { return entityData.IdLineaOperacionFormulaSource; }
			set { entityData.IdLineaOperacionFormulaSource = value; }
		}
			
		/// <summary>
		///		Gets or sets the associated Operacion object.
		/// </summary>
		/// <remarks></remarks>
		[XmlIgnore]
		[Browsable(false), Bindable(false)] // no code gen
		public virtual Operacion IdOperacionSource
		{
			get { return entityData.IdOperacionSource; }
			set { entityData.IdOperacionSource = value; }
		}
			
		/// <summary>
		///		Gets or sets the associated Subfamilias object.
		/// </summary>
		/// <remarks></remarks>
		[XmlIgnore]
		[Browsable(false), Bindable(false)] // no code gen
		public virtual Subfamilias IdSubFamiliaSource
		{
			get { return entityData.IdSubFamiliaSource; }
			set { entityData.IdSubFamiliaSource = value; }
		}
			
		/// <summary>
		///		Gets or sets the associated Unidades object.
		/// </summary>
		/// <remarks></remarks>
		[XmlIgnore]
		[Browsable(false), Bindable(false)] // no code gen
		public virtual Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}

		/// <summary>
		///		Gets or sets the collection of ParametroLineaFormula objects related to this LineaFormula.
		/// </summary>
		/// <remarks>one-to-many</remarks>
		[Bindable(false)]
		public virtual TList<ParametroLineaFormula> ParametroLineaFormulaCollection
		{
			// Replacing the child collection raises no change event.
			get { return entityData.ParametroLineaFormulaCollection; }
			set { entityData.ParametroLineaFormulaCollection = value; }
		}
			
		/// <summary>
		///		A list of <see cref="ValidationRuleHandler"/> instances to add to the <see cref="EntityBase.ValidationRules"/>collection.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The maximum lengths are in characters. A 21-character IdArticulo fails validation.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdArticulo","Id Articulo",20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdLote","Id Lote",30));
			// IdUnidadBase is the only field marked required here. Its data field starts as an
			// empty string, not null.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase","Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUnidadBase","Id Unidad Base",10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObservacionesLinea","Observaciones Linea",2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Anotaciones","Anotaciones",255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdFormula","Id Formula",20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdFormulaArticulo","Id Formula Articulo",20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdFamilia","Id Familia",20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdSubFamilia","Id Sub Familia",20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ListaCategoriasArticulo","Lista Categorias Articulo",255));
			
			// The event is static, so a handler added once adds extra rules to every LineaFormula
			// built after that point.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		///		The name of the underlying database table.
		/// </summary>
		/// <remarks>Useful while debugging to see which entity is being referenced.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "LineaFormula"; }
		}
			
		/// <summary>
		///		The name of the columns that makeup the table
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{
				"IdLineaFormula",
				"IdSysFormula",
				"IdArticulo",
				"IdLote",
				"Unidades",
				"IdUnidadBase",
				"ObservacionesLinea",
				"TipoArticuloFormula",
				"IdSysFormulaArticulo",
				"Anotaciones",
				"IdOperacion",
				"UnidadesAgrupacion",
				"UnidadesPorAgrupacion",
				"TipoConsumo",
				"IdLineaOperacionFormula",
				"IdFormula",
				"IdFormulaArticulo",
				"IdSysAlmacen",
				"Orden",
				"IdFamilia",
				"IdSubFamilia",
				"ListaCategoriasArticulo"};
			}
		}
		#endregion
		
		#region Implementation of IEditableObject
		
		/// <summary>
		///		Occurs when the items cancel add new.
		/// </summary>
		[field:NonSerialized]	
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		///		Fires the CancelAddNew event for this instance.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				// The handler is copied to a local first, so a listener that unsubscribes between
				// the check and the call does not cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
					if ( handler != null ) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		void IEditableObject.BeginEdit()
		{
			// inTxn is the only guard, so BeginEdit, CancelEdit and EndEdit do not nest. One
			// CancelEdit undoes everything since the first BeginEdit.
			if (inTxn == false)
			{
				// Only the first BeginEdit takes a snapshot. Binding grids call BeginEdit many
				// times for one edit, and a later call must not overwrite the state from before
				// the edit began.
				backupData = this.entityData.Clone() as LineaFormulaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// Swapping in the backup restores every field and the entity state at once,
				// because the state lives inside the entity data rather than on this object.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that a binding list added and the user then abandoned is taken out of its
				// parent collection, so the list does not keep an empty line.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((LineaFormula)this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				// The state is only promoted when something changed. A row added through binding
				// becomes Added. An existing Unchanged row becomes Changed. Added and Deleted rows
				// keep their state.
				if(IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}	
				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit no
				// longer removes this row from its collection.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion



		#region Parent

		/// <summary>
		/// Gets or sets the parent collection that this entity belongs to. For internal use only.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set
			{
				// Any object that is not a TList<LineaFormula> is stored as null, which detaches
				// the line from change notification.
				this.parentCollection = value as TList<LineaFormula>;
			}
		}

		#endregion

		#region Convenience Method
		
		private void OnEntityChanged()
		{
			// While a binding edit is open the parent collection is not told about each column
			// change. Only the column events fire.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
					parentCollection.EntityChanged(this as LineaFormula);	
			}
		}
		#endregion

		#region Make Copy Methods
		

		/// <summary>
		///		Returns a deep copy of this instance.
		/// </summary>
		/// <remarks>Used by the Clone() method to provide an entity-specific copy mechanism.</remarks>
		/// <returns></returns>
		protected virtual LineaFormula Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			LineaFormula copy = new LineaFormula();				
			// The copy is registered before any related object is copied. A cycle that leads back
			// to this line then reuses this copy instead of recursing forever.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events are off while the copy is filled, so building it notifies no listener and no
			// parent collection.
			copy.SuppressEntityEvents = true;			
			copy.IdLineaFormula = this.IdLineaFormula;
			copy.OriginalIdLineaFormula = this.OriginalIdLineaFormula;
			copy.IdSysFormula = this.IdSysFormula;
			copy.IdArticulo = this.IdArticulo;
			copy.IdLote = this.IdLote;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.ObservacionesLinea = this.ObservacionesLinea;
			copy.TipoArticuloFormula = this.TipoArticuloFormula;
			copy.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
			copy.Anotaciones = this.Anotaciones;
			copy.IdOperacion = this.IdOperacion;
			copy.UnidadesAgrupacion = this.UnidadesAgrupacion;
			copy.UnidadesPorAgrupacion = this.UnidadesPorAgrupacion;
			copy.TipoConsumo = this.TipoConsumo;
			copy.IdLineaOperacionFormula = this.IdLineaOperacionFormula;
			copy.IdFormula = this.IdFormula;
			copy.IdFormulaArticulo = this.IdFormulaArticulo;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.Orden = this.Orden;
			copy.IdFamilia = this.IdFamilia;
			copy.IdSubFamilia = this.IdSubFamilia;
			copy.ListaCategoriasArticulo = this.ListaCategoriasArticulo;

			if (this.IdSysAlmacenSource != null)
			{
				// A related object that was already copied in this pass is shared, not copied
				// again. Two lines that point to the same object therefore point to one shared
				// copy.
				if (existingCopies.Contains(this.IdSysAlmacenSource))
				{
					copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				}
				else
				{
					copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				}
			}
			
			
			if (this.IdArticuloSource != null)
			{
				if (existingCopies.Contains(this.IdArticuloSource))
				{
					copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				}
				else
				{
					copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				}
			}
			
			
			if (this.IdFamiliaSource != null)
			{
				if (existingCopies.Contains(this.IdFamiliaSource))
				{
					copy.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
				}
				else
				{
					copy.IdFamiliaSource = MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
				}
			}
			
			
			if (this.IdSysFormulaSource != null)
			{
				if (existingCopies.Contains(this.IdSysFormulaSource))
				{
					copy.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
				}
				else
				{
					copy.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;
				}
			}
			
			
			if (this.IdSysFormulaArticuloSource != null)
			{
				if (existingCopies.Contains(this.IdSysFormulaArticuloSource))
				{
					copy.IdSysFormulaArticuloSource = existingCopies[this.IdSysFormulaArticuloSource] as Formula;
				}
				else
				{
					copy.IdSysFormulaArticuloSource = MakeCopyOf(this.IdSysFormulaArticuloSource, existingCopies) as Formula;
				}
			}
			
			
			if (this.IdLineaOperacionFormulaSource != null)
			{
				if (existingCopies.Contains(this.IdLineaOperacionFormulaSource))
				{
					copy.IdLineaOperacionFormulaSource = existingCopies[this.IdLineaOperacionFormulaSource] as LineaOperacionFormula;
				}
				else
				{
					copy.IdLineaOperacionFormulaSource = MakeCopyOf(this.IdLineaOperacionFormulaSource, existingCopies) as LineaOperacionFormula;
				}
			}
			
			
			if (this.IdOperacionSource != null)
			{
				if (existingCopies.Contains(this.IdOperacionSource))
				{
					copy.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
				}
				else
				{
					copy.IdOperacionSource = MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
				}
			}
			
			
			if (this.IdSubFamiliaSource != null)
			{
				if (existingCopies.Contains(this.IdSubFamiliaSource))
				{
					copy.IdSubFamiliaSource = existingCopies[this.IdSubFamiliaSource] as Subfamilias;
				}
				else
				{
					copy.IdSubFamiliaSource = MakeCopyOf(this.IdSubFamiliaSource, existingCopies) as Subfamilias;
				}
			}
			
			
			if (this.IdUnidadBaseSource != null)
			{
				if (existingCopies.Contains(this.IdUnidadBaseSource))
				{
					copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				}
				else
				{
					copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				}
			}
			
			

			// Custom fields are copied by name through SetPropertyValue, after the mapped columns.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			
			// The child collection getter never returns null, so an empty list is always copied.
			// The copy throws NotSupportedException if the collection implements neither clone
			// interface.
			copy.ParametroLineaFormulaCollection = (TList<ParametroLineaFormula>) MakeCopyOf(this.ParametroLineaFormulaCollection, existingCopies);			
			// The state is assigned last, because the setters above may already have moved the new
			// object's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Deep copy.
		/// </summary>
		/// <returns></returns>
		public virtual LineaFormula Copy()
		{		
			return Copy(null);
		}


		#endregion

		#region ICloneable Members

		/// <summary>
		///	Returns a copy of this instance.
		/// </summary>
		/// <remarks>
		///	Clones this instance of LineaFormula.
		/// </remarks>
		/// <returns>a new LineaFormula that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}	
		/// <summary>
		///	Deep copy support function.
		/// </summary>
		/// <param name="existingCopies">an IDictionary object that contains a list of objects that do not need to be duplicated.</param>
		/// <returns>a new LineaFormula that is a deep copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}	
		/// <summary>
		///	Will "Clone" the object. Returns null if x is null.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <returns>a copy of the object that was provided.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable)
			{
				// This overload drops any identity map, so shared references inside x are not
				// preserved.
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}	
		/// <summary>
		///	Will "Clone" the object. Returns null if x is null.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <param name="existingCopies">an IDictionary object that contains a list of objects that do not need to be duplicated.</param>
		/// <returns>a copy of the object that was provided.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}



		/// <summary>
		///	Deep copy function.
		/// </summary>
		/// <returns>a new LineaFormula that is a deep copy of this instance.</returns>	
		public virtual LineaFormula DeepCopy()
		{
			// This goes through the generic EntityHelper.Clone, not through Copy.
			return EntityHelper.Clone<LineaFormula>(this as LineaFormula);	
		}
		#endregion

		#region Data Properties

		#region CancelChanges

		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// CancelEdit runs first, so an open binding edit is closed and its backup dropped
			// before the snapshot is restored.
			obj.CancelEdit();

			// revert changes made to the current entity data,
			// as well as any changes made to its child object graph
			entityData = null;

			// Without an AcceptChanges snapshot the entity falls back to fresh defaults, including
			// the state Added. It does not go back to the values it was loaded with.
			if (_originalData != null)
			{
				// The snapshot is cloned rather than assigned, so later edits never change it and
				// CancelChanges can be repeated.
				entityData = _originalData.Clone() as LineaFormulaEntityData;
			}
			else
			{
				entityData = new LineaFormulaEntityData();
			}
		}

		#endregion

		#region AcceptChanges

		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// persist changes made to the current entity data,
			// as well as any changes made to its child object graph			
			_originalData = null;
			// The snapshot is taken after base.AcceptChanges, so it holds the entity state that
			// the base class has just set.
			_originalData = entityData.Clone() as LineaFormulaEntityData;			
		}

		#endregion
		
		#region IsPropertyChanged

		/// <summary>
		/// Determines whether the specific property on the current object has been changed.
		/// </summary>
		/// <param name="column">The column representing the property.</param>
		/// <returns>
		/// 	<c>true</c> if the specific property on the current object has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(LineaFormulaColumn column)
		{
			if (_originalData == null) return true;
			switch(column)
			{
			case LineaFormulaColumn.IdLineaFormula:
				// _originalData is set only by AcceptChanges. Before that the entity counts as
				// changed.
				return !(this.entityData.IdLineaFormula == _originalData.IdLineaFormula);
			case LineaFormulaColumn.IdSysFormula:
				return !(this.entityData.IdSysFormula == _originalData.IdSysFormula);
			case LineaFormulaColumn.IdArticulo:
				return !(this.entityData.IdArticulo == _originalData.IdArticulo);
			case LineaFormulaColumn.IdLote:
				return !(this.entityData.IdLote == _originalData.IdLote);
			case LineaFormulaColumn.Unidades:
				return !(this.entityData.Unidades == _originalData.Unidades);
			case LineaFormulaColumn.IdUnidadBase:
				return !(this.entityData.IdUnidadBase == _originalData.IdUnidadBase);
			case LineaFormulaColumn.ObservacionesLinea:
				return !(this.entityData.ObservacionesLinea == _originalData.ObservacionesLinea);
			case LineaFormulaColumn.TipoArticuloFormula:
				return !(this.entityData.TipoArticuloFormula == _originalData.TipoArticuloFormula);
			case LineaFormulaColumn.IdSysFormulaArticulo:
				return !(this.entityData.IdSysFormulaArticulo == _originalData.IdSysFormulaArticulo);
			case LineaFormulaColumn.Anotaciones:
				return !(this.entityData.Anotaciones == _originalData.Anotaciones);
			case LineaFormulaColumn.IdOperacion:
				return !(this.entityData.IdOperacion == _originalData.IdOperacion);
			case LineaFormulaColumn.UnidadesAgrupacion:
				return !(this.entityData.UnidadesAgrupacion == _originalData.UnidadesAgrupacion);
			case LineaFormulaColumn.UnidadesPorAgrupacion:
				return !(this.entityData.UnidadesPorAgrupacion == _originalData.UnidadesPorAgrupacion);
			case LineaFormulaColumn.TipoConsumo:
				return !(this.entityData.TipoConsumo == _originalData.TipoConsumo);
			case LineaFormulaColumn.IdLineaOperacionFormula:
				return !(this.entityData.IdLineaOperacionFormula == _originalData.IdLineaOperacionFormula);
			case LineaFormulaColumn.IdFormula:
				return !(this.entityData.IdFormula == _originalData.IdFormula);
			case LineaFormulaColumn.IdFormulaArticulo:
				return !(this.entityData.IdFormulaArticulo == _originalData.IdFormulaArticulo);
			case LineaFormulaColumn.IdSysAlmacen:
				return !(this.entityData.IdSysAlmacen == _originalData.IdSysAlmacen);
			case LineaFormulaColumn.Orden:
				return !(this.entityData.Orden == _originalData.Orden);
			case LineaFormulaColumn.IdFamilia:
				return !(this.entityData.IdFamilia == _originalData.IdFamilia);
			case LineaFormulaColumn.IdSubFamilia:
				return !(this.entityData.IdSubFamilia == _originalData.IdSubFamilia);
			case LineaFormulaColumn.ListaCategoriasArticulo:
				return !(this.entityData.ListaCategoriasArticulo == _originalData.ListaCategoriasArticulo);
			default:
				// A column value that is not listed counts as unchanged.
				return false;
			}
		}
		#endregion
		
		#region HasDataChanged
		
		/// <summary>
		/// determines if the current data differs from the modified data.
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool HasDataChanged()
		{ 
			bool result = false;
			if (_originalData == null) return true;
			// Each comparison is short-circuited after the first difference. The result is true if
			// any mapped column differs from the snapshot. Custom fields and related objects are
			// not compared.
			result = result || !(this.entityData.IdLineaFormula == _originalData.IdLineaFormula);
			result = result || !(this.entityData.IdSysFormula == _originalData.IdSysFormula);
			result = result || !(this.entityData.IdArticulo == _originalData.IdArticulo);
			result = result || !(this.entityData.IdLote == _originalData.IdLote);
			result = result || !(this.entityData.Unidades == _originalData.Unidades);
			result = result || !(this.entityData.IdUnidadBase == _originalData.IdUnidadBase);
			result = result || !(this.entityData.ObservacionesLinea == _originalData.ObservacionesLinea);
			result = result || !(this.entityData.TipoArticuloFormula == _originalData.TipoArticuloFormula);
			result = result || !(this.entityData.IdSysFormulaArticulo == _originalData.IdSysFormulaArticulo);
			result = result || !(this.entityData.Anotaciones == _originalData.Anotaciones);
			result = result || !(this.entityData.IdOperacion == _originalData.IdOperacion);
			result = result || !(this.entityData.UnidadesAgrupacion == _originalData.UnidadesAgrupacion);
			result = result || !(this.entityData.UnidadesPorAgrupacion == _originalData.UnidadesPorAgrupacion);
			result = result || !(this.entityData.TipoConsumo == _originalData.TipoConsumo);
			result = result || !(this.entityData.IdLineaOperacionFormula == _originalData.IdLineaOperacionFormula);
			result = result || !(this.entityData.IdFormula == _originalData.IdFormula);
			result = result || !(this.entityData.IdFormulaArticulo == _originalData.IdFormulaArticulo);
			result = result || !(this.entityData.IdSysAlmacen == _originalData.IdSysAlmacen);
			result = result || !(this.entityData.Orden == _originalData.Orden);
			result = result || !(this.entityData.IdFamilia == _originalData.IdFamilia);
			result = result || !(this.entityData.IdSubFamilia == _originalData.IdSubFamilia);
			result = result || !(this.entityData.ListaCategoriasArticulo == _originalData.ListaCategoriasArticulo);
			return result;
		}
		#endregion

		public LineaFormula GetOriginalEntity()
		{	
			// With a snapshot, a new entity is built from the accepted values. Without one, the
			// current values are cloned, so the result equals this line.
			if (this._originalData != null)
				return CreateLineaFormula(this._originalData.IdLineaFormula, this._originalData.IdSysFormula, this._originalData.IdArticulo, this._originalData.IdLote, this._originalData.Unidades, this._originalData.IdUnidadBase, this._originalData.ObservacionesLinea, this._originalData.TipoArticuloFormula, this._originalData.IdSysFormulaArticulo, this._originalData.Anotaciones, this._originalData.IdOperacion, this._originalData.UnidadesAgrupacion, this._originalData.UnidadesPorAgrupacion, this._originalData.TipoConsumo, this._originalData.IdLineaOperacionFormula, this._originalData.IdFormula, this._originalData.IdFormulaArticulo, this._originalData.IdSysAlmacen, this._originalData.Orden, this._originalData.IdFamilia, this._originalData.IdSubFamilia, this._originalData.ListaCategoriasArticulo);
			else
				return (LineaFormula)this.Clone();
		}		

		#endregion
		
		#region Object and GetHashCode Overrides
		/// <summary>
		///		Passes control to the shared ValueEquals method.
		/// </summary>
		/// <param name="Object1"><see cref="LineaFormulaBase"/> instance.</param>
		/// <returns>True if the two objects are equal.</returns>
		public override bool Equals(object Object1 )
		{									
			// Any LineaFormulaBase is compared by value. The DBNull test can never be true once
			// the type test has passed.
			return (Object1 is LineaFormulaBase && Object1 != DBNull.Value) ? ValueEquals(this, (LineaFormulaBase)Object1) : false;			
		}
		
		/// <summary>
		///		Gets the HashCode for this object which is based on the values of its properties.
		/// </summary>
		/// <returns>A hash code.</returns>
		public override int GetHashCode()
		{
			// The hash comes from the mutable column values. Do not change a line while it is a
			// key in a hashed collection. Null strings hash like an empty string.
			return this.IdLineaFormula.GetHashCode() ^ 
					this.IdSysFormula.GetHashCode() ^ 
					((this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString()).GetHashCode() ^ 
					((this.IdLote == null) ? string.Empty : this.IdLote.ToString()).GetHashCode() ^ 
					this.Unidades.GetHashCode() ^ 
					((this.IdUnidadBase == null) ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ 
					((this.ObservacionesLinea == null) ? string.Empty : this.ObservacionesLinea.ToString()).GetHashCode() ^ 
					this.TipoArticuloFormula.GetHashCode() ^ 
					((this.IdSysFormulaArticulo == null) ? string.Empty : this.IdSysFormulaArticulo.ToString()).GetHashCode() ^ 
					((this.Anotaciones == null) ? string.Empty : this.Anotaciones.ToString()).GetHashCode() ^ 
					((this.IdOperacion == null) ? string.Empty : this.IdOperacion.ToString()).GetHashCode() ^ 
					this.UnidadesAgrupacion.GetHashCode() ^ 
					this.UnidadesPorAgrupacion.GetHashCode() ^ 
					this.TipoConsumo.GetHashCode() ^ 
					((this.IdLineaOperacionFormula == null) ? string.Empty : this.IdLineaOperacionFormula.ToString()).GetHashCode() ^ 
					((this.IdFormula == null) ? string.Empty : this.IdFormula.ToString()).GetHashCode() ^ 
					((this.IdFormulaArticulo == null) ? string.Empty : this.IdFormulaArticulo.ToString()).GetHashCode() ^ 
					((this.IdSysAlmacen == null) ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode() ^ 
					this.Orden.GetHashCode() ^ 
					((this.IdFamilia == null) ? string.Empty : this.IdFamilia.ToString()).GetHashCode() ^ 
					((this.IdSubFamilia == null) ? string.Empty : this.IdSubFamilia.ToString()).GetHashCode() ^ 
					((this.ListaCategoriasArticulo == null) ? string.Empty : this.ListaCategoriasArticulo.ToString()).GetHashCode();
		}
		
		/// <summary>
		///		Passes control to the ValueEquals method.
		/// </summary>
		/// <param name="toObject">Instance to compare.</param>
		/// <returns>True if the two objects are equal.</returns>
		public virtual bool Equals(LineaFormulaBase toObject)
		{
			return (toObject == null) ? false : ValueEquals(this, toObject);
		}
		
		/// <summary>
		///		Does a elementwise compare of the two objects.
		/// </summary>
		/// <param name="Object1">First instance (left of equal sign).</param>
		/// <param name="Object2">Second instance (right of equal sign).</param>
		/// <returns>True if the two objects are equal.</returns>
		public static bool ValueEquals(LineaFormulaBase Object1, LineaFormulaBase Object2)
		{				
			// Two null references are equal, and one null against one instance is not.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;
			
			bool equal = true; 
			// Every field is checked, even after a difference is found. The result is the same
			// either way.
			if (!(Object1.IdLineaFormula == Object2.IdLineaFormula))
			{
				equal = false;
			}
			if (!(Object1.IdSysFormula == Object2.IdSysFormula))
			{
				equal = false;
			}
			// Two nulls count as equal. A null against a value counts as different. Strings are
			// compared ordinally and case matters.
			if (Object1.IdArticulo != null && Object2.IdArticulo != null)
			{
				if (!(Object1.IdArticulo == Object2.IdArticulo))
				{
					equal = false;
				}
			}
			else if ((Object1.IdArticulo == null) ^ (Object2.IdArticulo == null))
			{
				equal = false;
			}
			if (Object1.IdLote != null && Object2.IdLote != null)
			{
				if (!(Object1.IdLote == Object2.IdLote))
				{
					equal = false;
				}
			}
			else if ((Object1.IdLote == null) ^ (Object2.IdLote == null))
			{
				equal = false;
			}
			if (!(Object1.Unidades == Object2.Unidades))
			{
				equal = false;
			}
			if (!(Object1.IdUnidadBase == Object2.IdUnidadBase))
			{
				equal = false;
			}
			if (Object1.ObservacionesLinea != null && Object2.ObservacionesLinea != null)
			{
				if (!(Object1.ObservacionesLinea == Object2.ObservacionesLinea))
				{
					equal = false;
				}
			}
			else if ((Object1.ObservacionesLinea == null) ^ (Object2.ObservacionesLinea == null))
			{
				equal = false;
			}
			if (!(Object1.TipoArticuloFormula == Object2.TipoArticuloFormula))
			{
				equal = false;
			}
			if (Object1.IdSysFormulaArticulo != null && Object2.IdSysFormulaArticulo != null)
			{
				if (!(Object1.IdSysFormulaArticulo == Object2.IdSysFormulaArticulo))
				{
					equal = false;
				}
			}
			else if ((Object1.IdSysFormulaArticulo == null) ^ (Object2.IdSysFormulaArticulo == null))
			{
				equal = false;
			}
			if (Object1.Anotaciones != null && Object2.Anotaciones != null)
			{
				if (!(Object1.Anotaciones == Object2.Anotaciones))
				{
					equal = false;
				}
			}
			else if ((Object1.Anotaciones == null) ^ (Object2.Anotaciones == null))
			{
				equal = false;
			}
			if (Object1.IdOperacion != null && Object2.IdOperacion != null)
			{
				if (!(Object1.IdOperacion == Object2.IdOperacion))
				{
					equal = false;
				}
			}
			else if ((Object1.IdOperacion == null) ^ (Object2.IdOperacion == null))
			{
				equal = false;
			}
			if (!(Object1.UnidadesAgrupacion == Object2.UnidadesAgrupacion))
			{
				equal = false;
			}
			if (!(Object1.UnidadesPorAgrupacion == Object2.UnidadesPorAgrupacion))
			{
				equal = false;
			}
			if (!(Object1.TipoConsumo == Object2.TipoConsumo))
			{
				equal = false;
			}
			if (Object1.IdLineaOperacionFormula != null && Object2.IdLineaOperacionFormula != null)
			{
				if (!(Object1.IdLineaOperacionFormula == Object2.IdLineaOperacionFormula))
				{
					equal = false;
				}
			}
			else if ((Object1.IdLineaOperacionFormula == null) ^ (Object2.IdLineaOperacionFormula == null))
			{
				equal = false;
			}
			if (Object1.IdFormula != null && Object2.IdFormula != null)
			{
				if (!(Object1.IdFormula == Object2.IdFormula))
				{
					equal = false;
				}
			}
			else if ((Object1.IdFormula == null) ^ (Object2.IdFormula == null))
			{
				equal = false;
			}
			if (Object1.IdFormulaArticulo != null && Object2.IdFormulaArticulo != null)
			{
				if (!(Object1.IdFormulaArticulo == Object2.IdFormulaArticulo))
				{
					equal = false;
				}
			}
			else if ((Object1.IdFormulaArticulo == null) ^ (Object2.IdFormulaArticulo == null))
			{
				equal = false;
			}
			if (Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null)
			{
				if (!(Object1.IdSysAlmacen == Object2.IdSysAlmacen))
				{
					equal = false;
				}
			}
			else if ((Object1.IdSysAlmacen == null) ^ (Object2.IdSysAlmacen == null))
			{
				equal = false;
			}
			if (!(Object1.Orden == Object2.Orden))
			{
				equal = false;
			}
			if (Object1.IdFamilia != null && Object2.IdFamilia != null)
			{
				if (!(Object1.IdFamilia == Object2.IdFamilia))
				{
					equal = false;
				}
			}
			else if ((Object1.IdFamilia == null) ^ (Object2.IdFamilia == null))
			{
				equal = false;
			}
			if (Object1.IdSubFamilia != null && Object2.IdSubFamilia != null)
			{
				if (!(Object1.IdSubFamilia == Object2.IdSubFamilia))
				{
					equal = false;
				}
			}
			else if ((Object1.IdSubFamilia == null) ^ (Object2.IdSubFamilia == null))
			{
				equal = false;
			}		
			if (Object1.ListaCategoriasArticulo != null && Object2.ListaCategoriasArticulo != null)
			{
				if (!(Object1.ListaCategoriasArticulo == Object2.ListaCategoriasArticulo))
				{
					equal = false;
				}
			}
			else if ((Object1.ListaCategoriasArticulo == null) ^ (Object2.ListaCategoriasArticulo == null))
			{
				equal = false;
			}	
			return equal;
		}
		#endregion	

		#region IDisposable Members

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// ISite used to support the ability
		/// to data bind to the IComponent.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site 
		{
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// The Disposed event.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers cannot reach the
			// collection through this line.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize (this);			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"><c>True</c> if managed resources should be explicitly disposed; otherwise, <c>False</c>.</param>
		/// <remarks>
		/// If disposing equals true, the method has been called directly or indirectly by a user's source code. 
		/// Managed and unmanaged resources should be disposed.
		/// If disposing equals false, the method has been called by the runtime from inside the finalizer and should not reference 
		/// other objects. Only unmanaged resources should be disposed.
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion


#region EntityId

		[XmlIgnore]
		public virtual LineaFormulaKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// The key is created on first use and bound to this entity.
					_entityId = new LineaFormulaKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// A key that is assigned in is rebound to this entity, so it reads this line's
					// values.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		 private LineaFormulaKey _entityId;

#endregion		
		
#region EntityState

/// <summary>
/// Gets or sets the state of this instance.
/// </summary>
[Browsable(false)]
[XmlIgnore]
public override EntityState EntityState
{
	get
	{
		// The state lives in the entity data. Swapping or cloning that data also carries the state
		// with it.
		return entityData.EntityState;
	}
	set
	{
		entityData.EntityState = value;
	}
}

#endregion

#region EntityTrackingKey
	
/// <summary>
///		A key use to track the association of a loaded instance with <see cref="EntityLocator"/> cache.
/// </summary>
[XmlIgnore]
public override string EntityTrackingKey
{
	get
	{
		// The key is built once, for example "LineaFormula|42" for id 42. Changing IdLineaFormula
		// later does not rebuild it.
		if (this.entityTrackingKey == null)
			this.entityTrackingKey = new StringBuilder().Append("LineaFormula").Append("|").Append(this.IdLineaFormula.ToString()).ToString();
		
		return this.entityTrackingKey;	
	}
	set
	{
		// Assigning null keeps the current key.
		if (value != null)				
			this.entityTrackingKey = value;							
	}
}
	
#endregion

		#region ToString Methods

		/// <summary>
		/// Returns a <see cref="System.String"></see> that represents the value of the current instance.
		/// </summary>
		/// <returns>A <see cref="System.String"></see> that represents the value of the current instance.</returns>
		public override string ToString()
		{
			// {23} puts the type name first. {22} is a newline before each field, and
			// IdLineaFormula 5 starts a line "- IdLineaFormula: 5". Unidades appears as "0.0" when
			// it holds its scale-1 default.
			return string.Format(CultureInfo.InvariantCulture, "{23}"
				+ "{22}- IdLineaFormula: {0}{22}- IdSysFormula: {1}{22}- IdArticulo: {2}{22}- IdLote: {3}{22}- Unidades: {4}{22}- IdUnidadBase: {5}{22}- ObservacionesLinea: {6}{22}- TipoArticuloFormula: {7}{22}- IdSysFormulaArticulo: {8}{22}- Anotaciones: {9}{22}- IdOperacion: {10}{22}- UnidadesAgrupacion: {11}{22}- UnidadesPorAgrupacion: {12}{22}- TipoConsumo: {13}{22}- IdLineaOperacionFormula: {14}{22}- IdFormula: {15}{22}- IdFormulaArticulo: {16}{22}- IdSysAlmacen: {17}{22}- Orden: {18}{22}- IdFamilia: {19}{22}- IdSubFamilia: {20}{22}- ListaCategoriasArticulo: {21}{22}", 
				this.IdLineaFormula,
				this.IdSysFormula,
				((object)this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()),
				((object)this.IdLote == null ? string.Empty : this.IdLote.ToString()),
				this.Unidades,
				this.IdUnidadBase,
				((object)this.ObservacionesLinea == null ? string.Empty : this.ObservacionesLinea.ToString()),
				this.TipoArticuloFormula,
				((object)this.IdSysFormulaArticulo == null ? string.Empty : this.IdSysFormulaArticulo.ToString()),
				((object)this.Anotaciones == null ? string.Empty : this.Anotaciones.ToString()),
				((object)this.IdOperacion == null ? string.Empty : this.IdOperacion.ToString()),
				this.UnidadesAgrupacion,
				this.UnidadesPorAgrupacion,
				this.TipoConsumo,
				((object)this.IdLineaOperacionFormula == null ? string.Empty : this.IdLineaOperacionFormula.ToString()),
				((object)this.IdFormula == null ? string.Empty : this.IdFormula.ToString()),
				((object)this.IdFormulaArticulo == null ? string.Empty : this.IdFormulaArticulo.ToString()),
				((object)this.IdSysAlmacen == null ? string.Empty : this.IdSysAlmacen.ToString()),
				this.Orden,
				((object)this.IdFamilia == null ? string.Empty : this.IdFamilia.ToString()),
				((object)this.IdSubFamilia == null ? string.Empty : this.IdSubFamilia.ToString()),
				((object)this.ListaCategoriasArticulo == null ? string.Empty : this.ListaCategoriasArticulo.ToString()),
				Environment.NewLine,
				GetType());
		}
		#endregion
		
		#region OnColumnChanged Summary
		/// <summary>
		/// This method is called when a columns value is changing.
		/// </summary>
		/// <param name="column">The name of the column that is changing.</param>
		public virtual void OnColumnChanging(LineaFormulaColumn column)
		{
					// The value sent to listeners is null when this overload is used.
					OnColumnChanging(column, null);
		}
		/// <summary>
		/// This method is called when a columns value has been changed.
		/// </summary>
		/// <param name="column">The name of the column that was changed.</param>
		public virtual void OnColumnChanged(LineaFormulaColumn column)
		{
					OnColumnChanged(column, null);
		}
		#endregion
		
		#region OnColumnChanging

		/// <summary>
		/// This method is called when a column value is changing.
		/// </summary>
		/// <param name="column">The , that is changing.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(LineaFormulaColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				LineaFormulaEventHandler handler = this.ColumnChanging;
					if ( handler != null ) 
				{
					handler(this, new LineaFormulaEventArgs(column, value));
				}
			}
		}
		#endregion
		
		#region OnColumnChanged
		/// <summary>
		/// This method is called when a column value has been changed.
		/// </summary>
		/// <param name="column">The ,  that is changing.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(LineaFormulaColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				LineaFormulaEventHandler handler = this.ColumnChanged;
					if ( handler != null ) 
				{
					handler(this, new LineaFormulaEventArgs(column, value));
				}
				// The parent collection is notified only when events are not suppressed, after the
				// column listeners have run.
				OnEntityChanged();
			}
		}
		#endregion
		
		
		#region Originals
		[Browsable(false)]
		public LineaFormulaEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		#region Structs
		/// <summary>
		/// Gets a value indicating whether this instance is internal.
		/// </summary>
		/// <value>
		///     Always <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region LineaFormulaEntityData struct
		
/// <summary>
/// 
/// </summary>
[Serializable]
[EditorBrowsable(EditorBrowsableState.Never)]
public class LineaFormulaEntityData : System.ICloneable, ICloneableEx
{
			public long IdLineaFormula = (long)0;			
			public long OriginalIdLineaFormula = (long)0;			
			public long IdSysFormula = (long)0;
			public string IdArticulo = null;
			public string IdLote = null;
			/// <summary>
			/// This is zero with one decimal place. It equals 0m but prints as "0.0".
			/// </summary>
			public decimal Unidades = new decimal(0, 0, 0, false, (byte)1);
			/// <summary>
			/// The required unit starts as an empty string, while the other strings start as null.
			/// </summary>
			public string IdUnidadBase = string.Empty;
			public string ObservacionesLinea = null;
			public int TipoArticuloFormula = (int)0;
			public long? IdSysFormulaArticulo = null;
			public string Anotaciones = null;
			public int? IdOperacion = null;
			public decimal UnidadesAgrupacion = new decimal(0, 0, 0, false, (byte)1);
			public decimal UnidadesPorAgrupacion = new decimal(0, 0, 0, false, (byte)1);
			public int TipoConsumo = (int)0;
			public long? IdLineaOperacionFormula = null;
			public string IdFormula = null;
			public string IdFormulaArticulo = null;
			public int? IdSysAlmacen = null;
			public int Orden = (int)0;
			public string IdFamilia = null;
			public string IdSubFamilia = null;
			public string ListaCategoriasArticulo = null;
	
			private Almacen _idSysAlmacenSource = null;	
			private Articulos _idArticuloSource = null;	
			private Familias _idFamiliaSource = null;	
			private Formula _idSysFormulaSource = null;	
			private Formula _idSysFormulaArticuloSource = null;	
			private LineaOperacionFormula _idLineaOperacionFormulaSource = null;	
			private Operacion _idOperacionSource = null;	
			private Subfamilias _idSubFamiliaSource = null;	
			private Unidades _idUnidadBaseSource = null;
			
			#region Source Navigation Properties

			
			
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
			public virtual Familias IdFamiliaSource
			{
				get { return _idFamiliaSource; }
				set { _idFamiliaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Formula IdSysFormulaSource
			{
				get { return _idSysFormulaSource; }
				set { _idSysFormulaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Formula IdSysFormulaArticuloSource
			{
				get { return _idSysFormulaArticuloSource; }
				set { _idSysFormulaArticuloSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual LineaOperacionFormula IdLineaOperacionFormulaSource
			{
				get { return _idLineaOperacionFormulaSource; }
				set { _idLineaOperacionFormulaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Operacion IdOperacionSource
			{
				get { return _idOperacionSource; }
				set { _idOperacionSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Subfamilias IdSubFamiliaSource
			{
				get { return _idSubFamiliaSource; }
				set { _idSubFamiliaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}

			#endregion

			private TList<ParametroLineaFormula> _parametroLineaFormulaIdLineaFormula;

			#region Children Properties

			/// <summary>
			///		Collection of ParametroLineaFormula objects for which IdLineaFormula is the primary key.
			/// </summary>
			public TList<ParametroLineaFormula> ParametroLineaFormulaCollection
			{
				get 
				{
					// The list is created on first read, so callers never get null. Setting null
					// makes the next read return a new empty list.
					if (_parametroLineaFormulaIdLineaFormula == null)
					{
						_parametroLineaFormulaIdLineaFormula = new TList<ParametroLineaFormula>();
					}

					return _parametroLineaFormulaIdLineaFormula;
				}
				set { _parametroLineaFormulaIdLineaFormula = value; }
			}

			#endregion
			#region ICloneable Members

			public object Clone()
			{
				LineaFormulaEntityData copy = new LineaFormulaEntityData();	
			copy.IdLineaFormula = this.IdLineaFormula;
			copy.OriginalIdLineaFormula = this.OriginalIdLineaFormula;
			copy.IdSysFormula = this.IdSysFormula;
			copy.IdArticulo = this.IdArticulo;
			copy.IdLote = this.IdLote;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.ObservacionesLinea = this.ObservacionesLinea;
			copy.TipoArticuloFormula = this.TipoArticuloFormula;
			copy.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
			copy.Anotaciones = this.Anotaciones;
			copy.IdOperacion = this.IdOperacion;
			copy.UnidadesAgrupacion = this.UnidadesAgrupacion;
			copy.UnidadesPorAgrupacion = this.UnidadesPorAgrupacion;
			copy.TipoConsumo = this.TipoConsumo;
			copy.IdLineaOperacionFormula = this.IdLineaOperacionFormula;
			copy.IdFormula = this.IdFormula;
			copy.IdFormulaArticulo = this.IdFormulaArticulo;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.Orden = this.Orden;
			copy.IdFamilia = this.IdFamilia;
			copy.IdSubFamilia = this.IdSubFamilia;
			copy.ListaCategoriasArticulo = this.ListaCategoriasArticulo;
				// This overload passes no dictionary, so each related object is cloned on its own.
				// Objects shared between lines are not shared in the result.
				if (this.IdSysAlmacenSource != null)
					copy.IdSysAlmacenSource = LineaFormula.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
			
				if (this.IdArticuloSource != null)
					copy.IdArticuloSource = LineaFormula.MakeCopyOf(this.IdArticuloSource) as Articulos;
			
				if (this.IdFamiliaSource != null)
					copy.IdFamiliaSource = LineaFormula.MakeCopyOf(this.IdFamiliaSource) as Familias;
			
				if (this.IdSysFormulaSource != null)
					copy.IdSysFormulaSource = LineaFormula.MakeCopyOf(this.IdSysFormulaSource) as Formula;
			
				if (this.IdSysFormulaArticuloSource != null)
					copy.IdSysFormulaArticuloSource = LineaFormula.MakeCopyOf(this.IdSysFormulaArticuloSource) as Formula;
			
				if (this.IdLineaOperacionFormulaSource != null)
					copy.IdLineaOperacionFormulaSource = LineaFormula.MakeCopyOf(this.IdLineaOperacionFormulaSource) as LineaOperacionFormula;
			
				if (this.IdOperacionSource != null)
					copy.IdOperacionSource = LineaFormula.MakeCopyOf(this.IdOperacionSource) as Operacion;
			
				if (this.IdSubFamiliaSource != null)
					copy.IdSubFamiliaSource = LineaFormula.MakeCopyOf(this.IdSubFamiliaSource) as Subfamilias;
			
				if (this.IdUnidadBaseSource != null)
					copy.IdUnidadBaseSource = LineaFormula.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
			// A child list that was never read stays null here, instead of being created just to
			// be cloned.
			copy.ParametroLineaFormulaCollection = (_parametroLineaFormulaIdLineaFormula == null) ? null : LineaFormula.MakeCopyOf(this.ParametroLineaFormulaCollection) as TList<ParametroLineaFormula>;			
			copy.EntityState = this.EntityState;
				return copy;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// Passing null starts a new identity map for this copy pass.
				if (existingCopies == null) existingCopies = new Hashtable();			
				LineaFormulaEntityData copy = new LineaFormulaEntityData();	
			copy.IdLineaFormula = this.IdLineaFormula;
			copy.OriginalIdLineaFormula = this.OriginalIdLineaFormula;
			copy.IdSysFormula = this.IdSysFormula;
			copy.IdArticulo = this.IdArticulo;
			copy.IdLote = this.IdLote;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.ObservacionesLinea = this.ObservacionesLinea;
			copy.TipoArticuloFormula = this.TipoArticuloFormula;
			copy.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
			copy.Anotaciones = this.Anotaciones;
			copy.IdOperacion = this.IdOperacion;
			copy.UnidadesAgrupacion = this.UnidadesAgrupacion;
			copy.UnidadesPorAgrupacion = this.UnidadesPorAgrupacion;
			copy.TipoConsumo = this.TipoConsumo;
			copy.IdLineaOperacionFormula = this.IdLineaOperacionFormula;
			copy.IdFormula = this.IdFormula;
			copy.IdFormulaArticulo = this.IdFormulaArticulo;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.Orden = this.Orden;
			copy.IdFamilia = this.IdFamilia;
			copy.IdSubFamilia = this.IdSubFamilia;
			copy.ListaCategoriasArticulo = this.ListaCategoriasArticulo;
				if (this.IdSysAlmacenSource != null)
				{
					if (existingCopies.Contains(this.IdSysAlmacenSource))
					{
						copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
					}
					else
					{
						copy.IdSysAlmacenSource = LineaFormula.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
					}
				}				
				if (this.IdArticuloSource != null)
				{
					if (existingCopies.Contains(this.IdArticuloSource))
					{
						copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
					}
					else
					{
						copy.IdArticuloSource = LineaFormula.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
					}
				}				
				if (this.IdFamiliaSource != null)
				{
					if (existingCopies.Contains(this.IdFamiliaSource))
					{
						copy.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
					}
					else
					{
						copy.IdFamiliaSource = LineaFormula.MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
					}
				}				
				if (this.IdSysFormulaSource != null)
				{
					if (existingCopies.Contains(this.IdSysFormulaSource))
					{
						copy.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
					}
					else
					{
						copy.IdSysFormulaSource = LineaFormula.MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;
					}
				}				
				if (this.IdSysFormulaArticuloSource != null)
				{
					if (existingCopies.Contains(this.IdSysFormulaArticuloSource))
					{
						copy.IdSysFormulaArticuloSource = existingCopies[this.IdSysFormulaArticuloSource] as Formula;
					}
					else
					{
						copy.IdSysFormulaArticuloSource = LineaFormula.MakeCopyOf(this.IdSysFormulaArticuloSource, existingCopies) as Formula;
					}
				}				
				if (this.IdLineaOperacionFormulaSource != null)
				{
					if (existingCopies.Contains(this.IdLineaOperacionFormulaSource))
					{
						copy.IdLineaOperacionFormulaSource = existingCopies[this.IdLineaOperacionFormulaSource] as LineaOperacionFormula;
					}
					else
					{
						copy.IdLineaOperacionFormulaSource = LineaFormula.MakeCopyOf(this.IdLineaOperacionFormulaSource, existingCopies) as LineaOperacionFormula;
					}
				}				
				if (this.IdOperacionSource != null)
				{
					if (existingCopies.Contains(this.IdOperacionSource))
					{
						copy.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
					}
					else
					{
						copy.IdOperacionSource = LineaFormula.MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
					}
				}				
				if (this.IdSubFamiliaSource != null)
				{
					if (existingCopies.Contains(this.IdSubFamiliaSource))
					{
						copy.IdSubFamiliaSource = existingCopies[this.IdSubFamiliaSource] as Subfamilias;
					}
					else
					{
						copy.IdSubFamiliaSource = LineaFormula.MakeCopyOf(this.IdSubFamiliaSource, existingCopies) as Subfamilias;
					}
				}				
				if (this.IdUnidadBaseSource != null)
				{
					if (existingCopies.Contains(this.IdUnidadBaseSource))
					{
						copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
					}
					else
					{
						copy.IdUnidadBaseSource = LineaFormula.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
					}
				}
			copy.ParametroLineaFormulaCollection = (TList<ParametroLineaFormula>) LineaFormula.MakeCopyOf(this.ParametroLineaFormulaCollection, existingCopies);					
			copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion

			#region EntityState
	/// <summary>
	/// New entity data starts as Added. A freshly built line, or one reset by CancelChanges without
	/// a snapshot, is treated as a new row.
	/// </summary>
	private EntityState currentEntityState = EntityState.Added;
	[Browsable(false)]
	[XmlIgnore]
	public EntityState EntityState
	{
		get
		{
			return currentEntityState;
		}
		set
		{
			currentEntityState = value;
		}
	}
	#endregion 
}
		#endregion	

		/// <summary>
		///		Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
	}
	
	#region LineaFormulaEventArgs
	///	<summary>
	///		Provides data for the ColumnChanging and ColumnChanged events.
	///	</summary>
	public class LineaFormulaEventArgs : System.EventArgs
	{
		///	<summary>
		///		The name of the column that, value or state has changing/changed.
		///	</summary>
		private LineaFormulaColumn column;

		///	<summary>
		///		The value.
		///	</summary>
		private object value;

	
		///	<summary>
		///		Initializes a new instance of the <see cref="LineaFormulaEventArgs"/> class.
		///	</summary>
		///	<param name="column"> The name of the column that is changing /has changed.</param>
		///	<param name="value">The value.</param>
		public LineaFormulaEventArgs(LineaFormulaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///	<summary>
		///		Initializes a new instance of the <see cref="LineaFormulaEventArgs"/> class.
		///	</summary>
		///	<param name="column"> The name of the column that is changing /has changed.</param>
		public LineaFormulaEventArgs(LineaFormulaColumn column)
		{
			// Value stays null when this overload is used.
			this.column = column;
		}		
		///	<summary>
		///		Gets the .
		///	</summary>
		///	<value>The column.</value>
		public LineaFormulaColumn Column
		{
			get { return this.column; }
		}		

		///	<summary>
		///		Gets the value.
		///	</summary>
		///	<value>The value.</value>
		public object Value
		{
			get { return this.value; }
		}		
	}	
	#endregion
}

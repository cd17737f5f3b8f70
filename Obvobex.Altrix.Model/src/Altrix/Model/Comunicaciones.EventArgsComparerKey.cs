/*
 * Defines the primary key for Comunicaciones entities, a comparer that orders them by one column,
 * and the event data for column changes. A key can be bound to an entity: setting its
 * IdComunicacion then pushes the value into that entity. The key also round-trips through a
 * dictionary under the "IdComunicacion" entry. The comparer turns the chosen column's enum name
 * into a property comparison.
 */
namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// The Key of the 'Comunicaciones' table
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ComunicacionesKey : EntityKeyBase
	{
		#region Private Members

		private ComunicacionesBase _entity;
		#endregion
		#region Constructors

		public ComunicacionesKey()
		{}

		public ComunicacionesKey(ComunicacionesBase entity)
		{
			// The entity is bound before the id is copied, so the setter writes the same value
			// back to the entity, whose own setter returns early because the value is unchanged.
			Entity = entity;
			if (entity != null)
			{
				IdComunicacion = entity.IdComunicacion;
			}
		}

		public ComunicacionesKey(int _idComunicacion)
		{
			this.IdComunicacion = _idComunicacion;
		}
		#endregion

		#region Public Properties
				
		public ComunicacionesBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		private int _idComunicacion;
		public int IdComunicacion
		{
			get {return _idComunicacion; }
			set {
				// The entity's IdComunicacion setter sets EntityId.IdComunicacion in turn; its
				// equality check stops that round trip from recursing.
				if (Entity != null)
					Entity.IdComunicacion = value;
				
				_idComunicacion = value;
			}
		}
			
		#endregion
		
		#region Load by Primary Key Methods

		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry gives 0; otherwise the value is converted to int through
				// EntityUtil.ChangeType.
				IdComunicacion = (values["IdComunicacion"] != null) ? (int)EntityUtil.ChangeType(values["IdComunicacion"], typeof(int)) : (int)0;
			}
		}
		
		#endregion

		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdComunicacion", IdComunicacion); 
			return values;
		}

		public override string ToString()
		{
			return String.Format("IdComunicacion: {0}{1}", IdComunicacion, System.Environment.NewLine);
		}
	}
	
	#region Comparer
	
	/// <summary>
	/// Compares two <see cref="Comunicaciones"/> entities by the selected column.
	/// </summary>
	public class ComunicacionesComparer : System.Collections.Generic.IComparer<Comunicaciones>
	{
		private ComunicacionesColumn whichComparison;

		public ComunicacionesComparer()
		{
			// Enum.GetValues sorts by underlying value, so the default column is the member with
			// the lowest value.
			whichComparison = (ComunicacionesColumn)Enum.GetValues(typeof(ComunicacionesColumn)).GetValue(0);
		}
		
		public ComunicacionesComparer(ComunicacionesColumn column )
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Two entities count as equal when only the selected column matches, even if their other
		/// columns differ.
		/// </summary>
		public bool Equals(Comunicaciones a, Comunicaciones b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(Comunicaciones entity)
		{
			return entity.GetHashCode();
		}

		
		public int Compare(Comunicaciones a, Comunicaciones b)
		{
			// A new EntityPropertyComparer is built on each call, keyed by the enum name, e.g.
			// "Descripcion".
			var comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public ComunicacionesColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		
	}
	
	#endregion
		
	#region Event Argument class
	
	/// <summary>
	/// Provides data for the column change events of a <see cref="Comunicaciones"/>.
	/// </summary>
	public class ComunicacionesEventArgs : System.EventArgs
	{
		private ComunicacionesColumn column;
		private object value;

		/// <summary>
		/// With this overload Value stays null.
		/// </summary>
		public ComunicacionesEventArgs(ComunicacionesColumn column)
		{
			this.column = column;
		}
		
		public ComunicacionesEventArgs(ComunicacionesColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public ComunicacionesColumn Column
		{
			get { return column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
	#endregion
}

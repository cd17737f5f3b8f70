#pragma warning disable 1591

using System;

namespace Obvobex.Altrix.Model
{
	#region PackMedicadoLineasPedidosKey

	///	<summary>
	///	Represents the key of the PackMedicadoLineasPedidos entity.
	///	</summary>
	[System.Serializable][System.CLSCompliant(true)]
	public class PackMedicadoLineasPedidosKey : EntityKeyBase
	{
		private PackMedicadoLineasPedidosBase _entity;
		private long _idLineaPedido;
		private int _idReceta;

		#region Constructor(s)

		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoLineasPedidosKey"/> class.
		/// </summary>
		public PackMedicadoLineasPedidosKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoLineasPedidosKey"/> class.
		/// </summary>
		/// <param name="entity">The entity to create the key on.</param>
		public PackMedicadoLineasPedidosKey(PackMedicadoLineasPedidosBase entity)
		{
			// Entity is set before the columns. The setters below then write each value back into
			// the entity, which is the same value and therefore a no-op.
			Entity = entity;
			if (entity != null)
			{
				// A null entity leaves both columns at 0.
				this.IdLineaPedido = entity.IdLineaPedido;
				this.IdReceta = entity.IdReceta;
			}
		}
		
		/// <summary>
		///  Initializes a new instance of the <see cref="PackMedicadoLineasPedidosKey"/> class.
		/// </summary>
		/// <param name="_idLineaPedido">The key of type <c>long</c> to create the key from</param>
		/// <param name="_idReceta">The key of type <c>int</c> to create the key from</param>
		public PackMedicadoLineasPedidosKey(long _idLineaPedido, int _idReceta)
		{
			// No entity is bound here, so these setters change only the key.
			this.IdLineaPedido = _idLineaPedido;
			this.IdReceta = _idReceta;
		}
		
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the PackMedicadoLineasPedidos entity associated with this instance of the PackMedicadoLineasPedidosKey class.
		/// </summary>
		/// <value>This property holds the entity <see cref="PackMedicadoLineasPedidosBase"/> associated with this instance of the <see cref="PackMedicadoLineasPedidosKey"/> class.</value>
		public PackMedicadoLineasPedidosBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}			
		
		/// <summary>
		/// Gets or sets the IdLineaPedido column value.
		/// </summary>			
		/// <value>The IdLineaPedido column value.</value>
		public long IdLineaPedido
		{
			get { return _idLineaPedido; }
			set
			{
				// When an entity is bound, changing the key changes that entity's column too,
				// which raises the entity's change events.
				if (Entity != null)
					Entity.IdLineaPedido = value;
				_idLineaPedido = value;
			}
		}

		/// <summary>
		/// Gets or sets the IdReceta column value.
		/// </summary>			
		/// <value>The IdReceta column value.</value>
		public int IdReceta
		{
			get { return _idReceta; }
			set
			{
				if (Entity != null)
					Entity.IdReceta = value;
				_idReceta = value;
			}
		}
				
		#endregion

		#region Base Method Overrides

		/// <summary>
		/// Loads the dictionary with the key values.
		/// </summary>
		/// <param name="values">The dictionary.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0. Other values go through
				// EntityUtil.ChangeType, so a string such as "42" can also load.
				IdLineaPedido = values["IdLineaPedido"] != null ? (long)EntityUtil.ChangeType(values["IdLineaPedido"], typeof(long)) : (long)0;
				IdReceta = values["IdReceta"] != null ? (int)EntityUtil.ChangeType(values["IdReceta"], typeof(int)) : (int)0;
			}
		}

		/// <summary>
		/// Converts the property values to a dictionary.
		/// </summary>
		/// <returns>A dictionary.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// Uses the same key names that Load reads, so ToDictionary followed by Load gives back
			// the same values.
			values.Add("IdLineaPedido", IdLineaPedido);
			values.Add("IdReceta", IdReceta);
			return values;
		}

		/// <summary>
		///  Generates a string representation of the key.
		/// </summary>
		public override string ToString()
		{
			return String.Format(	"IdLineaPedido: {0}{2}"+
									"IdReceta: {1}{2}",
				this.IdLineaPedido,
				this.IdReceta, Environment.NewLine);
		}

		#endregion
	}
	
	#endregion

	#region PackMedicadoLineasPedidosComparer

	/// <summary>
	/// Comparer for sorting PackMedicadoLineasPedidosCollection collections. 
	/// </summary>
	public class PackMedicadoLineasPedidosComparer : System.Collections.Generic.IComparer<PackMedicadoLineasPedidos>
	{
		/// <summary>
		/// Set by the default constructor, so it holds the enum's first (lowest) defined member.
		/// </summary>
		private PackMedicadoLineasPedidosColumn whichComparison;
		
		///<summary>
		/// Initializes a new instance of the <see cref="PackMedicadoLineasPedidosComparer"/> with the default <see cref="PackMedicadoLineasPedidosColumn"/> to compare and sort. 
		///</summary>
		public PackMedicadoLineasPedidosComparer()
		{
			whichComparison = (PackMedicadoLineasPedidosColumn)Enum.GetValues(typeof(PackMedicadoLineasPedidosColumn)).GetValue(0);
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="PackMedicadoLineasPedidosComparer"/>  with the <see cref="PackMedicadoLineasPedidosColumn"/> to compare and sort. 
		///</summary>
		///<param name="column">The <see cref="PackMedicadoLineasPedidosColumn"/> to compare and sort.</param>
		public PackMedicadoLineasPedidosComparer(PackMedicadoLineasPedidosColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Compares two PackMedicadoLineasPedidos entities with the <see cref="WhichComparison"/> property.
		/// </summary>
		/// <param name="a">A PackMedicadoLineasPedidos entity of to compare.</param>
		/// <param name="b">A PackMedicadoLineasPedidos entity of to compare.</param>
		/// <returns></returns>
		public bool Equals(PackMedicadoLineasPedidos a, PackMedicadoLineasPedidos b)
		{
			return this.Compare(a, b) == 0;
		}
				
		/// <summary>
		///  Gets the hash code of the PackMedicadoLineasPedidos entity.
		/// </summary>
		/// <param name="entity">A PackMedicadoLineasPedidos entity.</param>
		/// <returns>Hash code of the PackMedicadoLineasPedidos entity.</returns>
		public int GetHashCode(PackMedicadoLineasPedidos entity)
		{
			// Ignores WhichComparison, so entities that Equals reports as equal on one column can
			// still have different hash codes.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two PackMedicadoLineasPedidos entities with the <see cref="WhichComparison"/> property.
		/// </summary>
		/// <param name="a">A <c>PackMedicadoLineasPedidos</c> entity of to compare.</param>
		/// <param name="b">A <c>PackMedicadoLineasPedidos</c> entity of to compare.</param>
		/// <returns>Difference between a and b.</returns>
		public int Compare(PackMedicadoLineasPedidos a, PackMedicadoLineasPedidos b)
		{
			// Compares by the property whose name matches the column's enum name. A new comparer
			// is created on every call.
			EntityPropertyComparer entityComparer = new EntityPropertyComparer(this.WhichComparison.ToString());
			return entityComparer.Compare(a, b);
		}
		
		// Properties
		/// <summary>
		///  Gets or sets a value of the <see cref="PackMedicadoLineasPedidosColumn"/>.
		/// </summary>
		/// <value>This property gets or sets the value of the <see cref="PackMedicadoLineasPedidosColumn"/> class.</value>
		public PackMedicadoLineasPedidosColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	
	#endregion 
	
	#region PackMedicadoLineasPedidosEventArgs

	///<summary>
	/// An <see cref="System.EventArgs"/> that holds a <see cref="PackMedicadoLineasPedidosColumn"/> and the property's value associated with the event.
	///</summary>
	public class PackMedicadoLineasPedidosEventArgs : System.EventArgs
	{
		private PackMedicadoLineasPedidosColumn column;
		private object value;
		
		///<summary>
		/// Initializes an instance of the class with the column whose value is to be changed.
		///</summary>
		///<param name="column">The property whose value is to be changed.</param>
		public PackMedicadoLineasPedidosEventArgs(PackMedicadoLineasPedidosColumn column)
		{ this.column = column; }
		
		///<summary>
		/// Initializes an instance of the class with the column and value of the property whose value has been changed.
		///</summary>
		///<param name="column">The property whose value is to be changed.</param>
		///<param name="value">The value associated with the member to be changed.</param>
		public PackMedicadoLineasPedidosEventArgs(PackMedicadoLineasPedidosColumn column , object value)
		{
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// Gets the <see cref="PackMedicadoLineasPedidosColumn"/> for the <see cref="PackMedicadoLineasPedidosEventArgs"/>.
		///</summary>
		/// <value>This property holds the <see cref="PackMedicadoLineasPedidosColumn"/> for the <see cref="PackMedicadoLineasPedidosEventArgs"/>.</value>
		public PackMedicadoLineasPedidosColumn Column
		{
			get { return column; }
		}
		
		///<summary>
		///  Gets the property value for the <see cref="PackMedicadoLineasPedidosEventArgs"/>.
		///</summary>
		///<value>The property value for the <see cref="PackMedicadoLineasPedidosEventArgs"/>.</value>
		public object Value
		{
			get { return this.value; }
		}
	}

	#endregion
}

#pragma warning restore 1591

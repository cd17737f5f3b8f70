using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	#region LineaHistoricoEmpleadoContratoEventArgs class
	/// <summary>
	///		Provides data for the the LineaHistoricoEmpleadoContrato events.
	/// </summary>
	public class LineaHistoricoEmpleadoContratoEventArgs : System.EventArgs
	{
	
		private LineaHistoricoEmpleadoContratoColumn column;
		private object value;
	    /// <summary>
	    /// Value stays null when only the column is given.
	    /// </summary>
	    public LineaHistoricoEmpleadoContratoEventArgs(LineaHistoricoEmpleadoContratoColumn column)
		{
			this.column = column;
		}
		public LineaHistoricoEmpleadoContratoEventArgs(LineaHistoricoEmpleadoContratoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		public LineaHistoricoEmpleadoContratoColumn Column
		{
			get{ return this.column; }
		}
		public object Value
		{
			get{ return this.value; }
		}
	}
	#endregion

	#region LineaHistoricoEmpleadoContratoComparer class
	
	public class LineaHistoricoEmpleadoContratoComparer : System.Collections.Generic.IComparer<LineaHistoricoEmpleadoContrato> 
	{
    
		LineaHistoricoEmpleadoContratoColumn whichComparison;
		/// <summary>
		/// Without a column, comparison uses the enum's first column, the one with the lowest
		/// value.
		/// </summary>
		public LineaHistoricoEmpleadoContratoComparer() 
		{
			this.whichComparison = (LineaHistoricoEmpleadoContratoColumn)Enum.GetValues(typeof(LineaHistoricoEmpleadoContratoColumn)).GetValue(0);
		}
		public LineaHistoricoEmpleadoContratoComparer(LineaHistoricoEmpleadoContratoColumn column)
		{
			this.whichComparison = column;
		}
		
		public bool Equals(LineaHistoricoEmpleadoContrato a, LineaHistoricoEmpleadoContrato b)
		{
			// Equality means equal on the selected column only, so two different lines with the
			// same value there count as equal.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// The hash comes from the entity itself, not from the compared column, so it need not
		/// agree with Equals.
		/// </summary>
		public int GetHashCode(LineaHistoricoEmpleadoContrato entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(LineaHistoricoEmpleadoContrato a, LineaHistoricoEmpleadoContrato b)
		{
			// A new property comparer is built on every call, using the column's enum name as the
			// property name to compare.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		public LineaHistoricoEmpleadoContratoColumn WhichComparison
		{
			get{ return this.whichComparison; }
			set{ this.whichComparison = value; }
		}
	}
	#endregion
	
	#region LineaHistoricoEmpleadoContratoKey class
	/// <summary>
	///		Represents the entity's primary key.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaHistoricoEmpleadoContratoKey : EntityKeyBase
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="LineaHistoricoEmpleadoContratoKey"/> class.
		/// </summary>
		public LineaHistoricoEmpleadoContratoKey()
		{
		}
		/// <summary>
		///		Initializes a new instance of the <see cref="LineaHistoricoEmpleadoContratoKey"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="LineaHistoricoEmpleadoContrato"/> instance that created this key.</param>
		public LineaHistoricoEmpleadoContratoKey(LineaHistoricoEmpleadoContratoBase entity)
		{
			this.Entity = entity;
			if( entity != null )
			{
				// Copies through the property setter, which writes the same value back to the
				// entity; a null entity leaves the id at 0.
				this.IdHistoricoEmpleado = entity.IdHistoricoEmpleado;
			}
		}
		/// <summary>
		///		Initializes a new instance of the <see cref="LineaHistoricoEmpleadoContratoKey"/> class.
		/// </summary>
		public LineaHistoricoEmpleadoContratoKey(long _idHistoricoEmpleado)
		{
			this.IdHistoricoEmpleado = _idHistoricoEmpleado;
		}
		#endregion
		#region Public Properties
		
		/// <summary>
		///		Gets or sets the associated <see cref="LineaHistoricoEmpleadoContrato"/> instance.
		/// </summary>
		/// <value>The associated <see cref="LineaHistoricoEmpleadoContratoBase"/> instance that was invoked to create this instance.</value>
		public LineaHistoricoEmpleadoContratoBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
		/// <summary>
		///		Gets and sets the IdHistoricoEmpleado property.
		/// </summary>
		public long IdHistoricoEmpleado
		{
			get
			{
				return _idHistoricoEmpleado;
			}
			set
			{
				// Keeps the bound entity in step with the key, so setting the key also rewrites
				// the entity's IdHistoricoEmpleado.
				if(Entity != null)Entity.IdHistoricoEmpleado = value;
				_idHistoricoEmpleado = value;
			}
		}
		#endregion
		#region Methods
		/// <summary>
		///		Loads the values of this key using the supplied <see cref="IDictionary">dictionary</see>.
		/// </summary>
		public override void Load( IDictionary values )
		{
			if( values != null )
			{

				// A missing or null entry loads as 0 rather than leaving the previous value; a
				// present value goes through the IdHistoricoEmpleado setter, so a bound entity is
				// updated too.
				IdHistoricoEmpleado = values["IdHistoricoEmpleado"] != null ? (long)EntityUtil.ChangeType(values["IdHistoricoEmpleado"],typeof(long)): (long)0;
			}
		}

        public override IDictionary ToDictionary()
        {
            IDictionary values = new Hashtable();
            // The key name must match the one Load reads, so a dictionary from here loads back
            // into an equal key.
            values.Add("IdHistoricoEmpleado", IdHistoricoEmpleado);
            return values;
        }
		public override string ToString()
		{
			// Ends with a line break, so several keys can be appended one per line.
			return
				String.Format("IdHistoricoEmpleado: {0}{1}", IdHistoricoEmpleado, Environment.NewLine);
		} 
		#endregion
		#region Private Members
		private LineaHistoricoEmpleadoContratoBase _entity;
		private long _idHistoricoEmpleado;
		#endregion

	}
	#endregion
}

using System;
using System.Collections;
using System.Data.Common;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique identifier for a particular <see cref="HijosEmpleado"/>
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class HijosEmpleadoKey : EntityKeyBase
	{
		#region Base Method Overrides
	
		/// <summary>
		/// Accesses the associated object.
		/// </summary>
		/// <value>The <see cref="HijosEmpleado"/>.</value>		
		public HijosEmpleadoBase Entity
		{ 
			get { return _entity; } 
			set { _entity = value; } 
		}
				
		#region IdHijoEmpleado
		/// <summary>
		/// Gets or sets the IdHijoEmpleado column value.
		/// </summary>
		/// <value>The IdHijoEmpleado column value.</value>
		public int IdHijoEmpleado
		{
			get
			{			
				return this._idHijoEmpleado;
			}
			set
			{
				if (this.Entity != null) this.Entity.IdHijoEmpleado = value;
				this._idHijoEmpleado = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Loads the key from the specified values dictionary.
		/// </summary>
		/// <param name="values"> Values to assign to the key.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				 IdHijoEmpleado = values[HijosEmpleadoColumn.IdHijoEmpleado.ToString()] != null ? (int) EntityUtil.ChangeType(values[HijosEmpleadoColumn.IdHijoEmpleado.ToString()], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Gets a dictionary of the current identifier properties.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> that can be used to look up the object.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add(HijosEmpleadoColumn.IdHijoEmpleado.ToString(), IdHijoEmpleado);
			return map;
		}
		
		/// <summary>
		/// Returns the identifier in a readable format.
		/// </summary>
		/// <remarks>
		/// The string takes the form "IdHijoEmpleado: value".
		/// </remarks>
		/// <returns>A human-readable representation of the identifier.</returns>
		public override string ToString()
		{
			return string.Format(
				"IdHijoEmpleado: {0}{1}",
				IdHijoEmpleado,
				System.Environment.NewLine
				);
		}

		#endregion

		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoKey"/> class.
		/// </summary>
		public HijosEmpleadoKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoKey"/> class.
		/// </summary>
		/// <param name="entity">A <see cref="HijosEmpleadoBase"/>.</param>
		public HijosEmpleadoKey(HijosEmpleadoBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				this.IdHijoEmpleado = entity.IdHijoEmpleado;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoKey"/> class.
		/// </summary>
		/// <param name="_idHijoEmpleado">IdHijoEmpleado.</param>
		public HijosEmpleadoKey(int _idHijoEmpleado)
		{
			this.IdHijoEmpleado = _idHijoEmpleado;
		}
		#endregion // Constructors
	
		#region Private Members

		/// <summary>
		/// The entity object.
		/// </summary>
		private HijosEmpleadoBase _entity;

		/// <summary>
		/// The IdHijoEmpleado.
		/// </summary>
		private int _idHijoEmpleado;

		#endregion // Private Members
	}
}

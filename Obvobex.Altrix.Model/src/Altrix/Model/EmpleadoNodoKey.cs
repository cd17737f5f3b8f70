using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  Encapsulates the uniqueness key for EmpleadoNodoBase.
	/// </summary>
	/// <remarks>
	/// This is a general usage primary key proxy class, used to encapsulate
	/// the key values and return them all at once as one object.</remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class EmpleadoNodoKey : EntityKeyBase
	{
				/// <summary>
		/// A reference to the specific EmpleadoNodoBase entity instance to which this instance belongs.
		/// </summary>
		EmpleadoNodoBase _entity;
			  	/// <summary>
			  	/// Key value kept locally, and written through to the owning entity when one is
			  	/// attached.
			  	/// </summary>
			  	int _idEmpleadoNodo;
	
		  		
						
		#region Constructors
		/// <summary>
		///  Constructs the type, uninitialized.
		/// </summary>		
		public EmpleadoNodoKey()
		{
			// Do Nothing
		}
		
		/// <summary>
		///  Constructs the type, assigning it to a specific EmpleadoNodoBase.
		/// </summary>
		public EmpleadoNodoKey(EmpleadoNodoBase entity)
		{
			Entity = entity;
			
			if (entity != null)
			{
								this.IdEmpleadoNodo = entity.IdEmpleadoNodo;
							}
		}
		
				
		/// <summary>
		///  Constructs the <see cref="EmpleadoNodoKey"/>, initialized 
		///  with the key values.
		/// </summary>
		public EmpleadoNodoKey(int _idEmpleadoNodo)
		{
			this.IdEmpleadoNodo = _idEmpleadoNodo;
		}
				
		#endregion Constructors
		
		#region Entity Property.
		/// <summary>
		/// The EmpleadoNodoBase entity instance to which this key belongs.
		/// </summary>
		public EmpleadoNodoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		#endregion Entity Property.
		#region Properties

				/// <summary>
		///  IdEmpleadoNodo: (Required=True, IsPrimaryKey=True)
		/// </summary>
		public int IdEmpleadoNodo
		{
			get {	return _idEmpleadoNodo; }
			set 
			{  
				// With an entity attached, setting the key also changes the entity's own key
				// property.
				if (this.Entity != null)
					this.Entity.IdEmpleadoNodo = value; 	
			
				_idEmpleadoNodo = value;
			}
		}
		
				#endregion Properties
		
		#region Base Method Overrides
		
		/// <summary>
		///  Fills in the property values for this instance via the Dictionary passed in.   
		/// </summary>
		/// <param name="values">An IDictionary containing the keys (property names) and corresponding values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
												// A missing or null dictionary entry loads as 0; any
												// other value is converted to int and throws if it
												// cannot be.
												this.IdEmpleadoNodo = (values[EmpleadoNodoColumn.IdEmpleadoNodo.ToString()] == null) ? (int)0 : (int)EntityUtil.ChangeType(values[EmpleadoNodoColumn.IdEmpleadoNodo.ToString()], typeof(int));
							}
		}
	
		
		/// <summary>
		///  Converts the key information to an IDictionary object.
		/// </summary>
		/// <returns>Returns an IDictionary of the keys for the type.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
		
						// The dictionary key is the property name, matching the column name that
						// Load reads back.
						values.Add("IdEmpleadoNodo", this.IdEmpleadoNodo);
							
			return values;
		}
		
		/// <summary>
		///  Converts the <see cref="EmpleadoNodoKey"/> to a string representation.
		/// </summary>
		/// <returns>Returns the current object's state to a string.</returns>
		public override string ToString()
		{
			return string.Format("IdEmpleadoNodo: {0}{1}"
				, this.IdEmpleadoNodo, Environment.NewLine);
		}

		#endregion
	}
}

#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
#endregion
namespace Obvobex.Altrix.Model
{
	/// <summary>                                                                                        
	/// Wraps the unique identifier values for the <see cref="Posiciones"/> object.<br/>                                               
	/// </summary>                                                                                       
	/// <remarks>                                                                                        
	/// Contained in the Obvobex.Altrix.Model.dll                                                                         
	/// </remarks>                                                                                       
	[Serializable, CLSCompliant(true)]
	public class PosicionesKey : EntityKeyBase
	{
       #region Private Member Variables

		/// <summary>
		/// With an entity attached, the key and the entity's identity column are kept in sync in
		/// both directions.
		/// </summary>
		private PosicionesBase _entity;

		private System.Int64 _idSysPosicion;

		#region GETTERS / SETTERS
	
		/// <summary>
		/// Initializes a new instance of the Posiciones class.
		/// </summary>
		public PosicionesKey()
		{}
		
		/// <summary>
		/// Initializes a new instance of the Posiciones class.
		/// </summary>
		public PosicionesKey(PosicionesBase entity)
		{
			// The entity is attached before the id is set, so the setter writes the same value
			// back, which the entity setter ignores as unchanged.
			Entity = entity;
			if( entity != null )
			{
				IdSysPosicion = entity.IdSysPosicion;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the Posiciones class.
		/// </summary>
		public PosicionesKey(System.Int64 _idSysPosicion)
		{
			this.IdSysPosicion = _idSysPosicion;
		}
			
		/// <summary>
		/// The entity
		/// </summary>
		public PosicionesBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdSysPosicion property.
		/// </summary>
		public System.Int64 IdSysPosicion
		{
			get	{ return _idSysPosicion; }
			set
			{
				// The entity is updated first; its setter resets this key through EntityId, which
				// sets the same value again.
				if(Entity != null) Entity.IdSysPosicion = value;
				_idSysPosicion = value;
			}
		}
		#endregion
		#endregion

		#region IDictionarySupport Members

		/// <summary>
		/// Loads the values of the unique identifier from an <see cref="IDictionary"/> instance.
		/// </summary>
		/// <param name="values"></param>
        /// <remarks>
        /// This method is used internally by the framework and not meant for public consumption.
        /// </remarks>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry loads as 0, and other values are converted to Int64.
				this.IdSysPosicion = values[@"IdSysPosicion"] != null ? (System.Int64)EntityUtil.ChangeType(values[@"IdSysPosicion"], typeof(System.Int64)) : (long)0;
			}
		}
		
		/// <summary>
		/// Converts the unique primary key values for the current instance
		/// into an <see cref="IDictionary"/> instance.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
            IDictionary values = new Hashtable();
            values.Add(@"IdSysPosicion", IdSysPosicion);
            return values;
		}
		
		#endregion

		#region ToString
		/// <summary>
		/// Returns the string representation of this instance.
		/// </summary>
		/// <returns></returns>
        /// <remarks>
        /// This method is used internally by the framework and not meant for public consumption.
        /// </remarks>
		public override string ToString()
		{
			// Ends with a newline so that several keys concatenate one per line.
			return string.Format(@"IdSysPosicion: {0}{1}", IdSysPosicion, Environment.NewLine);
		}
		#endregion
	}
}

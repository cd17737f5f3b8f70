using System;
using System.Collections;

using System.Xml.Serialization;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a primary key for the SGAReglasAlmacen type.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class SGAReglasAlmacenKey : EntityKeyBase
	{
		#region Variable Declarations
		private SGAReglasAlmacenBase _entity;
		private System.Int64 _idRegla;
		private System.Int32 _idSysAlmacen;
		#endregion
		
		
	    /// <summary>
	    /// Empty Constructor.
	    /// </summary>
	    public SGAReglasAlmacenKey()
	    {
	    }
	    
	    
	    /// <summary>
	    /// Create a new SGAReglasAlmacenKey given an SGAReglasAlmacenBase object.
	    /// </summary>
	    /// <param name="entity">A SGAReglasAlmacenBase object.</param>
	    public SGAReglasAlmacenKey(SGAReglasAlmacenBase entity)
	    {
	    	// Set before the key values are copied, so the setters below write the entity's own
	    	// values back into it, and those writes return early without raising events.
	    	Entity = entity;
	    	
	    	if (entity != null)
	        {
	            IdRegla = entity.IdRegla;
	            IdSysAlmacen = entity.IdSysAlmacen;
	        }
	    }
	    
		/// <summary>
		/// Create a new SGAReglasAlmacenKey given the defined primary key field.
		/// </summary>
		/// <param name='_idRegla'>IdRegla</param>
		/// <param name='_idSysAlmacen'>IdSysAlmacen</param>
		public SGAReglasAlmacenKey(System.Int64 _idRegla, System.Int32 _idSysAlmacen)
	    {
	    IdRegla = _idRegla;
	    IdSysAlmacen = _idSysAlmacen;
	    }

		/// <summary>
		/// Gets or sets the underlying <see cref="SGAReglasAlmacenBase"/> object.
		/// </summary>
		public SGAReglasAlmacenBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		///  Gets or sets the _IdRegla field.
		/// </summary>
		public System.Int64 IdRegla
		{
			get { return _idRegla; }
			set
			{
				// Writing to a bound key also changes the entity, which in turn updates this key
				// through EntityId.
				if (Entity != null)
					Entity.IdRegla = value;
				_idRegla = value;
			}
		}
		
		/// <summary>
		///  Gets or sets the _IdSysAlmacen field.
		/// </summary>
		public System.Int32 IdSysAlmacen
		{
			get { return _idSysAlmacen; }
			set
			{
				if (Entity != null)
					Entity.IdSysAlmacen = value;
				_idSysAlmacen = value;
			}
		}

		public override void Load(IDictionary values)
	    {
	        if (values != null)
	        {
				// A missing or null entry loads as zero rather than throwing.
				IdRegla = values["IdRegla"] != null ? (System.Int64) EntityUtil.ChangeType(values["IdRegla"], typeof(System.Int64)) : (long) 0;
				IdSysAlmacen = values["IdSysAlmacen"] != null ? (System.Int32) EntityUtil.ChangeType(values["IdSysAlmacen"], typeof(System.Int32)) : (int) 0;
	        }
	    }
	
	    public override IDictionary ToDictionary()
	    {
	        IDictionary values = new Hashtable();
			values.Add("IdRegla", IdRegla);
			values.Add("IdSysAlmacen", IdSysAlmacen);
	        return values;
	    }
	
	    public override string ToString()
	    {
	        return string.Format("IdRegla: {0}{2}IdSysAlmacen: {1}{2}", IdRegla, IdSysAlmacen, Environment.NewLine);
	    }
	} // End Key Class
} // End Namespace

using System;
using System.Collections.Generic;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Represents the primary key in the 'ParametroReceta' table.
	///</summary>
	[CLSCompliant(true)]	
	[Serializable()]
	public class ParametroRecetaKey : EntityKeyBase
	{
		#region Private members
		private ParametroRecetaBase _entity;
		
		long _idParametroReceta;
		#endregion
			
		#region Constructors
		///<summary>
		/// Creates a new instance of the <see cref="ParametroRecetaKey"/> class.
		///</summary>
		public ParametroRecetaKey () {}
		
		///<summary>
		/// Creates a new instance of the <see cref="ParametroRecetaKey"/> class.
		///</summary>
		///<param name="entity">An <see cref="ParametroReceta"/> instance.</param>
		public ParametroRecetaKey(ParametroRecetaBase entity)
		{
			Entity = entity;
			
			if (entity != null)
			{
				// Copies the id once. Later changes arrive through the entity's IdParametroReceta
				// setter.
				IdParametroReceta = entity.IdParametroReceta;
			}
		}
		
		///<summary>
		/// Creates a new instance of the <see cref="ParametroRecetaKey"/> class.
		///</summary>
		public ParametroRecetaKey (long _idParametroReceta)
		{
			IdParametroReceta = _idParametroReceta;
		}
		
		#endregion
		
		#region Properties.
		
		/// <summary>
		/// Entity property.
		/// </summary>
		public ParametroRecetaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		
		/// <summary>
		///		IdParametroReceta property. 
		/// </summary>
		public long IdParametroReceta
		{
			get { return _idParametroReceta; }
			set 
			{
				// The entity's setter writes back into this key. The loop ends because the entity
				// setter returns early when its stored value already equals the new one.
				if (Entity != null) Entity.IdParametroReceta = value;
				_idParametroReceta = value;
			}
		}
		
		/// <summary>
		/// Load {ParametroReceta} column values from a {ParametroReceta} primary key instance defined by a dictionary.
		/// </summary>
		/// <param name="values">A dictionary that contains the primary key {ParametroReceta} columns as keys and {ParametroReceta} data.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry gives 0, not an exception. A null dictionary leaves the
				// key as it was.
				IdParametroReceta = (values["IdParametroReceta"] != null) ? (long) EntityUtil.ChangeType(values["IdParametroReceta"], typeof(long)) : 0L;
			}
		}
		
		///<summary>
		/// Returns the primary key columns as a dictionary.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary dictionary = new Hashtable();
			// This name must match the one Load reads, so the dictionary round-trips.
			dictionary.Add("IdParametroReceta", IdParametroReceta);
			return dictionary;
		}
		
		///<summary>
		/// Returns a string that represents the primary key.
		///</summary>		
		public override string ToString()
		{
			return string.Format("IdParametroReceta: {0}{1}", IdParametroReceta, Environment.NewLine);
		}
		#endregion
	}//End class	
} // end namespace

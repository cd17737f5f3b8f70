/*
 * Holds the IdReceta key of a recipe and can be tied to a GPRecetaBase, so that setting the key
 * also writes it onto that entity. Load and ToDictionary move the key in and out of an IDictionary
 * under the name "IdReceta", and ToString renders the same pair followed by a newline.
 */
using System;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Source: Receta.cs
	/// </summary>
	[Serializable , System.CLSCompliant(true) ]
	public class GPRecetaKey : EntityKeyBase
	{
		#region Constructors
		
		public GPRecetaKey()
		{
		}
		
		public GPRecetaKey ( GPRecetaBase entity )
		{
			// Entity is assigned before IdReceta so the setter writes the id back onto this same
			// entity; with a null entity nothing is copied and the id stays 0.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdReceta = entity.IdReceta;
			}
		}

		public GPRecetaKey(
		  int _idReceta		)
		{
			this.IdReceta = _idReceta;
		}
		
		#endregion

		#region Public Properties
		
		public GPRecetaBase Entity
		{
			get { return _entity; }
			
			set { _entity = value; }
		}
		
		public int IdReceta
		{
			get { return _idReceta; }
			set
			{
				// While a key is tied to an entity, the entity's IdReceta is updated first, so the
				// key and the entity keep the same value.
				if (Entity != null)
					Entity.IdReceta = value;

				_idReceta = value;
			}
		}
		
		#endregion
		
		#region Overridden Methods
		
		/// <summary>
		/// Loads the key properties from the given dictionary of values.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
					// A missing or null "IdReceta" entry sets the key to 0 rather than keeping the
					// previous value; any other entry is converted to int by EntityUtil.ChangeType
					// before the cast.
					IdReceta = (values["IdReceta"] != null) ? (int)EntityUtil.ChangeType(values["IdReceta"], typeof(int)) : (int)0;
			}
		}

		/// <summary>
		/// Creates an IDictionary (hashtable) of KeyProperty values for the current key.
		/// </summary>
		/// <returns>IDictionary</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdReceta", IdReceta);

			return values;
		}
		
		public override string ToString()
		{
			string values = string.Format("IdReceta: {0}{1}"
								, IdReceta
								, Environment.NewLine);

			return values;
		}
		#endregion

		#region Private
		
		private GPRecetaBase _entity;
		
		private int _idReceta;
		#endregion
	
	}

}

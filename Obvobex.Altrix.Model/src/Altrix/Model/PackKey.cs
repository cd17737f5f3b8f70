using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key structure of the Pack object.
	///	This is passed into the constructor of the PackManager collection classes.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class PackKey : EntityKeyBase
	{
		#region Members

		private PackBase _entity;
		private int _idPack;

		#endregion

		#region Constructors

		///<summary>
		///  Intialize a new Key Object for Pack
		///</summary>
		public PackKey()
		{
		}

		///<summary>
		///  Intialize a new Key Object for Pack
		///</summary>
		public PackKey(PackBase entity)
		{
			Entity = entity;
			if ( entity != null )
			{
							// Runs only for a non-null entity, so a key built from null keeps
							// IdPack at 0.
							IdPack = entity.IdPack;
					}
		}

		///<summary>
		///  Intialize a new Key Object for Pack
		///</summary>
		public PackKey(int _idPack)
		{
			this.IdPack = _idPack;
		}

		#endregion

		#region Properties

		/// <summary>
		///		The entity object which owns this key instance.
		/// </summary>
		public PackBase Entity
		{
			set { _entity = value; }
			get { return _entity; }
		}

		///<summary>
		///  IdPack
		///</summary>
		public int IdPack
		{
			set
			{
				// Writing the key also writes the owning entity's IdPack, so key and entity stay
				// in step when an entity is attached.
				if ( Entity != null )
					Entity.IdPack = value;
				_idPack = value;
			}
			get { return _idPack; }
		}

		#endregion

		#region Load Properties From IDictionary

		/// <summary>
		/// Method to Load entity primary key properties from an IDictionary collection.
		/// </summary>
		/// <param name="values">IDictionary name values</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null "IdPack" entry sets 0; other values are converted to int and
				// can throw if they do not convert.
				IdPack = (values["IdPack"] != null) ? ((int)EntityUtil.ChangeType(values["IdPack"], typeof(int))) : 0;
			}
		}

		#endregion

		/// <summary>
		///	Method to Load IDictionary collection from properties of PackKey
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// Key name must match the one read by Load so a dictionary round-trips.
			IDictionary Values = new Hashtable();
			Values.Add("IdPack", IdPack);
			return Values;
		}
		
		/// <summary>
		/// Converts the value of this instance to its equivalent string representation.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdPack: {0}{1}", IdPack, System.Environment.NewLine);
		}
	} // End Class
} // End Namespace

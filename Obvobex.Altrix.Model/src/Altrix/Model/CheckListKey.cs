using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key for a row in the 'CheckList' table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class CheckListKey : EntityKeyBase
	{
		#region Private Members
		private CheckListBase _entity;
		private Int64 _idCheckList;
		#endregion
		
		public CheckListKey() {}
		
		public CheckListKey(CheckListBase entity)
		{
			// Entity is set first so the IdCheckList setter below writes back to the entity.
			this.Entity = entity;
			if( entity != null )
			{
			    this.IdCheckList = entity.IdCheckList;
			}
		}

		public CheckListKey(Int64 _idCheckList)
		{
			this.IdCheckList = _idCheckList;
		}
		#region Properties

		/// <summary>
		/// Entity
		/// </summary>
		public CheckListBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Represents the column idCheckList in the CheckList table.
		/// </summary>
		public Int64 IdCheckList
		{
			get
			{
				return _idCheckList;
			}
			set
			{
				// Writing the key also sets the entity column, raising its change events when the
				// value differs.
				if( Entity != null ) Entity.IdCheckList = value;
				_idCheckList = value;
			}
		}
		
		
		#endregion

		#region Method
		
		/// <summary>
		/// Loads the key values from the given dictionary.
		/// </summary>
		/// <param name="values"></param>
		public override void Load(IDictionary values)
		{
			if( values != null)
			{
			    // A missing or null entry loads as 0.
			    this.IdCheckList = ( values["IdCheckList"] != null ) ? (System.Int64) EntityUtil.ChangeType(values["IdCheckList"], typeof(System.Int64)) : 0;
			}
		}
		
		/// <summary>
		/// Returns the key values as a dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
		    IDictionary map = new Hashtable();
			map.Add( "IdCheckList", this.IdCheckList);
			return map;
		}
		
		/// <summary>
		///  Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Ends with a newline so several keys can be joined one per line.
			return String.Format("IdCheckList: {0}{1}",this.IdCheckList, Environment.NewLine);
		}
		#endregion
	}	
}

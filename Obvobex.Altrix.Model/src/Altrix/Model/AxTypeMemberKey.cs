using System;
using System.Data;
using System.Collections;


namespace Obvobex.Altrix.Model{
	[Serializable]
	[System.CLSCompliant(true)]
	public class AxTypeMemberKey : EntityKeyBase
	{
	
			public AxTypeMemberKey() { }
			/// <summary>
			/// A null entity leaves IdSysAxTypeMember at zero and links no entity.
			/// </summary>
			public AxTypeMemberKey(AxTypeMemberBase entity)
			{
				this.Entity = entity;
				if (entity != null) 
				{
					this.IdSysAxTypeMember = entity.IdSysAxTypeMember;
				}
			}									
			
			/// <remarks>
			///  Initializes a new Instance of the <see cref="AxTypeMemberKey"/> class.
			/// </remarks>
			public AxTypeMemberKey(int _idSysAxTypeMember)
			{
			this.IdSysAxTypeMember = _idSysAxTypeMember;
			}
			
		#region	Entity Reference
		
		AxTypeMemberBase _entity;
		/// <summary>
		/// Gets or sets a strongly typed AxTypeMemberBase object based on the table AxTypeMember
		/// </summary>
		/// <value>The AxTypeMemberBase object.</value>
		public AxTypeMemberBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
		#endregion


			// member variable for property IdSysAxTypeMember
			private int _idSysAxTypeMember;

			#region IdSysAxTypeMember (Field)
			
	/// <summary>
	/// Represents the pk_SysAxTypeMember column on the AxTypeMember table.
	/// </summary>
			public int IdSysAxTypeMember { 
				get {return _idSysAxTypeMember; }				
				// Setting the key also writes the id into the linked entity, so key and entity
				// stay in step.
				set {
					if(this.Entity != null)				
						this.Entity.IdSysAxTypeMember = value;				
					_idSysAxTypeMember = value; 
				}
			}
			#endregion	
					

		/// <summary>
		/// Initializes the EntityKey with the specified values.
		///</summary>
		///<param name="values">The IDictionary object that contains the PrimaryKey.</param>
		public override void Load(IDictionary values)
		{
			if (values != null) 
			{
				// A missing or null entry loads as zero rather than throwing; other values are
				// converted to int.
				this.IdSysAxTypeMember = (values["IdSysAxTypeMember"] != null) ? (int) EntityUtil.ChangeType(values["IdSysAxTypeMember"], typeof(int)) : (int)0;
			}    
		}
		

		#region ToDictionary()
		/// <summary>
		/// Returns the current EntityKey as an IDictionary instance.
		/// </summary>
		///<returns>The Dictionary object that represents the PrimaryKey.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			
			map.Add("IdSysAxTypeMember", IdSysAxTypeMember);
			
			return map;
		}
		#endregion
		
	
		#region ToString Method

		///<summary>
		/// Combines the PK values into a single string value.
		///</summary>
		///<returns>A String instance that represents the PrimaryKey.</returns>
		public override string ToString()
		{
			// The format arguments are swapped on purpose: {1} is the id and {0} the trailing
			// newline, giving "IdSysAxTypeMember: 5" plus a newline.
			return string.Format("IdSysAxTypeMember: {1}{0}", System.Environment.NewLine, IdSysAxTypeMember);
		}
		#endregion	
	}
}

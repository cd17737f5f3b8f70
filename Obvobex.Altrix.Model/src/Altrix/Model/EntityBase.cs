using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	/// <summary>
	/// 	Represents a <see langword="class"/> that represents
	/// 	a record inside the specified table. This class extends
	/// 	the <see cref="EntityBaseCore"/> class.
	/// </summary>
	public abstract partial class EntityBase : EntityBaseCore
	{
		#region Private Members

		private FieldsList customFields;

		/// <summary>
		/// Gets all the custom fields related to this instance.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public FieldsList CustomFields
		{
			get
			{
				// Created on first read, so CustomFields never returns null.
				if(customFields == null)
					customFields = new FieldsList();
						
				return customFields;
			}
		}
		
		public void SetPropertyValue(string	name, object value)
		{
			this.CustomFields[name] = value;
			// Only Unchanged moves to Changed. PropertyChanged is raised under the custom field's
			// name.
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnPropertyChanged(name);
		}
		#endregion
	} // End of EntityBase
  
    #region FieldsList
    public partial class FieldsList:Hashtable
    {
        #region Protected Members

        private Hashtable backupData;
        private Hashtable originalData;

        /// <summary>
        /// Gets or sets the backup data.
        /// </summary>
        /// <value>The backup data.</value>
        public Hashtable BackupData
        {
            get { return backupData; }
            set { backupData = value; }
        }

        /// <summary>
        /// Gets or sets the original data.
        /// </summary>
        /// <value>The original data.</value>
        public Hashtable OriginalData
        {
            get { return originalData; }
            set { originalData = value; }
        }
        #endregion

        #region Backup Methods

        /// <summary>
	/// Backups the entity's data.
        /// </summary>
        public void Backup()
        {
            // Hashtable.Clone is shallow, so the values are shared with the live list.
            backupData = Clone() as Hashtable;
        }
        /// <summary>
	/// Restores the entity's data from the backup.
        /// </summary>
        public void RestoreBackup()
        {
            // Backup entries overwrite current ones, and keys added after the backup are kept.
            // With no backup nothing is copied.
            CopyFields(backupData, this);
            backupData = null;
        }
        /// <summary>
	/// Copies the fields.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="dest">The dest.</param>
        protected void CopyFields(Hashtable source, Hashtable dest)
        {
            if(source == null || dest == null)
                return;

            foreach(String key in source.Keys)
                dest[key] = source[key];
        }
        #endregion

        /// <summary>
	/// Cancels changes made to the entity.
        /// </summary>
        public void CancelChanges()
        {
            foreach(String key in new ArrayList(Keys))
                this[key] = null;
            // Keys missing from the original keep a null value instead of being removed.
            if(originalData != null)
                CopyFields(originalData, this);
        }

        /// <summary>
	/// Accepts current changes made to the entity.
        /// </summary>
        public void AcceptChanges()
        {
            originalData = null;
            originalData = Clone() as Hashtable;
        }

        /// <summary>
	/// Gets a value determining whether the property has changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns><c>true</c> if the property has changed; otherwise, <c>false</c>.</returns>
        public bool IsPropertyChanged(string propertyName)
        {
            // With no snapshot, any non-null value counts as changed.
            Object originalValue = originalData == null ? null : originalData[propertyName];
            return !Object.Equals(originalValue, this[propertyName]);
        }

        /// <summary>
	/// Gets a value indicating whether the current data has changed.
        /// </summary>
        /// <returns></returns>
        public bool HasDataChanged()
        {
            // Only keys now in the list are checked; an empty list reports no change.
            foreach(String key in Keys)
                if(IsPropertyChanged(key)) return true;

            return false;
        }
    }//end class FieldsList
    #endregion

    #region EntityKeyBase
    [Serializable]
	[CLSCompliant(true)]
	/// <summary>
	/// Represents an abstract class that represents a
	/// primary key that is made up of one or more <see cref="System.Data.SqlDbType"/>s.
	/// </summary>
	public abstract partial class EntityKeyBase : EntityKeyBaseCore
	{
	} // End of EntityKeyBase 
    #endregion

    #region EntityKeyBaseCore
    [Serializable]
	[CLSCompliant(true)]
    /// <summary>
    /// Represents an abstract class that represents a
    /// primary key that is made up of one or more <see cref="System.Data.SqlDbType"/>s.
    /// </summary>
    public abstract partial class EntityKeyBaseCore:IEntityKey
	{
		#region Public Properties

		///<summary>
		/// 	Loads the values of the primary key from a dictionary.
		///</summary>
        /// <param name="values">The values.</param>
        public abstract void Load(IDictionary values);

		///<summary>
		/// 	Returns an <see cref="IDictionary"/> object that contains the values of the PK for this instance.
		///</summary>
        /// <returns>IDictionary of entity key properties</returns>
        public abstract IDictionary ToDictionary();
		#endregion // End Public

		#region Overridden Methods

		/// <summary>
		/// Determines whether the specified <see cref="Object">Object</see> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="Object">Object</see> to compare with the current <see cref="Object">Object</see>.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="Object">Object</see> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{			
			// Keys must have exactly the same runtime type. After that their ToString text
			// decides, so each subclass defines equality through ToString.
			if( obj == null || this.GetType() != obj.GetType() ) 
				return false;
			else
				return this.ToString() == obj.ToString();
		}

		///<summary>
		/// 	Serves as a hash function for a particular type, suitable for use 
		/// 	in hashing algorithms and data structures like a hash table. 
		///</summary>
		///<returns>A hash code for the current <see cref="Object">Object</see>.</returns>
		public override int GetHashCode()
		{
			// Consistent with Equals: equal text gives an equal hash.
			return this.ToString().GetHashCode();
		}
		#endregion // End Overridden Methods
	}
    #endregion
} // end namespace Obvobex.Altrix.Model

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
					
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="OrigenProviderBaseCore"/> implementation.
	/// It exposes methods that manipulate the data of the 'dbo.Origen' table.
	///</summary>
	public partial class OrigenProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Origen, Obvobex.Altrix.Model.OrigenKey>
	{
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.Origen"/> object into the datasource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Origen"/> object to insert.</param>
		/// <returns>True if any row was affected by the insert operation.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Origen entity)
		{
			// Each insert builds its own database object from the current connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Origen_Insert");
			// Handlers are raised before the parameters are added, so they see the command without
			// its parameter values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				database.AddInParameter(commandWrapper, "@IdOrigenTorta", DbType.String, (object)entity.IdOrigenTorta);
				database.AddInParameter(commandWrapper, "@OrigenTorta", DbType.String, (object)entity.OrigenTorta);
					
			// Every configured custom field becomes an extra parameter named after its Campo, so
			// the stored procedure must accept a parameter of that name.
			TList<LineaTabla> customFields =  EntityTypeDescriptorProvider.GetCustomFields(typeof(Origen));
			if(customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					// The parameter type is derived from the custom field's IdCampoSource rather
					// than from the value.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}

			int results = 0;
			// With a transaction manager the insert joins its transaction; without one it runs on
			// a connection of its own.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The stored key becomes the original key, so a later Update on this instance targets
			// the row just inserted.
			entity.OriginalIdOrigenTorta = entity.IdOrigenTorta;

			// After the insert the entity is marked unchanged, whatever the affected row count
			// was.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// A nonzero affected count gives true; zero gives false without an exception.
			return Convert.ToBoolean(results);
		}			
		#endregion

		#region Update Methods
   
		/// <summary>
		/// <para>Updates a record in the 'dbo.Origen' table. Does not cascade updates.</para>
		/// </summary>
		/// <remarks>
		/// Update Method For Non Cascading Updates, please use Override to implement cascade updates.
		/// The first argument to the stored procedure Origen_Update
		/// is the Original PrimaryKey
		/// of the row being updated.
		/// <para> Auto generated on: 27/02/2016 9:05:30 a.m.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Origen"/> object to update.</param>
		/// <returns>True if any row was affected by the update operation.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Origen entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Origen_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				// Both the new and the original key are passed, so the row is found by its
				// original key and its key can be changed in the same call.
				database.AddInParameter(commandWrapper, "@IdOrigenTorta", DbType.String, (object)entity.IdOrigenTorta);
				// If OriginalIdOrigenTorta was never set, from a load or an insert, the update has
				// no row to match.
				database.AddInParameter(commandWrapper, "@OriginalIdOrigenTorta", DbType.String, (object)entity.OriginalIdOrigenTorta);
				database.AddInParameter(commandWrapper, "@OrigenTorta", DbType.String, (object)entity.OrigenTorta);
					
			TList<LineaTabla> customFields =  EntityTypeDescriptorProvider.GetCustomFields(typeof(Origen));
			if(customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					// Custom fields are sent the same way as on insert, one parameter per
					// configured Campo.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}

			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After a key change the new key becomes the original, so the next update matches the
			// renamed row.
			entity.OriginalIdOrigenTorta = entity.IdOrigenTorta;

			// Handlers run before AcceptChanges, so they still see the entity's change state from
			// before the update.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();

			// Zero affected rows, for example when no row has the original key, gives false.
			return Convert.ToBoolean(results);
		}		
		
		#endregion
			
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		/// <para>
		///	Using <see cref="DeepSaveType.IncludeChildren"/>, this method persists all the child 
		/// property collections and custom collections that are of type <see cref="IEntity"/> objects. 
		/// The <see cref="IEntity"/> instances that are saved in the child property collections 
		/// that have relationship of [1:1] or [1:M] are then linked with the parent's key 
		/// provided it is not a deep save of [M:M] child collection. 
		/// </para>
		/// <para>
		///	 Deep Save with <see cref="IEntity"/> object using <see cref="DeepSaveType.ExcludeChildren"/>
		/// does the same thing as the Save(IEntity) except that it returns a boolean instead of ints.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Origen"/> instance.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if save succeeded otherwise false.</returns>
		/// <seealso cref="DeepSaveType"/>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Origen entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is not saved and reports false.
			if(entity == null)
				return false;

			// A live parent is saved before its children so the parent row exists when children
			// that point to it are written.
			if (!entity.IsDeleted) 
			{
				// Call Insert if this is a New Record
				Save(transactionManager, entity);
			}

			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary< string, KeyValuePair<Delegate, object> > deepHandles = new Dictionary< string, KeyValuePair<Delegate, object> >();

			#region List<OrigenesReglasParametros>
			// Each child collection is handled only when CanDeepSave allows it for this save type
			// and session.
			if (CanDeepSave(entity.OrigenesReglasParametrosCollection, "List<OrigenesReglasParametros>|OrigenesReglasParametrosCollection", deepSaveType, innerList)) 
			{
				// link each child with the parent key
				foreach(OrigenesReglasParametros child in entity.OrigenesReglasParametrosCollection)
				{
					// A child that holds a parent object takes that object's key; otherwise it
					// takes this entity's key, so every child points to a parent before it is
					// saved.
					if(child.IdOrigenTortaSource != null)
					{
						child.IdOrigenTorta = child.IdOrigenTortaSource.IdOrigenTorta;
					}
					else
					{
						child.IdOrigenTorta = entity.IdOrigenTorta;
					}
				}

				// A collection is queued when it has items or pending deletions, so removed
				// children are still deleted even if the list is now empty.
				if (entity.OrigenesReglasParametrosCollection.Count > 0 || entity.OrigenesReglasParametrosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OrigenesReglasParametrosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OrigenesReglasParametros >) DataRepository.OrigenesReglasParametrosProvider.DeepSave,
						new object[] { transactionManager, entity.OrigenesReglasParametrosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<OrigenesTortaArticulos>
			if (CanDeepSave(entity.OrigenesTortaArticulosCollection, "List<OrigenesTortaArticulos>|OrigenesTortaArticulosCollection", deepSaveType, innerList)) 
			{
				// link each child with the parent key
				foreach(OrigenesTortaArticulos child in entity.OrigenesTortaArticulosCollection)
				{
					if(child.IdOrigenTortaSource != null)
					{
						child.IdOrigenTorta = child.IdOrigenTortaSource.IdOrigenTorta;
					}
					else
					{
						child.IdOrigenTorta = entity.IdOrigenTorta;
					}
				}

				if (entity.OrigenesTortaArticulosCollection.Count > 0 || entity.OrigenesTortaArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OrigenesTortaArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OrigenesTortaArticulos >) DataRepository.OrigenesTortaArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.OrigenesTortaArticulosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Articulos>
			if (CanDeepSave(entity.ArticulosCollection, "List<Articulos>|ArticulosCollection", deepSaveType, innerList)) 
			{
				// link each child with the parent key
				foreach(Articulos child in entity.ArticulosCollection)
				{
					if(child.IdOrigenTortaSource != null)
					{
						child.IdOrigenTorta = child.IdOrigenTortaSource.IdOrigenTorta;
					}
					else
					{
						child.IdOrigenTorta = entity.IdOrigenTorta;
					}
				}

				if (entity.ArticulosCollection.Count > 0 || entity.ArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.ArticulosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Child saves run only after every collection has been relinked, all with the same
			// transaction manager and session.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}		
			
			// A deleted parent is saved last, after its children have been saved or removed, so
			// child rows that point to it are handled before the parent row goes.
			if (entity.IsDeleted)
			{
				// Call Delete if this is a Deleted Record
				Save(transactionManager, entity);
			}
			deepHandles = null;
			// True is returned whenever the entity was not null, regardless of what the individual
			// saves reported.
			return true;
		}
		#endregion
	} // end class
} // end namespace

using System;
using System.Collections.Generic;
using System.Collections;
using System.Threading;


namespace Obvobex.Altrix.Model.Utilities
{
    public class HierarchyBuilder
    {
        #region Helper data

        // Implementación de un comparador de valores obtenidos a partir de PropertyInfos con PropertyType=Object.
        // Las clases que implementan la interfaz System.IComparable se comparan con su método CompareTo, el resto se convierten a string y
        // se comparan con System.Collections.Comparer.
        private static Comparer myCompare = new Comparer (Thread.CurrentThread.CurrentCulture);

        #endregion

        #region Public methods

        /// <summary>
        /// Overload without ordering, so children keep the order in which they appear in data.
        /// </summary>
        public static IList BuildFromData(IList data, string idPropertyName, string parentIdPropertyName, string collectionPropertyName)
        {
            return BuildFromData(data, idPropertyName, parentIdPropertyName, collectionPropertyName, null);
        }

		/// <summary>
		/// Builds a hierarchy from flat entity data, using the object's properties to specify the parent-child relations. 
        /// This method does not affect the parameter.
		/// The parent list will store the childs sorted by orderPropertyName, just if data is sorted by that property too.
		/// </summary>
		/// <param name="data">Data to contain in the hierarchy.</param>
		/// <param name="idPropertyName">Name of the property that identifies the entity.</param>
		/// <param name="parentIdPropertyName">Name of the property that identifies the parent entity.</param>
		/// <param name="collectionPropertyName">Name of the property where child entities should be stored.</param>
		/// <param name="orderPropertyName">Name of the property where child entities should be sorted.</param>
		/// <returns>Hierarchical list.</returns>
		public static IList BuildFromData(IList data, string idPropertyName, string parentIdPropertyName, string collectionPropertyName, string orderPropertyName)
        {
            IList treeList; // tree of objects
            // Requires the list type of data to have a parameterless constructor, so the result
            // has the same concrete type as the input.
            treeList = Activator.CreateInstance(data.GetType()) as IList;

            object parent;

            foreach (object item in data)
            {
                object parentId = EntityUtil.GetPropertyValue(item, parentIdPropertyName);
                parent = null;

                if (parentId != null)
                {
                    // Scans the whole input to find each parent, giving quadratic cost. When ids
                    // repeat, the first match wins. A parentId that is set but has no match leaves
                    // the item at root level. Every item must have a non-null id, or Equals
                    // throws.
                    foreach (object parentItem in data)
                    {
                        object id = EntityUtil.GetPropertyValue(parentItem, idPropertyName);
                        if (id.Equals(parentId))
                        {
                            parent = parentItem;
                            break;
                        }
                    }
                }

                if (parent != null)
                    InsertSortedList(item, EntityUtil.GetPropertyValue(parent, collectionPropertyName) as IList, orderPropertyName);
                else InsertSortedList(item, treeList, orderPropertyName);
            }

            return treeList;
        }

        private static void InsertSortedList(object item, IList itemCollection, string orderPropertyName)
        {
            // Inserts the item before the first element with a strictly greater order value. Items
            // with equal values keep their arrival order, and elements with a null order value are
            // skipped. With a null orderPropertyName the item is simply appended.
            if (orderPropertyName != null)
            {
                object itemOrder = EntityUtil.GetPropertyValue(item, orderPropertyName);

                for (int index = 0; index < itemCollection.Count; index++)
                {
                    object orderper = EntityUtil.GetPropertyValue(itemCollection[index], orderPropertyName);

                    if (orderper != null && myCompare.Compare(itemOrder, orderper) < 0)
                    {
                        itemCollection.Insert(index, item);
                        return;
                    }
                }
            }

            itemCollection.Add(item);
        }

        /// <summary>
        /// Single pass, but only correct when every parent precedes its children in data. A child
        /// that arrives earlier is treated as a root.
        /// </summary>
        public static IList BuildFastFromOrderedData(IList data, string idPropertyName, string parentIdPropertyName, string collectionPropertyName)
        {
            IList treeList; // tree of objects
            treeList = Activator.CreateInstance(data.GetType()) as IList;

            Dictionary<object, object> parentDictionary = new Dictionary<object, object>();
            object parent;

            foreach (object item in data)
            {
                object parentId = EntityUtil.GetPropertyValue(item, parentIdPropertyName);
                parent = null;

                if (parentId != null)
                    parentDictionary.TryGetValue(parentId, out parent);

                if (parent != null)
                {
                    IList childList = EntityUtil.GetPropertyValue(parent, collectionPropertyName) as IList;
                    childList.Add(item);
                }
                else treeList.Add(item);

                // Records each item as a possible parent after it has been placed. A duplicate id
                // makes Dictionary.Add throw, and so does a null id.
                parentDictionary.Add(EntityUtil.GetPropertyValue(item, idPropertyName), item);
            }

            return treeList;
        }

        /// <summary>
        /// Builds the hierarchy and returns a type safe list with the hierarchy flatened.
        /// The parent list will store the childs sorted by orderPropertyName, just if data is sorted by that property too.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <param name="idPropertyName">Name of the property that identifies the entity.</param>
        /// <param name="parentIdPropertyName">Name of the property that identifies the parent entity.</param>
        /// <param name="collectionPropertyName">Name of the property where child entities should be stored.</param>
        /// <param name="orderPropertyName">Name of the property where child entities should be sorted.</param>
        /// <returns></returns>
        public static TList<T> GetTypedFlattenedList<T>(IList data, string idPropertyName, string parentIdPropertyName, string collectionPropertyName, string orderPropertyName) where T : IEntity, new()
        {
            IList treeList;
            treeList = BuildFromData(data, idPropertyName, parentIdPropertyName, collectionPropertyName, orderPropertyName);
            return GetTypedFlattenedList<T>(treeList, collectionPropertyName);
        }

        /// <summary>
        /// Flattens a hierarchy structure into a type safe list.  This method does not affect the parameter.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="treeList"></param>
        /// <param name="collectionPropertyName">Name of the property where child entities are stored..</param>
        /// <returns></returns>
        public static TList<T> GetTypedFlattenedList<T>(IList treeList, string collectionPropertyName) where T : IEntity, new()
        {
            TList<T> flatData = new TList<T>();
            // Turns off change notifications during the bulk fill, then turns them back on before
            // returning.
            flatData.RaiseListChangedEvents = false;
            foreach (object item in treeList)
                AddOrderedItems(item, flatData, collectionPropertyName);
            flatData.RaiseListChangedEvents = true;
            return flatData;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Depth-first pre-order traversal, so each parent is emitted before its children, in the
        /// order of its collection. Every node must have a non-null collection, because foreach
        /// over null throws.
        /// </summary>
        private static void AddOrderedItems(object node, IList list, string collectionPropertyName)
        {
            if (node == null) return;

            list.Add(node);

            IList childList = EntityUtil.GetPropertyValue(node, collectionPropertyName) as IList;

            foreach (object item in childList)
                AddOrderedItems(item, list, collectionPropertyName);
        }

        #endregion
    }
}

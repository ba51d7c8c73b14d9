/*
 * Keeps an in-memory set of property hierarchy links in step with the data store. AddHierarchyLink
 * builds a new child link and stores it, and only then adds it to the collection.
 * DeleteHierarchyLink deletes a given link, and only then removes it. Each method wraps the
 * entity's own Add or Delete in an outer transaction on that entity, committing on success and
 * rolling back on failure. Exceptions are rolled back and passed on to the caller.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Utility.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	[Serializable()]
	public class PropertyHierarchyCollection : PropertyHierarchyCollectionBase, IPropertyHierarchyCollection
	{
		#region Constructors
		public PropertyHierarchyCollection()  : base() 
        {
            UseParentLineage = false;
        }

		public PropertyHierarchyCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{ 
		}
        #endregion

        #region AddHierarchyLink
        /// <summary>
        /// Adds a hierarchy link based on the given data
        /// </summary>
        /// <param name="parent">The hierarchy link's parent</param>
        /// <param name="child">The hierarchy link's child</param>
        /// <param name="effective">The hierarchy link's effective date</param>
        /// <param name="expired">The hierarchy link's expire date</param>
        /// <returns>Success or error</returns>
        public Result AddHierarchyLink(IPropertyInformation parent, IPropertyInformation child, DateTime effective, DateTime expired)
        {
            Result result = Result.Success;

            // NewChild(false) supplies the new link object. The cast throws InvalidCastException
            // if that object does not implement IPropertyHierarchy.
            IPropertyHierarchy ent = (IPropertyHierarchy)NewChild(false);
            ent.ParentProperty = parent;
            ent.ChildProperty = child;
            ent.EffectiveDate = effective;
            ent.ExpireDate = expired;

            if (result.IsSuccess)
            {
                // The outer transaction is opened on the entity before Add, so Add runs with it
                // already open.
                result = ent.BeginTransaction();
            }
            if (result.IsSuccess)
            {
                try
                {
                    result = ent.Add();
                    if (result.IsSuccess)
                    {
                        result = ent.CommitTransaction();
                        if (result.IsSuccess)
                        {
                            // The link joins the collection only after a successful commit, so a
                            // failed insert leaves the collection unchanged.
                            Add(ent);
                        }
                    }
                    else
                    {
                        result += ent.RollBackTransaction();
                    }
                }
                catch
                {
                    // The rollback's Result is discarded, and the bare throw rethrows the original
                    // exception with its stack trace intact.
                    ent.RollBackTransaction();
                    throw;
                }
            }
            return result;
        }
        #endregion 

        #region Delete Hierarchy Link
        /// <summary>
        /// Deletes the given hierarchy link
        /// </summary>
        /// <param name="link">The hierarchy link to delete</param>
        /// <returns>Success or error</returns>
        public Result DeleteHierarchyLink(IPropertyHierarchy link)
        {
            Result result = Result.Success;
            if (result.IsSuccess)
            {
                result = link.BeginTransaction();
            }
            if (result.IsSuccess)
            {
                try
                {
                    result = link.Delete();
                    if (result.IsSuccess)
                    {
                        result = link.CommitTransaction();
                        if (result.IsSuccess)
                        {
                            // Removal waits for the commit, so a link whose delete or commit fails
                            // stays in the collection.
                            Remove(link);
                        }
                    }
                    else
                    {
                        result += link.RollBackTransaction();
                    }

                }
                catch
                {
                    link.RollBackTransaction();
                    throw;
                }
            }
            return result;
        }
        #endregion 
	}
}

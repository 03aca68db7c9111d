using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;

namespace NordaNix.Core.Data
{
    /// <summary>
    /// Interface comum for the Data Access Layer (DAL)
    /// </summary>
    /// <typeparam name="T">Type of Entity</typeparam>
    public interface IDataAccess<T> where T : class
    {
        /// <summary>
        /// Get's the actual NHibernate session, if it already exists,
        /// or creates a new context and creates the session.
        /// </summary>
        /// <returns>A NHibernate session.</returns>
        ISession GetDefaultSession();

        /// <summary>
        /// Saves a entity
        /// </summary>
        /// <param name="entity">Entity to be saved.</param>
        /// <returns>Saved entity.</returns>
        T Save(T entity);

        /// <summary>
        /// Selects a entity in Database
        /// </summary>
        /// <param name="id">ID of the entity.</param>
        /// <returns>A entity with this ID.</returns>
        T Select(Object id);

        /// <summary>
        /// Gets ALL instances of an entity.
        /// </summary>
        /// <returns>A IList instance, with all saved entities.</returns>
        IList<T> GetAll();

        /// <summary>
        /// Deletes a entity.
        /// </summary>
        /// <param name="entity">Suspected entity.</param>
        void Delete(T entity);

        /// <summary>
        /// Detach the object from a session context.
        /// </summary>
        /// <param name="entity">Entity to be detached.</param>
        void Detach(T entity);
    }
}

namespace VALNEVIK.AccountRight.API.Core.Domain
{
    /// <summary>
    /// Reads and writes the entities of one type in a company file.
    /// </summary>
    public interface IRepository<TCompanyFile, TEntity, TKey> : IReadableRepository<TCompanyFile, TEntity, TKey>
    {
        /// <summary>
        /// Stores a new entity, giving it a new identifier where it has none, and returns it.
        /// </summary>
        TEntity Insert(TCompanyFile companyFile, TEntity entity);

        /// <summary>
        /// Replaces the stored entity that has the entity's identifier.
        /// </summary>
        void Update(TCompanyFile companyFile, TEntity entity);

        /// <summary>
        /// Removes the stored entity with the given identifier.
        /// </summary>
        void Delete(TCompanyFile companyFile, TKey key);
    }
}

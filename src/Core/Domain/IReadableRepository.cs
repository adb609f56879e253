using System.Collections.Generic;

namespace VALNEVIK.AccountRight.API.Core.Domain
{
    /// <summary>
    /// Reads the entities of one type from a company file.
    /// </summary>
    public interface IReadableRepository<TCompanyFile, TEntity, TKey>
    {
        /// <summary>
        /// All stored entities of the type, as stored.
        /// </summary>
        IEnumerable<TEntity> Get(TCompanyFile companyFile);
    }
}

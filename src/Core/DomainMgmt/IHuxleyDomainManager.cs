using VALNEVIK.AccountRight.API.Core.Domain;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Core.DomainMgmt
{
    /// <summary>
    /// Entry to the company-file engine: opens company files and hands out repositories.
    /// </summary>
    public interface IHuxleyDomainManager
    {
        /// <summary>
        /// Opens the company file that the request addresses.
        /// </summary>
        IApiCompanyFile OpenCompanyFile(IApiRequestContext requestContext);

        /// <summary>
        /// The repository of one entity type.
        /// </summary>
        IRepository<IApiCompanyFile, T, string> GetRepository<T>() where T : BaseEntity;
    }
}

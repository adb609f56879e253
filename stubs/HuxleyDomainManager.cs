// Stand-in for the Huxley company-file engine, which can't be had here: company files are JSON
// files in one folder, <folder>/<companyFileId>.json.
using System.IO;
using VALNEVIK.AccountRight.API.Core.Domain;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Core.DomainMgmt
{
    public class HuxleyDomainManager : IHuxleyDomainManager
    {
        private readonly string folder;

        public HuxleyDomainManager(string folder)
        {
            this.folder = folder;
        }

        public IApiCompanyFile OpenCompanyFile(IApiRequestContext requestContext)
        {
            return new JsonCompanyFile(Path.Combine(folder, requestContext.CompanyFileId + ".json"));
        }

        public IRepository<IApiCompanyFile, T, string> GetRepository<T>() where T : BaseEntity
        {
            return new JsonRepository<T>();
        }
    }
}

/*
 * Extends MutableControllerProxy for Account so that, after the standard URI update, an account
 * with a parent also gets a URI for that parent. The parent URI comes from the same GetInstanceUri
 * helper the base class exposes, so it matches how instance URIs are built.
 */
using System;
using VALNEVIK.AccountRight.API.Core.Controllers.Version1;
using VALNEVIK.AccountRight.API.Core.Domain;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;
using VALNEVIK.AccountRight.API.Version1.Contracts;

namespace VALNEVIK.AccountRight.API.Version1.Controllers.Proxies
{
    public class AccountControllerProxy : MutableControllerProxy<Account>
    {
        public AccountControllerProxy(IApiRequestContext requestContext, Func<IApiCompanyFile> createCompanyFileInstance, IRepository<IApiCompanyFile, Account, string> repository) : base(requestContext, createCompanyFileInstance, repository)
        {
        }

        /// <summary>
        /// Calls the base first so the account's own URI handling is done before the parent link is
        /// added.
        /// </summary>
        protected override void UpdateEntityUri(Account entity)
        {
            base.UpdateEntityUri(entity);

            // ParentAccountUri is set only when ParentAccountId is non-null and non-empty. For an
            // account without a parent, ParentAccountUri keeps whatever value it already had.
            if (!string.IsNullOrEmpty(entity.ParentAccountId))
            {
                entity.ParentAccountUri = base.GetInstanceUri(entity.ParentAccountId);
            }
        }
    }
}

/*
 * Extends MutableControllerProxy for Employee by copying EnteredId into Id before the standard URI
 * update. The base step therefore sees the entered ID. Other repository and request handling is
 * inherited unchanged.
 */
using System;
using VALNEVIK.AccountRight.API.Core.Controllers.Version1;
using VALNEVIK.AccountRight.API.Core.Domain;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;
using VALNEVIK.AccountRight.API.Version1.Contracts;

namespace VALNEVIK.AccountRight.API.Version1.Controllers.Proxies
{
    public class EmployeeControllerProxy : MutableControllerProxy<Employee>
    {
        public EmployeeControllerProxy(IApiRequestContext requestContext, Func<IApiCompanyFile> createCompanyFileInstance, IRepository<IApiCompanyFile, Employee, string> repository) : base(requestContext, createCompanyFileInstance, repository)
        {
        }

        /// <summary>
        /// Id is overwritten before base.UpdateEntityUri runs. Swapping the two steps would let the
        /// base work with the previous Id value instead.
        /// </summary>
        protected override void UpdateEntityUri(Employee entity)
        {
            // ID for all contact types equals Entered ID.
            entity.Id = entity.EnteredId;

            base.UpdateEntityUri(entity);
        }

    }
}

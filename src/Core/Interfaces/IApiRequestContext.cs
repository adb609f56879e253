using System;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
    /// <summary>
    /// What entity links and the company file need from the current request.
    /// </summary>
    public interface IApiRequestContext
    {
        /// <summary>
        /// Scheme and host of the request; every entity link starts here.
        /// </summary>
        Uri BaseUri { get; }

        /// <summary>
        /// Identifier of the company file that the request addresses.
        /// </summary>
        string CompanyFileId { get; }
    }
}

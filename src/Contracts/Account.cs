using System;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Version1.Contracts
{
    /// <summary>
    /// An account of the company file.
    /// </summary>
    public class Account : BaseEntity
    {
        /// <summary>
        /// Identifier of the parent account; empty for a top-level account.
        /// </summary>
        public string ParentAccountId { get; set; }

        /// <summary>
        /// Link of the parent account; set only where there is a parent.
        /// </summary>
        public Uri ParentAccountUri { get; set; }
    }
}

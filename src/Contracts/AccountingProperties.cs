using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Version1.Contracts
{
    /// <summary>
    /// The accounting properties of the company file.
    /// </summary>
    public class AccountingProperties : BaseEntity
    {
    }
}

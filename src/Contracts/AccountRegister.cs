using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Version1.Contracts
{
    /// <summary>
    /// An account register entry of the company file.
    /// </summary>
    public class AccountRegister : BaseEntity
    {
    }
}

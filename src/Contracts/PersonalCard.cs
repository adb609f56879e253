using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Version1.Contracts
{
    /// <summary>
    /// A personal card of the company file.
    /// </summary>
    public class PersonalCard : BaseEntity
    {
    }
}

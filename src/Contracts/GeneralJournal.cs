using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Version1.Contracts
{
    /// <summary>
    /// A general journal entry of the company file.
    /// </summary>
    public class GeneralJournal : BaseEntity
    {
    }
}

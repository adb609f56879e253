using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Version1.Contracts
{
    /// <summary>
    /// A journal transaction of the company file.
    /// </summary>
    public class JournalTransaction : BaseEntity
    {
    }
}

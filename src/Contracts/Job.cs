using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Version1.Contracts
{
    /// <summary>
    /// A job of the company file.
    /// </summary>
    public class Job : BaseEntity
    {
    }
}

using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Version1.Contracts
{
    /// <summary>
    /// An employee card of the company file.
    /// </summary>
    public class Employee : BaseEntity
    {
        /// <summary>
        /// The identifier that the user entered; the API presents the employee under it.
        /// </summary>
        public string EnteredId { get; set; }
    }
}

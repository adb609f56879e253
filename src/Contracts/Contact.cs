using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Version1.Contracts
{
    /// <summary>
    /// A customer, supplier or employee card of the company file, read as a contact.
    /// </summary>
    public class Contact : BaseEntity
    {
        /// <summary>
        /// The identifier that the user entered; the API presents the contact under it.
        /// </summary>
        public string EnteredId { get; set; }

        /// <summary>
        /// Customer, Supplier or Employee: the endpoint that the contact's link points to.
        /// </summary>
        public string Type { get; set; }
    }
}

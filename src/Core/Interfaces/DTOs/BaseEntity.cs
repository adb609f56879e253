using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace VALNEVIK.AccountRight.API.Core.Interfaces.DTOs
{
    /// <summary>
    /// Base of every contract: the identifier, the entity's own link, and its other fields kept
    /// as they come.
    /// </summary>
    public class BaseEntity
    {
        public string Id { get; set; }

        public Uri Uri { get; set; }

        /// <summary>
        /// Fields that the contract does not name; they are stored and returned unchanged.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> Fields { get; set; }
    }
}

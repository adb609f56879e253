using System;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
    /// <summary>
    /// Marks code that coverage reports leave out; the argument says why.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class ExcludeFromCoverageAttribute : Attribute
    {
        public ExcludeFromCoverageAttribute(string reason)
        {
        }
    }
}

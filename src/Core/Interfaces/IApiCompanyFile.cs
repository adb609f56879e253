namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
    /// <summary>
    /// An opened company file; repositories read and write their entities through it.
    /// </summary>
    public interface IApiCompanyFile
    {
    }
}

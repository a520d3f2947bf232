/*
 * Connection settings: an active and a base connection string plus the ADO.NET provider name.
 */
namespace FENROVAN.WinLABS.Common
{
    public interface IDatabaseConfiguration
    {
        string ActiveConnectionString { get; set; }
        string BaseConnectionString { get; set; }
        string ProviderName { get; set; }
    }	
}

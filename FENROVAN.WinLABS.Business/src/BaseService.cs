using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Abstract class used for various business layer services
    /// Contains several methods that different services will depend on
    /// </summary>
    public abstract class BaseService
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="config"></param>
        protected BaseService(IConfiguration config)
        {
            // Every service built on this base reads its settings through this reference; it is
            // stored as given, so a null config fails only when a member is first read.
            Configuration = config;
        }

        /// <summary>
        /// Gets or sets the state of the configuration.
        /// </summary>
        /// <value>The state of the configuration.</value>
        internal IConfiguration Configuration { get; set; }
    }
}

using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLabs.Presenters
{
    /// <summary>
    /// Implements the <see cref="AssociationBasePresenter"/> for opening an association.
    /// </summary>
    public class AssociationOpenPresenter : AssociationBasePresenter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssociationOpenPresenter"/> class with an <see cref="IAssociationOpenBuilder"/>, and <see cref="ILocalAssociationService"/>.
        /// </summary>
        /// <param name="config">Handles configuration settings for the application.</param>
        /// <param name="builder">Has responsibility for constructing an association open view model objects.</param>
        /// <param name="localAssociationService">Provides access to the underlying datastore for association objects.</param>
        /// <param name="openAssociationService">The open association service.</param>
        public AssociationOpenPresenter(IConfiguration config, IAssociationOpenBuilder builder, Func<ILocalAssociationService> localAssociationService, IOpenAssociationService openAssociationService)
            : base(config, builder, localAssociationService, openAssociationService)
        {
        }
    }
}

/*
 * Builds a read-only details view model for one association and maps edits back onto it.
 * GetViewModel loads the association by id through the association service, copies its contact
 * fields across, and turns the one-letter type, national affiliation and status codes into display
 * labels. It also keeps the loaded entity on the view model. GetAssociationDetails takes that view
 * model and writes only the president name back onto the kept entity, so an association loaded by
 * GetViewModel is updated in place rather than rebuilt.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class AssociationDetailsBuilder : ViewModelBuilder, IAssociationDetailsBuilder
    {
        private readonly IAssociationService _associationService;

        /// <summary>
        /// The lookup and local association services go to the base builder; only the association
        /// service is kept here, to load associations by id.
        /// </summary>
        public AssociationDetailsBuilder(ILocalAssociationService localAssociationService, IAssociationService associationService,
                                         ILookupService lookupService)
            : base(lookupService, localAssociationService)
        {
            _associationService = associationService;
        }

        public AssociationDetailsViewModel GetViewModel(long id)
        {
            // IsReadOnly is set at creation, so every view model from this method starts
            // read-only.
            var viewModel = new AssociationDetailsViewModel {IsReadOnly = true};
            var association = _associationService.Get(id, true);
            // Keeping the loaded entity on the view model lets GetAssociationDetails change this
            // same instance instead of a new one.
            viewModel.Association = association;

            viewModel.Name = association.LocalAssociationName;
            // Number here and Prefix further down are stored as text through ToString, so the view
            // gets them with default formatting.
            viewModel.Number = association.LocalAssociationNo.ToString();
            viewModel.President = association.PresidentName;
            viewModel.Address1 = association.AssociationAddress1;
            viewModel.Address2 = association.AssociationAddress2;
            viewModel.City = association.AssociationCity;
            viewModel.State = association.State;
            viewModel.Phone = association.AssociationPhone;
            viewModel.Fax = association.AssociationFax;
            viewModel.Manager = association.ManagerName;
            viewModel.ZipCode = association.AssociationZIP;

            string associationType;
            // An unknown or missing type code falls to the default and shows an empty label. The
            // match is case-sensitive, so "B" shows State while "b" shows nothing.
            switch (association.AssociationType)
            {
                case "A":
                    associationType = "National";
                    break;
                case "B":
                    associationType = "State";
                    break;
                case "C":
                    associationType = "Local";
                    break;
                default:
                    associationType = "";
                    break;
            }

            viewModel.AssociationType = associationType;
            viewModel.Manager = association.ManagerName;

            // The boolean flag becomes the text Yes or No for display.
            viewModel.AffiliateAssociation = association.Affiliate ? "Yes" : "No";

            string nationalAffiliation;
            // Only the four codes U, D, E and F get a label; any other value, null included, shows
            // empty.
            switch (association.NationalAffiliation)
            {
                case "U":
                    nationalAffiliation = "FENROVAN";
                    break;
                case "D":
                    nationalAffiliation = "ABC";
                    break;
                case "E":
                    nationalAffiliation = "WIBC";
                    break;
                case "F":
                    nationalAffiliation = "YABA";
                    break;
                default:
                    nationalAffiliation = "";
                    break;
            }

            viewModel.NationalAffiliation = nationalAffiliation;

            // AffiliatedState comes from AssociationState, a field separate from the State copied
            // above.
            viewModel.AffiliatedState = association.AssociationState;

            string status;
            // Each chartered status gets "Unchartered " prefixed when the national affiliation is
            // not "U". For example, status "A" with affiliation "D" shows "Unchartered FENROVAN
            // Adult". The merged status "G" never gets the prefix, and an unknown status shows
            // empty.
            switch (association.Status)
            {
                case "B":
                    status = "FENROVAN Adult and Youth";
                    if (association.NationalAffiliation != "U")
                    {
                        status = "Unchartered " + status;
                    }
                    break;
                case "A":
                    status = "FENROVAN Adult";
                    if (association.NationalAffiliation != "U")
                    {
                        status = "Unchartered " + status;
                    }
                    break;
                case "C":
                    status = "FENROVAN BA";
                    if (association.NationalAffiliation != "U")
                    {
                        status = "Unchartered " + status;
                    }
                    break;
                case "D":
                    status = "FENROVAN WBA";
                    if (association.NationalAffiliation != "U")
                    {
                        status = "Unchartered " + status;
                    }
                    break;
                case "E":
                    status = "FENROVAN Youth";
                    if (association.NationalAffiliation != "U")
                    {
                        status = "Unchartered " + status;
                    }
                    break;
                case "G":
                    status = "Merged into another association";
                    break;
                case "H":
                    status = "FENROVAN offering all products";
                    if (association.NationalAffiliation != "U")
                    {
                        status = "Unchartered " + status;
                    }
                    break;
                default:
                    status = "";
                    break;
            }

            viewModel.Status = status;

            viewModel.Prefix = association.NationalIDPrefix.ToString();
            return viewModel;
        }

        public Association GetAssociationDetails(AssociationDetailsViewModel viewModel)
        {
            // When the view model carries no entity, a new Association is created, and the result
            // then holds only the president name.
            Association association = viewModel.Association ?? new Association();
            // President is the only field copied back; edits to any other view model field do not
            // reach the entity.
            association.PresidentName = viewModel.President;

            return association;
        }
    }
}

/*
 * Checks a membership product before it is saved or deleted. The save check looks up the stored
 * copy of the product so it can compare SoldFromNational and NationalDues. It then checks the
 * required names, the local availability dates against the optional national window, and the dues
 * limits. Every problem goes into one response rather than stopping at the first. Deletion is
 * refused when bowler memberships reference the product or when GetUniqueCount for its id is 1 or
 * less. Both services are Lazy, so they are only resolved when a check reads their Value.
 */
using System;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class MembershipProductValidationService : ValidationService<MembershipProduct>, IMembershipProductValidationService
    {
        private readonly Lazy<IMembershipProductService> _membershipProductService;
        private readonly Lazy<IBowlerMembershipService> _bowlerMembershipService;

        /// <summary>
        /// Null is passed for the base's validator collection, and the two services are stored
        /// without being resolved.
        /// </summary>
        public MembershipProductValidationService(IConfiguration config, Lazy<IMembershipProductService> membershipProductService,
            Lazy<IBowlerMembershipService> bowlerMembershipService)
            : base(config, null)
        {
            _membershipProductService = membershipProductService;
            _bowlerMembershipService = bowlerMembershipService;
        }

        protected override ValidationResponse ValidateCore(MembershipProduct membershipProduct)
        {
            var productService = _membershipProductService.Value;
            // serverProduct is the stored copy used for the SoldFromNational and NationalDues
            // comparisons below. When it is null, both of those comparisons are skipped.
            var serverProduct = productService.Get(membershipProduct.Id, false);

            var response = new ValidationResponse();

            if (string.IsNullOrWhiteSpace(membershipProduct.Alias))
            {
                response.AddErrorMessage("The Local Name is required");
            }

            if (string.IsNullOrWhiteSpace(membershipProduct.Abbreviation))
            {
                response.AddErrorMessage("The Abbreviation is required");
            }

            // Changing SoldFromNational on an existing product only adds an information message,
            // unlike the error messages used for every other rule here.
            if (serverProduct != null && serverProduct.SoldFromNational != membershipProduct.SoldFromNational)
            {
                response.AddInformationMessage("Setting this value incorrectly will cause problems when downloading memberships sold from Bowling HQ, since it is used to match the products in this system with the ones downloaded.");
            }

            //National availability doesn't always exist
            //The local availability dates are required only where national availability exists
            var availRequired = false;
            // AvailableFrom becomes required when either national date exists, but AvailableThru
            // only when NationalAvailableThru exists. Example: NationalAvailableFrom set,
            // NationalAvailableThru null and no local dates gives just the 'Available from' error.
            if (membershipProduct.NationalAvailableThru.HasValue
                || membershipProduct.NationalAvailableFrom.HasValue)
            {
                if (!membershipProduct.AvailableFrom.HasValue)
                {
                    response.AddErrorMessage("The 'Available from' is required.");
                    availRequired = true;
                }
            }

            if (membershipProduct.NationalAvailableThru.HasValue)
            {
                if (!membershipProduct.AvailableThru.HasValue)
                {
                    response.AddErrorMessage("The 'Available Thru' is required.");
                    availRequired = true;
                }
            }

            //validate the ranges only if no required date is missing
            if (!availRequired)
            {
                //The 'available from' date should be in range of national available dates
                if (membershipProduct.AvailableFrom.HasValue)
                {
                    // Reached only when no required local date was missing, so a single save never
                    // reports both a missing date and a range error. A null national bound leaves
                    // that side open, so with no national dates any local date passes.
                    if (!IsInRange(membershipProduct.NationalAvailableFrom,
                        membershipProduct.NationalAvailableThru, membershipProduct.AvailableFrom.Value))
                    {
                        response.AddErrorMessage(
                            "The 'Available From' date must be in range of the 'national Available' dates.");
                    }
                    // The order of the two local dates is checked only when both exist. Equal
                    // dates pass because the test is strictly greater-than.
                    if (membershipProduct.AvailableThru.HasValue && membershipProduct.AvailableFrom.Value > membershipProduct.AvailableThru.Value)
                    {
                        response.AddErrorMessage("The 'Available from' date cannot be later than the 'available through' dates.");
                    }
                }

                //The 'available thru' date should be in range of national available dates
                if (membershipProduct.AvailableThru.HasValue)
                {
                    if (!IsInRange(membershipProduct.NationalAvailableFrom,
                        membershipProduct.NationalAvailableThru, membershipProduct.AvailableThru.Value))
                    {
                        response.AddErrorMessage(
                            "The 'Available Thru' date must be in range of the 'national Available' dates.");
                    }
                }
            }

            // The limit error needs both values present and LocalDues above MaxLocalDues. The
            // negative check runs only when the limit error did not fire. Example: LocalDues 30
            // with MaxLocalDues 25 gives the 'larger' error; LocalDues -5 with MaxLocalDues 25
            // gives 'less than zero'.
            if (membershipProduct.MaxLocalDues != null && membershipProduct.LocalDues > membershipProduct.MaxLocalDues
                && membershipProduct.LocalDues != null && membershipProduct.MaxLocalDues != null)
            {
                response.AddErrorMessage("The Local Dues cannot be larger than the Max Local Dues");
            }
            else if (membershipProduct.LocalDues < 0 && membershipProduct.LocalDues != null)
            {
                response.AddErrorMessage("The Local Dues cannot be less than zero");
            }

            // Applies the same pair of rules as for local dues to StateDues and MaxStateDues.
            if (membershipProduct.MaxStateDues != null && membershipProduct.StateDues > membershipProduct.MaxStateDues
                && membershipProduct.StateDues != null && membershipProduct.MaxStateDues != null)
            {
                response.AddErrorMessage("The State Dues cannot be larger than the Max State Dues");
            }
            else if (membershipProduct.StateDues < 0 && membershipProduct.StateDues != null)
            {
                response.AddErrorMessage("The State Dues cannot be less than zero");
            }

            // For a stored product, any difference from the stored NationalDues, in either
            // direction, is an error unless Configuration.IsAdmin is true. The negative check runs
            // only when this one did not fire, so an administrator or a new product can still
            // trigger it.
            if (serverProduct != null && membershipProduct.NationalDues != serverProduct.NationalDues
                && !Configuration.IsAdmin)
            {
                response.AddErrorMessage("Only an Administrator can increase the National Dues above the original national due.");
            }
            else if (membershipProduct.NationalDues < 0 && membershipProduct.NationalDues != null)
            {
                response.AddErrorMessage("The national dues cannot be negative.");
            }

            return response;
        }

        protected override ValidationResponse ValidateDeletionCore(MembershipProduct entity)
        {
            var response = new ValidationResponse();
            var bowlerMemberService = _bowlerMembershipService.Value;
            // Both deletion checks always run, so one product can collect both errors.
            var existingRecord = bowlerMemberService.ExistsByMembershipProductId(entity.Id);
            if (existingRecord)
            {
                response.AddErrorMessage("Cannot delete a product that has associated bowler memberships.");
            }

            var membershipProductService = _membershipProductService.Value;
            var productCount = membershipProductService.GetUniqueCount(entity.Id);
            // Example: a count of 1 refuses the delete and suggests hiding the product instead.
            if (productCount <= 1)
            {
                response.AddErrorMessage("Cannot delete the last product. Hide it instead.");
            }

            return response;
        }

        /// <summary>
        /// This checks to see if the date is within the national dates.
        /// A national date that is missing does not limit the range.
        /// </summary>
        public bool IsInRange(DateTime? from, DateTime? thru, DateTime date)
        {
            // Both bounds are inclusive, because only a strictly earlier or strictly later date
            // fails. With both bounds null, every date is in range.
            if (from != null && date < from)
            {
                return false;
            }
            if (thru != null && date > thru)
            {
                return false;
            }

            return true;
        }
    }
}

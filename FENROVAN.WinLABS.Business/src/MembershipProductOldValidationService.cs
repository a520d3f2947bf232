/*
 * Checks a MembershipProduct against the older dues rules and returns every broken rule as an
 * error message in a single ValidationResponse. Validate first requires a collect-from choice for
 * each positive dues amount. It also stops Local- or State-owned products from collecting dues
 * from the ABC, WIBC or YABA choices. It then applies a per-code national dues rule from
 * GetDueRule, unless the product's availability window lies wholly on one side of a cutoff date.
 * When IsAvailableOn reports the product available on a second cutoff, ValidateDues adds the adult
 * local and state dues caps. IsAvailableOn combines the hidden flag, the configured association's
 * ABC/WIBC/YABA flags and two date ranges checked by the lazily resolved validation service.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class MembershipProductOldValidationService
    {
        /// <summary>
        /// Source of the current local association settings; ValidateDues and IsAvailableOn cast
        /// its LocalAssociation to the LocalAssociation entity to read dues amounts and owner
        /// flags.
        /// </summary>
        private readonly IConfiguration _config;
        private readonly Lazy<IMembershipProductService> _membershipProductService;
        /// <summary>
        /// Resolved only when IsAvailableOn first reads Value, so building this service does not
        /// build the validation service.
        /// </summary>
        private readonly Lazy<IMembershipProductValidationService> _membershipProductValidationService;

        public MembershipProductOldValidationService(IConfiguration config, 
                                                     Lazy<IMembershipProductService> membershipProductService, 
                                                     Lazy<IMembershipProductValidationService> membershipProductValidationService)
        {
            _config = config;
            _membershipProductService = membershipProductService;
            _membershipProductValidationService = membershipProductValidationService;
        }

        /// <summary>
        /// Returns every dues rule the product breaks in one response.
        /// </summary>
        public ValidationResponse Validate(MembershipProduct membershipProduct)
        {
            //Old - the dues rules based on the association names prior to 8/1/2005
            var response = new ValidationResponse();

            IMembershipProductService membershipProductService = _membershipProductService.Value;

            // Products owned at the Local or State level are the ones barred below from collecting
            // dues from the regional choices.
            bool isFENROVAN = membershipProduct.ProductOwner == OwnerChoices.Local.Code || membershipProduct.ProductOwner == OwnerChoices.State.Code;
            // Collect-from codes that the error messages below call national organizations.
            var regionalOwner = new List<string>
                                    {
                                        CollectFromChoices.ABC.Code,
                                        CollectFromChoices.WIBC.Code,
                                        CollectFromChoices.YABA.Code
                                    };

            // A dues amount of zero or less needs no collect-from choice, but a positive amount
            // with a null, empty or blank choice is an error. Each of the three checks adds its
            // own message, so all missing choices are reported together.
            if (membershipProduct.LocalDues > 0 && string.IsNullOrWhiteSpace(membershipProduct.CollectLocalFrom))
            {
                response.AddErrorMessage("You must indicate who to collect the local dues from.");
            }

            if (membershipProduct.StateDues > 0 && string.IsNullOrWhiteSpace(membershipProduct.CollectStateFrom))
            {
                response.AddErrorMessage("You must indicate who to collect the state dues from.");
            }

            if (membershipProduct.NationalDues > 0 && string.IsNullOrWhiteSpace(membershipProduct.CollectNationalFrom))
            {
                response.AddErrorMessage("You must indicate who to collect the national dues from.");
            }


            // Runs only for a positive local amount; a null CollectLocalFrom is simply not found
            // in the list, so no error is added.
            if (membershipProduct.LocalDues > 0)
            {
                if (isFENROVAN && regionalOwner.Contains(membershipProduct.CollectLocalFrom))
                {
                    response.AddErrorMessage("The local dues cannot be collected from a national organization.");
                }
            }
            if (membershipProduct.StateDues > 0)
            {
                if (isFENROVAN && regionalOwner.Contains(membershipProduct.CollectStateFrom))
                {
                    response.AddErrorMessage("The state dues cannot be collected from a national organization.");
                }
            }
            if (membershipProduct.NationalDues > 0)
            {
                if (isFENROVAN && regionalOwner.Contains(membershipProduct.CollectStateFrom))
                {
                    response.AddErrorMessage("The national dues cannot be collected from a national organization.");
                }
            }

            // The per-code national rule applies unless the product's own window lies wholly on
            // one side of dateFilter.
            var dateFilter = new DateTime(2003, 3, 15);
            // The rule check is skipped when AvailableFrom is on or after dateFilter, or when
            // AvailableThru is on or before it; a null bound never causes a skip. For example, a
            // product with no AvailableFrom and an AvailableThru after dateFilter is checked,
            // while one with AvailableFrom equal to dateFilter is not.
            if (!((membershipProduct.AvailableFrom.HasValue && membershipProduct.AvailableFrom >= dateFilter) ||
                  (membershipProduct.AvailableThru.HasValue && membershipProduct.AvailableThru.Value <= dateFilter)))
            {
                // GetDueRule returns null for codes it does not list, and then neither the maximum
                // check nor the between check below runs.
                DueRuleBase dueRule = GetDueRule(membershipProduct);
                var dueRuleWithMaxDues = dueRule as MaximumDueRuleBase;
                if (dueRuleWithMaxDues != null)
                {
                    // The maximum is inclusive, so national dues equal to MaximumInclusiveAmount
                    // pass.
                    if (membershipProduct.NationalDues > dueRuleWithMaxDues.MaximumInclusiveAmount)
                    {
                        // The Decimal built here is zero with two decimal places, so this branch
                        // runs when the cap rounds to zero, as with the MaximumDueRuleBase(0)
                        // codes, and the message states the exact amount required. The next test
                        // is its exact complement, so exactly one of the two messages is added.
                        if (Math.Round((decimal)dueRuleWithMaxDues.MaximumInclusiveAmount) == new Decimal(0, 0, 0, false, 2))
                        {
                            response.AddErrorMessage("National dues must be {0}",
                                      dueRuleWithMaxDues.MaximumInclusiveAmount.ToString("C"));
                        }

                        if (Math.Round((decimal)dueRuleWithMaxDues.MaximumInclusiveAmount) != new Decimal(0, 0, 0, false, 2))
                        {
                            response.AddErrorMessage("National dues must be {0} or less",
                                      dueRuleWithMaxDues.MaximumInclusiveAmount.ToString("C"));
                        }
                    }
                }

                // Between rules bound national dues on both sides, inclusive. For ASTDNF (8 to 9),
                // 7.5 or 9.25 fails while 8 or 9 passes. The bounds appear in the message as plain
                // floats, not currency.
                var newAdultNationalDuesLimitRule = dueRule as BetweenDueRuleBase;
                if (newAdultNationalDuesLimitRule != null &&
                    (membershipProduct.NationalDues < newAdultNationalDuesLimitRule.MinInclusiveAmount ||
                     membershipProduct.NationalDues > newAdultNationalDuesLimitRule.MaxInclusiveAmount))
                {
                    response.AddErrorMessage("National dues must be between {0} and {1}",
                              newAdultNationalDuesLimitRule.MinInclusiveAmount,
                              newAdultNationalDuesLimitRule.MaxInclusiveAmount);
                }
            }

            //Do LDues/SDues rules from 8/2005
            var effectiveDateOfNewMaximumDuesLimits = new DateTime(2005, 8, 1);
            // skipHidden is true, so a hidden product can still get the local and state caps; the
            // owner flags and both date ranges must still allow
            // effectiveDateOfNewMaximumDuesLimits.
            if (IsAvailableOn(membershipProduct, effectiveDateOfNewMaximumDuesLimits, true))
            {
                // The local and state results are merged into this response, so their messages are
                // returned alongside the ones above.
                ValidationResponse localDuesResponse = ValidateDues(membershipProduct, DueValidation.Local);
                response.AddResponse(localDuesResponse);

                ValidationResponse stateDuesResponse = ValidateDues(membershipProduct, DueValidation.State);
                response.AddResponse(stateDuesResponse);
            }

            return response;
        }

        /// <summary>
        /// Once this date is reached, ValidateDues caps adult state dues at MaxStateDues201415
        /// instead of the product's MaxStateDues.
        /// </summary>
        public static readonly DateTime EffectiveDateFiveDollarMaxOnStateDues = new DateTime(2014, 5, 1);
        public static readonly float MaxStateDues201415 = 5;

        /// <summary>
        /// Builds a separate response for one dues level. Only adult products get a cap, youth
        /// products return ValidationResponse.Success at once, and any other age category adds an
        /// Invalid AgeCategory error.
        /// </summary>
        private ValidationResponse ValidateDues(MembershipProduct membershipProduct, DueValidation dueValidation)
        {
            var response = new ValidationResponse();
            var config = (LocalAssociation)_config.LocalAssociation;

            switch (dueValidation)
            {
                case DueValidation.Local:
                    if (membershipProduct.AgeCategory == AgeCategories.Adult.Code)
                    {
                        MaximumDueRuleBase localDueRule = null;
                        // Only the national codes listed here carry a local cap; any other adult
                        // code leaves localDueRule null and passes.
                        switch (membershipProduct.NationalCode)
                        {
                            case "ABASIC":
                                // A null MaxLocalDues becomes a cap of 0, so any positive local
                                // dues then fail. For example, LocalDues 2 with no MaxLocalDues
                                // gives the error with a currency-formatted zero.
                                localDueRule = new MaximumDueRuleBase(membershipProduct.MaxLocalDues.GetValueOrDefault());
                                break;
                            case "ULIFB":
                            case "ULIFM":
                            case "ULIFW":
                            case "UNATLHOFB":
                            case "UNATLHOFW":
                            case "UNATLHOFM":
                                // These codes take their cap from the association's AdultDues
                                // setting, which is also read as 0 when it is null.
                                localDueRule = new MaximumDueRuleBase((float)config.AdultDues.GetValueOrDefault());
                                break;
                        }
                        if (localDueRule != null &&
                            membershipProduct.LocalDues >
                                      localDueRule.MaximumInclusiveAmount)
                        {
                            string errMessage = "Local dues for " + membershipProduct.Name + " must not be more than " +
                                                localDueRule.MaximumInclusiveAmount.ToString("C") +
                                                ".";
                            response.AddErrorMessage(errMessage);

                        }
                    }
                    else if (membershipProduct.AgeCategory == AgeCategories.Youth.Code)
                    {
                        return ValidationResponse.Success;
                    }
                    else
                    {
                        response.AddErrorMessage("Invalid AgeCategory");
                    }

                    break;
                case DueValidation.State:
                    if (membershipProduct.AgeCategory == AgeCategories.Adult.Code)
                    {
                        MaximumDueRuleBase stateDueRule = null;

                        TimeSpan ts = DateTime.Now - EffectiveDateFiveDollarMaxOnStateDues;
                        // The fixed cap applies when the whole-day part of the time elapsed since
                        // EffectiveDateFiveDollarMaxOnStateDues is zero or more; otherwise the
                        // product's MaxStateDues is used, with null read as 0.
                        if (ts.Days >= 0)
                        {
                            stateDueRule = new MaximumDueRuleBase(MaxStateDues201415);
                        }
                        else
                        {
                            stateDueRule =
                                new MaximumDueRuleBase(
                                    membershipProduct.MaxStateDues.GetValueOrDefault());
                        }

                        // Unlike the local case, a state rule always exists for adults, so this
                        // comparison runs for every adult product. With the fixed cap of 5,
                        // StateDues 5 passes and 5.01 fails.
                        if (membershipProduct.StateDues >
                                            stateDueRule.MaximumInclusiveAmount)
                        {
                            string errMessage = "State dues for " + membershipProduct.Name + " must not be more than " +
                                                stateDueRule.MaximumInclusiveAmount.ToString("C") +
                                                ".";

                            response.AddErrorMessage(errMessage);
                        }
                    }
                    else if (membershipProduct.AgeCategory == AgeCategories.Youth.Code)
                    {
                        return ValidationResponse.Success;
                    }
                    else
                    {
                        response.AddErrorMessage("Invalid AgeCategory");
                    }

                    break;
                // National dues add nothing here; Validate checks them through GetDueRule instead.
                case DueValidation.National:
                    break;
                default:
                    // Reached only with a value outside the three enum members.
                    throw new ArgumentOutOfRangeException("dueValidation", dueValidation, null);
            }

            return response;
        }


        /// <summary>
        /// Selects which dues level ValidateDues checks; Validate passes only Local and State.
        /// </summary>
        private enum DueValidation
        {
            Local,
            State,
            National
        }

        /// <summary>
        /// A base with no members, so GetDueRule can return either rule shape and Validate tells
        /// them apart with as casts.
        /// </summary>
        public abstract class DueRuleBase
        {
            protected DueRuleBase()
            {
            }
        }

        /// <summary>
        /// Allowed range with both ends inclusive.
        /// </summary>
        public class BetweenDueRuleBase : DueRuleBase
        {
            public readonly float MinInclusiveAmount;
            public readonly float MaxInclusiveAmount;

            public BetweenDueRuleBase(float minInclusiveAmount, float maxInclusiveAmount)
            {
                MinInclusiveAmount = minInclusiveAmount;
                MaxInclusiveAmount = maxInclusiveAmount;
            }
        }

        /// <summary>
        /// Inclusive upper limit; a limit of 0 rejects any positive amount.
        /// </summary>
        public class MaximumDueRuleBase : DueRuleBase
        {
            public readonly float MaximumInclusiveAmount;

            public MaximumDueRuleBase(float maximumInclusiveAmount)
            {
                MaximumInclusiveAmount = maximumInclusiveAmount;
            }
        }

        /// <summary>
        /// Maps a product's national code to its national dues rule, with codes that share a case
        /// sharing the same bounds. A null or unlisted code falls to default and returns null.
        /// </summary>
        private DueRuleBase GetDueRule(MembershipProduct membershipProduct)
        {
            switch (membershipProduct.NationalCode)
            {
                case "ABLANK-NF":
                case "WBLANK-NF":
                case "YBLANK":
                case "ANAFF-SPRT":
                case "WNAFF-SPRT":
                case "ANAFF":
                case "WNAFF":
                case "YNAFF":
                case "ALIFNF":
                case "WPER-STDNF":
                case "APP-STD":
                case "WPP-STD":
                    {
                        // These codes allow no positive national dues.
                        return new MaximumDueRuleBase(0);
                    }
                case "ADISCD-NF":
                case "WDISCD-NF":
                    {
                        return new BetweenDueRuleBase(3, 4);
                    }
                case "YDISCD":
                    {
                        return new BetweenDueRuleBase(3.5f, 4.5f);
                    }
                case "ASTDNF":
                case "WSTDNF":
                    {
                        return new BetweenDueRuleBase(8, 9);
                    }
                case "YSTD":
                    {
                        return new BetweenDueRuleBase(8.5f, 9.5f);
                    }
                case "ASTD-SPORT":
                case "WSTD-SPORT":
                    {
                        return new BetweenDueRuleBase(9, 10);
                    }
                case "WLAFFNF":
                    {
                        return new BetweenDueRuleBase(12.5f, 13.5f);
                    }
                case "YLAFF":
                    {
                        return new BetweenDueRuleBase(14, 15);
                    }
                case "ASPORT":
                case "WSPORT":
                    {
                        return new BetweenDueRuleBase(17, 18);
                    }
                case "WLAFF-SPRT":
                    {
                        return new BetweenDueRuleBase(21.5f, 22.5f);
                    }
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reports whether a product may be offered on availableOn. Every check below must pass,
        /// and the first one that fails returns false.
        /// </summary>
        public bool IsAvailableOn(MembershipProduct product, DateTime availableOn, bool skipHidden = false)
        {
            // Hidden products count as unavailable unless the caller passes skipHidden, as
            // Validate does.
            if (product.Hidden && !skipHidden)
            {
                return false;
            }

            var config = (LocalAssociation)_config.LocalAssociation;

            // A product owned by ABC, WIBC or YABA is available only when the configured local
            // association carries the matching flag.
            if (product.ProductOwner == OwnerChoices.ABC.Code && !config.IsABC)
            {
                return false;
            }
            if (product.ProductOwner == OwnerChoices.WIBC.Code && !config.IsWIBC)
            {
                return false;
            }
            if (product.ProductOwner == OwnerChoices.YABA.Code && !config.IsYABA)
            {
                return false;
            }

            IMembershipProductValidationService membershipProductValidationService = _membershipProductValidationService.Value;

            // Both the national range and the product's own from/thru range must contain
            // availableOn; how null bounds are treated is decided by IsInRange.
            if (!membershipProductValidationService.IsInRange(product.NationalAvailableFrom, product.NationalAvailableThru, availableOn))
            {
                return false;
            }
            if (!membershipProductValidationService.IsInRange(product.AvailableFrom, product.AvailableThru, availableOn))
            {
                return false;
            }

            return true;
        }
    }
}

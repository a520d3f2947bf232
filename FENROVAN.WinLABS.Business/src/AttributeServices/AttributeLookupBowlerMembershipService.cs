/*
 * Turns one property of a BowlerMembership into transmittal code values, using people and
 * membership products cached by PrepareFor. PrepareFor must run first for a batch, because the
 * person branch reads the people cache. The product branches index the product cache directly and
 * throw when a product id is absent. The country list is loaded lazily on the first country lookup
 * and then reused for the life of the instance. Each value is built through the base class's
 * GetTransmittalCodeValue from an attribute type, a source object, a property name and the string
 * to send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AttributeServices
{
    /// <summary>
    /// Maps bowler membership fields to transmittal code values from people and products cached by
    /// PrepareFor.
    /// </summary>
    public class AttributeLookupBowlerMembershipService : AttributeLookupServiceBase, IAttributeLookupBowlerMembershipService
    {
        private readonly IMembershipProductService _membershipProductService;
        private readonly IPersonService _personService;
        private readonly ILookupService _lookupService;

        /// <summary>
        /// Null until GetCountry first runs and never reloaded after that.
        /// </summary>
        private List<SimpleLookup> _countries;

        /// <summary>
        /// Keyed by product Id and kept across batches, so a product first cached stays even if
        /// later fetches return changed data.
        /// </summary>
        private readonly Dictionary<long, MembershipProduct> _productCache = new Dictionary<long, MembershipProduct>();
        /// <summary>
        /// Keyed by person Id and cleared at each PrepareFor, so only the latest batch's people are
        /// found.
        /// </summary>
        private readonly Dictionary<long, Person> _people = new Dictionary<long, Person>();

        public AttributeLookupBowlerMembershipService(IMembershipProductService membershipProductService, 
            IPersonService personService,
                IAttributeFactory attributeFactory, ILookupService lookupService)
            :base(attributeFactory)
        {
            _membershipProductService = membershipProductService;
            _personService = personService;
            _lookupService = lookupService;
        }

        /// <summary>
        /// Runs only when TEntity is exactly BowlerMembership. People are reset per batch; products
        /// are kept and only added when missing.
        /// </summary>
        public void PrepareFor<TEntity>(List<TEntity> entities) where TEntity: EntityBase
        {

            if (typeof(BowlerMembership) != typeof(TEntity))
            {
                return;
            }
            _people.Clear();

            var personIds = new List<long>();
            var productIds = new List<long>();
            foreach (TEntity t in entities)
            {
                // A null entry in the list fails the cast and adds no ids.
                var bowlerMembership = t as BowlerMembership;
                if (bowlerMembership != null)
                {
                    personIds.Add(bowlerMembership.PersonId);
                    // Every membership's product id is collected, including zero or duplicate ids.
                    // The product service receives them exactly as collected.
                    productIds.Add(bowlerMembership.MembershipProductId);
                }
            }
            List<Person> people = _personService.Get(personIds);
            foreach (var person in people)
            {
                // Add throws ArgumentException if the person service returns the same person id
                // twice.
                _people.Add(person.Id, person);
            }

            List<MembershipProduct> products = _membershipProductService.Get(productIds);
            foreach (var product in products)
            {
                // Only products not already cached are added, so a duplicate id in the result is
                // ignored instead of throwing.
                if (!_productCache.ContainsKey(product.Id))
                {
                    _productCache.Add(product.Id, product);
                }
            }

        }
        public List<TransmittalCodeValue> GetBowlerMembershipLookUpAttributes(PropertyInfo propertyInfo, EntityBase entity)
        {
            var tranCodeVals = new List<TransmittalCodeValue>();
            // A direct cast, so any other entity type throws InvalidCastException.
            var bowlerMembership = (BowlerMembership)entity;
            string propName = propertyInfo.Name.ToLower();
            // A person that was not loaded in PrepareFor yields no person values.
            if (propName == "personid" && bowlerMembership.PersonId > 0 && _people.ContainsKey(bowlerMembership.PersonId))
            {
                Person person = _people[bowlerMembership.PersonId];

                // The source is the cached person, not the membership. The name is passed under
                // the FirstName property name, but its value is the full name built by
                // NameCreator.
                TransmittalCodeValue tranCodePerName = GetTransmittalCodeValue<BowlerMembershipPersonNameTransmitCodeAttribute>(person, "FirstName", NameCreator.GetFirstNameFirst(person));
                tranCodeVals.Add(tranCodePerName);
                TransmittalCodeValue tranCodePersAddress1 = GetTransmittalCodeValue<BowlerMembershipPersonAddress1TransmitCodeAttribute>(person, "Address1", person.Address1);
                tranCodeVals.Add(tranCodePersAddress1);
                TransmittalCodeValue tranCodePersAddress2 = GetTransmittalCodeValue<BowlerMembershipPersonAddress2TransmitCodeAttribute>(person, "Address2", person.Address2);
                tranCodeVals.Add(tranCodePersAddress2);
                TransmittalCodeValue tranCodePersCity = GetTransmittalCodeValue<BowlerMembershipPersonCityTransmitCodeAttribute>(person, "City", person.City);
                tranCodeVals.Add(tranCodePersCity);
                TransmittalCodeValue tranCodePersState = GetTransmittalCodeValue<BowlerMembershipPersonStateTransmitCodeAttribute>(person, "State", person.State);
                tranCodeVals.Add(tranCodePersState);
                TransmittalCodeValue tranCodePersZip = GetTransmittalCodeValue<BowlerMembershipPersonZipTransmitCodeAttribute>(person, "Zip", person.Zip);
                tranCodeVals.Add(tranCodePersZip);
                // An unknown country sends null here, not an empty string as in the achievement
                // mapping.
                var countryName = (string)null;
                SimpleLookup country = GetCountry(person.Country);
                if (country != null)
                {
                    countryName = country.Name;
                }
                TransmittalCodeValue tranCodePersCountry = GetTransmittalCodeValue<BowlerMembershipPersonCountryTransmitCodeAttribute>(person, "Country", countryName);
                tranCodeVals.Add(tranCodePersCountry);
            }
            else if (propName == "membershipproductid" && bowlerMembership.MembershipProductId > 0)
            {
                // KeyNotFoundException is thrown when the product was not cached, for example when
                // PrepareFor did not run for this batch or the product service did not return this
                // id.
                MembershipProduct product = _productCache[bowlerMembership.MembershipProductId];
                TransmittalCodeValue tranCodeProductOwner = GetTransmittalCodeValue<BowlerMembershipMembershipProductOwnerTransmitCodeAttribute>(product, "ProductOwner", product.ProductOwner);
                tranCodeVals.Add(tranCodeProductOwner);
                TransmittalCodeValue tranCodeProductName = GetTransmittalCodeValue<BowlerMembershipMembershipProductNameTransmitCodeAttribute>(product, "Name", product.Name);
                tranCodeVals.Add(tranCodeProductName);
            }
            // National code values are emitted for the purchasedfromnationalid property, but the
            // product is taken from MembershipProductId. A MembershipProductId of zero or less
            // emits nothing.
            if (propName == "purchasedfromnationalid" && bowlerMembership.MembershipProductId > 0)
            {
                string nationalCode = string.Empty;
                // The indexer throws for a missing key, so the null check below only guards a
                // cached null.
                MembershipProduct membershipProduct = _productCache[bowlerMembership.MembershipProductId];
                if (membershipProduct != null)
                {
                    nationalCode = membershipProduct.NationalCode;
                }
                TransmittalCodeValue transmittalCodeValue = GetTransmittalCodeValue<BowlerMembershipNationalCodeAttribute>(membershipProduct, "NationalCode", nationalCode);
                tranCodeVals.Add(transmittalCodeValue);

            }
            // Empty when the property name matches none of the three cases or its guard fails.
            return tranCodeVals;
        }

        /// <summary>
        /// Country codes are loaded once on first use and reused for later calls.
        /// </summary>
        private SimpleLookup GetCountry(string code)
        {
            if (_countries == null)
            {
                _countries = _lookupService.GetCountryCodes("");
            }
            // Ordinal, case-sensitive match on code. The first match wins, and null comes back
            // when nothing matches.
            SimpleLookup country = _countries.FirstOrDefault(c => c.Code == code);
            return country;
        }
    }
}

/*
 * Collects a merchandise order: points to redeem and points already redeemed, six catalog and
 * quantity slots, and a mailing address. Each setter returns early on an unchanged value;
 * otherwise it stores the value and calls the base class's OnPropertyChanged with the property's
 * name, so views refresh one field at a time. Nothing in the class computes totals, weighs the
 * points against the items ordered or validates the address. It only holds what callers assign.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    using FENROVAN.WinLABS.Entities;

    public class MerchandiseOrderViewModel : BaseViewModel,
        IZipCodeProvider,
        ICountryStateProvider
    {
        /// <summary>
        /// Nullable, so an empty entry stays null instead of becoming 0; object.Equals treats null
        /// and 0 as different, so clearing a 0 raises PointsToRedeem.
        /// </summary>
        private int? pointsToRedeem;
        public int? PointsToRedeem
        {
            get
            {
                return this.pointsToRedeem;
            }
            set
            {
                if (object.Equals(this.pointsToRedeem, value))
                {
                    return;
                }
                this.pointsToRedeem = value;
                this.OnPropertyChanged("PointsToRedeem");
            }
        }

        /// <summary>
        /// Kept apart from PointsToRedeem; no setter adds one to the other or checks their sum
        /// against any balance.
        /// </summary>
        private int? pointsAlreadyRedeemed;
        public int? PointsAlreadyRedeemed
        {
            get
            {
                return this.pointsAlreadyRedeemed;
            }
            set
            {
                if (object.Equals(this.pointsAlreadyRedeemed, value))
                {
                    return;
                }
                this.pointsAlreadyRedeemed = value;
                this.OnPropertyChanged("PointsAlreadyRedeemed");
            }
        }

        /// <summary>
        /// Catalog1 through Catalog6 are nullable so an unused slot can stay empty, while Quantity1
        /// through Quantity6 are plain ints that start at 0.
        /// </summary>
        private int? catalog1;
        public int? Catalog1
        {
            get
            {
                return this.catalog1;
            }
            set
            {
                if (object.Equals(this.catalog1, value))
                {
                    return;
                }
                this.catalog1 = value;
                this.OnPropertyChanged("Catalog1");
            }
        }

        private int? catalog2;
        public int? Catalog2
        {
            get
            {
                return this.catalog2;
            }
            set
            {
                if (object.Equals(this.catalog2, value))
                {
                    return;
                }
                this.catalog2 = value;
                this.OnPropertyChanged("Catalog2");
            }
        }

        private int? catalog3;
        public int? Catalog3
        {
            get
            {
                return this.catalog3;
            }
            set
            {
                if (object.Equals(this.catalog3, value))
                {
                    return;
                }
                this.catalog3 = value;
                this.OnPropertyChanged("Catalog3");
            }
        }

        private int? catalog4;
        public int? Catalog4
        {
            get
            {
                return this.catalog4;
            }
            set
            {
                if (object.Equals(this.catalog4, value))
                {
                    return;
                }
                this.catalog4 = value;
                this.OnPropertyChanged("Catalog4");
            }
        }

        private int? catalog5;
        public int? Catalog5
        {
            get
            {
                return this.catalog5;
            }
            set
            {
                if (object.Equals(this.catalog5, value))
                {
                    return;
                }
                this.catalog5 = value;
                this.OnPropertyChanged("Catalog5");
            }
        }

        private int? catalog6;
        public int? Catalog6
        {
            get
            {
                return this.catalog6;
            }
            set
            {
                if (object.Equals(this.catalog6, value))
                {
                    return;
                }
                this.catalog6 = value;
                this.OnPropertyChanged("Catalog6");
            }
        }

        /// <summary>
        /// Each QuantityN is independent of its CatalogN: nothing here stops a quantity of 3
        /// sitting beside a null catalog, or a negative quantity, so any pairing rule must be
        /// applied by whatever reads the order.
        /// </summary>
        private int quantity1;
        public int Quantity1
        {
            get
            {
                return this.quantity1;
            }
            set
            {
                // Plain int comparison: setting 0 on a fresh instance raises nothing, because the
                // field already starts at 0.
                if (this.quantity1 == value)
                {
                    return;
                }
                this.quantity1 = value;
                this.OnPropertyChanged("Quantity1");
            }
        }

        private int quantity2;
        public int Quantity2
        {
            get
            {
                return this.quantity2;
            }
            set
            {
                if (this.quantity2 == value)
                {
                    return;
                }
                this.quantity2 = value;
                this.OnPropertyChanged("Quantity2");
            }
        }

        private int quantity3;
        public int Quantity3
        {
            get
            {
                return this.quantity3;
            }
            set
            {
                if (this.quantity3 == value)
                {
                    return;
                }
                this.quantity3 = value;
                this.OnPropertyChanged("Quantity3");
            }
        }

        private int quantity4;
        public int Quantity4
        {
            get
            {
                return this.quantity4;
            }
            set
            {
                if (this.quantity4 == value)
                {
                    return;
                }
                this.quantity4 = value;
                this.OnPropertyChanged("Quantity4");
            }
        }

        private int quantity5;
        public int Quantity5
        {
            get
            {
                return this.quantity5;
            }
            set
            {
                if (this.quantity5 == value)
                {
                    return;
                }
                this.quantity5 = value;
                this.OnPropertyChanged("Quantity5");
            }
        }

        private int quantity6;
        public int Quantity6
        {
            get
            {
                return this.quantity6;
            }
            set
            {
                if (this.quantity6 == value)
                {
                    return;
                }
                this.quantity6 = value;
                this.OnPropertyChanged("Quantity6");
            }
        }

        /// <summary>
        /// Address strings start as null, and null and an empty string are not equal, so a view
        /// that writes "" into an untouched field raises MailToName once.
        /// </summary>
        private string mailToName;
        public string MailToName
        {
            get
            {
                return this.mailToName;
            }
            set
            {
                if (string.Equals(this.mailToName, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.mailToName = value;
                this.OnPropertyChanged("MailToName");
            }
        }

        /// <summary>
        /// Address1 and Address2 are stored separately, and no setter requires Address1 to be
        /// filled before Address2.
        /// </summary>
        private string address1;
        public string Address1
        {
            get
            {
                return this.address1;
            }
            set
            {
                // The comparison is ordinal and case-sensitive, so retyping "main" as "Main"
                // counts as a change and notifies.
                if (string.Equals(this.address1, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.address1 = value;
                this.OnPropertyChanged("Address1");
            }
        }

        private string address2;
        public string Address2
        {
            get
            {
                return this.address2;
            }
            set
            {
                if (string.Equals(this.address2, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.address2 = value;
                this.OnPropertyChanged("Address2");
            }
        }

        /// <summary>
        /// State and Country are free strings with no check that the state belongs to the country;
        /// changing Country leaves State as it was.
        /// </summary>
        private string state;
        public string State
        {
            get
            {
                return this.state;
            }
            set
            {
                if (string.Equals(this.state, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.state = value;
                this.OnPropertyChanged("State");
            }
        }

        private string country;
        public string Country
        {
            get
            {
                return this.country;
            }
            set
            {
                if (string.Equals(this.country, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.country = value;
                this.OnPropertyChanged("Country");
            }
        }

        /// <summary>
        /// City is not derived from ZipCode or State; each address field changes only when it is
        /// assigned directly.
        /// </summary>
        private string city;
        public string City
        {
            get
            {
                return this.city;
            }
            set
            {
                if (string.Equals(this.city, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.city = value;
                this.OnPropertyChanged("City");
            }
        }

        /// <summary>
        /// Kept as a string, so leading zeros and letters are preserved; it is compared ordinally
        /// like the other address fields, so "ab1" to "AB1" counts as a change.
        /// </summary>
        private string zipCode;
        public string ZipCode
        {
            get
            {
                return this.zipCode;
            }
            set
            {
                if (string.Equals(this.zipCode, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.zipCode = value;
                this.OnPropertyChanged("ZipCode");
            }
        }
    }
}

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    using System;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;

    /// <summary>
    /// The membership product search view model.
    /// </summary>
    public class MembershipProductSearchViewModel : BaseViewModel
    {
        /// <summary>
        /// The _IsHiddenProductsViewable.
        /// </summary>
        private bool _IsHiddenProductsViewable;

        /// <summary>
        /// The _IsOnlyAvailableViewable.
        /// </summary>
        private bool _IsOnlyAvailableViewable;

        /// <summary>
        /// The _ProductName.
        /// </summary>
        private string _ProductName;

        /// <summary>
        /// The _ProductCode.
        /// </summary>
        private string _ProductCode;

        /// <summary>
        /// The _ResultsCount.
        /// </summary>
        private string _ResultsCount;

        /// <summary>
        /// The _Products.
        /// </summary>
        private SortableBindingList<MembershipProduct> _Products;

        /// <summary>
        /// The _SelectedProduct.
        /// </summary>
        private MembershipProduct _SelectedProduct;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is hidden products view able.
        /// </summary>
        /// <value><c>true</c> if this instance is hidden products view able; otherwise, <c>false</c>.</value>
        public bool IsHiddenProductsViewable
        {
            get { return this._IsHiddenProductsViewable; }
            set
            {
                // Only a real change raises a notice, so code that runs a search when this notice
                // fires does not run it again when the same value is set.
                if (this._IsHiddenProductsViewable == value)
                {
                    return;
                }

                this._IsHiddenProductsViewable = value;
                this.OnPropertyChanged("IsHiddenProductsViewable");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is only available view able.
        /// </summary>
        /// <value><c>true</c> if this instance is only available view able; otherwise, <c>false</c>.</value>
        public bool IsOnlyAvailableViewable
        {
            get { return this._IsOnlyAvailableViewable; }
            set
            {
                if (this._IsOnlyAvailableViewable == value)
                {
                    return;
                }

                this._IsOnlyAvailableViewable = value;
                this.OnPropertyChanged("IsOnlyAvailableViewable");
            }
        }

        /// <summary>
        /// Gets or sets the name of the product.
        /// </summary>
        /// <value>The name of the product.</value>
        public string ProductName
        {
            get { return this._ProductName; }
            set { if (string.Equals(this._ProductName, value)) return; this._ProductName = value; this.OnPropertyChanged("ProductName"); }
        }

        /// <summary>
        /// Gets or sets the product code.
        /// </summary>
        /// <value>The product code.</value>
        public string ProductCode
        {
            get { return this._ProductCode; }
            set { if (string.Equals(this._ProductCode, value)) return; this._ProductCode = value; this.OnPropertyChanged("ProductCode"); }
        }

        /// <summary>
        /// Gets or sets the results count.
        /// </summary>
        /// <value>The results count.</value>
        public string ResultsCount
        {
            get { return this._ResultsCount; }
            // The results count is held as text, so the model does no counting; whoever fills
            // Products must also set this value to keep the two in step.
            set { if (string.Equals(this._ResultsCount, value)) return; this._ResultsCount = value; this.OnPropertyChanged("ResultsCount"); }
        }

        /// <summary>
        /// Gets or sets the products.
        /// </summary>
        /// <value>The products.</value>
        public SortableBindingList<MembershipProduct> Products
        {
            get { return this._Products; }
            // The list is compared by reference: adding, removing or sorting items inside the same
            // list raises no Products notice here.
            set { if (this._Products == value) return; this._Products = value; this.OnPropertyChanged("Products"); }
        }

        /// <summary>
        /// Gets or sets the selected product.
        /// </summary>
        /// <value>The selected product.</value>
        public MembershipProduct SelectedProduct
        {
            get { return this._SelectedProduct; }
            // The casts to object force a reference comparison even if MembershipProduct overloads
            // ==, so only a different instance counts as a new selection; an equal copy of the
            // current product is still announced.
            set { if ((object)this._SelectedProduct == (object)value) return; this._SelectedProduct = value; this.OnPropertyChanged("SelectedProduct"); }
        }
    }
}

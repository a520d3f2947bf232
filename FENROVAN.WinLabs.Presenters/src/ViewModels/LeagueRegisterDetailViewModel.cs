/*
 * Holds one editable register transaction for a league, along with its validation rules. Its data
 * are an id, a session id, a payment method, a description, a date, an amount, a payment flag, a
 * type text and the list of methods offered. Each setter ignores a value equal to the current one,
 * and otherwise stores it and reports the change by name through OnPropertyChanged. Validation
 * comes from DataAnnotations. Description and Amount carry property attributes. The class-level
 * CustomValidation attribute routes whole-object validation to the static ValidateMethod, which
 * rejects a Method equal to LeagueRegisterDetailBuilder.NullPaymentMethod.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLabs.Presenters.Builders;
    using FENROVAN.WinLabs.Presenters.Validation;
    using FENROVAN.WinLABS.Common;

    #endregion

    /// <summary>
    /// The validator finds ValidateMethod by this name string and passes it the whole instance;
    /// renaming the method without updating the string makes validation throw at run time rather
    /// than fail at compile time.
    /// </summary>
    [CustomValidation(typeof(LeagueRegisterDetailViewModel), "ValidateMethod")]
    public class LeagueRegisterDetailViewModel : BaseViewModel
    {
        #region Fields (10)

        private long _id;
        private long _obSessionId;
        private TransactionPaymentMethods _method;
        private bool _canChangeMethod;
        private string _description;
        private DateTime _transactionDate;
        private decimal? _amount;
        private bool _isPayment;
        private string _transactionType;
        /// <summary>
        /// The choices offered for Method; this class never checks that Method is one of them.
        /// </summary>
        private List<TransactionPaymentMethods> _paymentMethods;

        #endregion Fields

        #region Properties (10)

        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public long OBSessionId
        {
            get
            {
                return _obSessionId;
            }
            set
            {
                if (_obSessionId == value)
                {
                    return;
                }

                _obSessionId = value;
                OnPropertyChanged("OBSessionId");
            }
        }

        public TransactionPaymentMethods Method
        {
            get
            {
                return _method;
            }
            set
            {
                if (_method == value)
                {
                    return;
                }

                _method = value;
                OnPropertyChanged("Method");
            }
        }

        public bool CanChangeMethod
        {
            get
            {
                return _canChangeMethod;
            }
            set
            {
                if (_canChangeMethod == value)
                {
                    return;
                }

                _canChangeMethod = value;
                OnPropertyChanged("CanChangeMethod");
            }
        }

        /// <summary>
        /// RequiredAttribute by default also rejects empty and whitespace-only text, so blank input
        /// fails with this message just as null does.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (_description == value)
                {
                    return;
                }

                _description = value;
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs just in Kind counts as
        /// unchanged and is not stored.
        /// </summary>
        public DateTime TransactionDate
        {
            get
            {
                return _transactionDate;
            }
            set
            {
                if (_transactionDate == value)
                {
                    return;
                }

                _transactionDate = value;
                OnPropertyChanged("TransactionDate");
            }
        }

        /// <summary>
        /// Required fails a null Amount; NonZero applies its own check to a value that is present.
        /// </summary>
        [Required(ErrorMessage = "Field is Required"), NonZero]
        public decimal? Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                if (_amount == value)
                {
                    return;
                }

                _amount = value;
                OnPropertyChanged("Amount");
            }
        }

        public bool IsPayment
        {
            get
            {
                return _isPayment;
            }
            set
            {
                if (_isPayment == value)
                {
                    return;
                }

                _isPayment = value;
                OnPropertyChanged("IsPayment");
            }
        }

        public string TransactionType
        {
            get
            {
                return _transactionType;
            }
            set
            {
                if (_transactionType == value)
                {
                    return;
                }

                _transactionType = value;
                OnPropertyChanged("TransactionType");
            }
        }

        public List<TransactionPaymentMethods> PaymentMethods
        {
            get
            {
                return _paymentMethods;
            }
            set
            {
                if (_paymentMethods == value)
                {
                    return;
                }

                _paymentMethods = value;
                OnPropertyChanged("PaymentMethods");
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The signature fits CustomValidation: public static, taking the instance and returning a
        /// ValidationResult. It inspects only Method and leaves every other field to its property
        /// attributes.
        /// </summary>
        public static ValidationResult ValidateMethod(LeagueRegisterDetailViewModel viewModel)
        {
            // A Method equal to LeagueRegisterDetailBuilder.NullPaymentMethod means nothing was
            // chosen from the list, so it yields an error.
            if (viewModel.Method == LeagueRegisterDetailBuilder.NullPaymentMethod)
            {
                // The member name comes from a lambda through ObjectProperties rather than a
                // literal. It is attached to the result so the error can be matched to the Method
                // field.
                var p = new ObjectProperties<LeagueRegisterDetailViewModel>();
                var result = new ValidationResult("Select a payment method from the list.",
                                                  new[] { p.Name(v => v.Method) });
                return result;
            }

            // Any other Method value passes.
            return ValidationResult.Success;
        }

        #endregion Methods
    }
}

/*
 * Checks how LeagueRegisterDetailBuilder maps between a league account transaction and its view
 * model. It covers the defaults for a new entry, the default description text, and the sign and
 * method handling of a stored entry. The builder gets a mocked transaction service and an empty
 * lookup mock. The IsCredit stub on that service decides payment versus refund throughout these
 * tests.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Presenters
{
    /// <summary>
    /// The league register entry screen: how a transaction becomes the view model and back.
    /// </summary>
    public class LeagueRegisterDetailBuilderTests
    {
        private readonly Mock<ILeagueAccountTransactionService> _service = new Mock<ILeagueAccountTransactionService>();
        private readonly LeagueRegisterDetailBuilder _builder;

        public LeagueRegisterDetailBuilderTests()
        {
            // The stub calls any negative amount a credit, so -25 counts as one, and a null amount
            // compares as false.
            _service.Setup(s => s.IsCredit(It.IsAny<float?>())).Returns<float?>(a => a < 0);
            _builder = new LeagueRegisterDetailBuilder(_service.Object, new Mock<ILookupService>().Object);
        }

        [Fact]
        public void A_new_entry_is_a_payment_of_zero_in_the_given_session_described_by_its_method()
        {
            // The arguments are id 0 for a new entry, session 12, and the starting payment method.
            var viewModel = _builder.GetViewModel(0, 12, TransactionPaymentMethods.Check);

            Assert.Equal(12, viewModel.OBSessionId);
            Assert.True(viewModel.IsPayment);
            Assert.Equal(0m, viewModel.Amount);
            Assert.Same(TransactionPaymentMethods.Check, viewModel.Method);
            Assert.Equal("Received check", viewModel.Description);
        }

        [Fact]
        public void A_new_entry_started_as_other_is_taken_as_cash_without_a_description()
        {
            // Other is swapped for Cash, and no description is filled in.
            var viewModel = _builder.GetViewModel(0, 12, TransactionPaymentMethods.Other);

            Assert.Same(TransactionPaymentMethods.Cash, viewModel.Method);
            Assert.Equal("", viewModel.Description);
        }

        [Theory]
        [InlineData("Check", true, "Received check")]
        [InlineData("Cash", false, "Refunded cash")]
        [InlineData("Other", true, "")]
        public void The_default_description_names_the_method_and_the_direction(string method, bool isPayment, string expected)
        {
            // GetByName turns each inline name into its TransactionPaymentMethods choice.
            var paymentMethod = Choice.GetByName<TransactionPaymentMethods>(method);

            Assert.Equal(expected, _builder.GetDefaultDescription(paymentMethod, isPayment));
        }

        [Fact]
        public void A_stored_payment_shows_as_a_positive_amount_and_is_saved_back_negative()
        {
            _service.Setup(s => s.Get(3, true)).Returns(new LeagueAccountTransaction
            {
                Id = 3,
                OBSessionId = 12,
                Amount = -25f,
                Method = "?",
                Description = "Dues"
            });

            // Session 0 is passed, yet the saved model still carries session 12 from the stored
            // record.
            var viewModel = _builder.GetViewModel(3, 0, null);
            var model = _builder.GetModel(viewModel, 3);

            // The float -25 becomes the positive decimal 25 with IsPayment set, and GetModel turns
            // it back into -25.
            Assert.Equal(25m, viewModel.Amount);
            Assert.True(viewModel.IsPayment);
            // A method code that matches no known method is shown, and offered, as Other.
            Assert.Same(TransactionPaymentMethods.Other, viewModel.Method);
            Assert.Contains(TransactionPaymentMethods.Other, viewModel.PaymentMethods);
            Assert.Equal(-25f, model.Amount);
            Assert.Equal(TransactionPaymentMethods.Other.Code, model.Method);
            Assert.Equal(12, model.OBSessionId);
        }
    }
}

/*
 * Builds small trees of responses with AddResponse and reads IsSuccessful, ErrorMessage,
 * IsCancelled and HasChangeResponse from the root. Apart from the static members some tests check,
 * every test uses fresh objects.
 */
using System;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Business
{
    /// <summary>
    /// The rules of the response tree that every caller reads: success is judged over the whole
    /// tree, a failure may carry no text, and the shared "success" values are fresh each time.
    /// </summary>
    public class ResponseTests
    {
        [Theory]
        [InlineData(ValidationIssueType.Error, false)]
        [InlineData(ValidationIssueType.Warning, true)]
        [InlineData(ValidationIssueType.Info, true)]
        public void Only_an_error_anywhere_in_the_tree_makes_the_response_fail(ValidationIssueType type, bool successful)
        {
            // The message sits two levels below the root, so the test proves the check reaches
            // beyond direct children; Warning and Info leave the tree successful.
            var grandChild = new ValidationResponse();
            grandChild.ValidationMessages.Add(new ValidationMessage("deep", type));
            var child = new ValidationResponse();
            child.AddResponse(grandChild);
            var save = new SaveResponse();
            save.AddResponse(child);

            Assert.Equal(successful, save.IsSuccessful);
            // AddResponse also links the child back to the response it was added to.
            Assert.Same(save, child.Parent);
        }

        [Fact]
        public void A_failure_without_text_fails_and_reports_no_error_text()
        {
            var response = new DeleteResponse();
            // Failure has no message text, so the tree must fail on the response itself rather
            // than on its messages; ErrorMessage is then an empty string, not null.
            response.AddResponse(BaseResponse.Failure);

            Assert.False(response.IsSuccessful);
            Assert.Equal(string.Empty, response.ErrorMessage);
        }

        [Fact]
        public void Error_text_lists_each_distinct_error_once_and_leaves_out_warnings()
        {
            var response = new ValidationResponse();
            response.AddErrorMessage("Name is required");
            response.AddWarningMessage("Check the phone");
            var nested = new ValidationResponse();
            nested.AddErrorMessage("Name is required");
            nested.AddErrorMessage("Code {0} is taken", "A1");
            response.AddResponse(nested);

            // Traced: "Name is required" appears at the root and in the nested response but is
            // listed once, the warning is dropped, "{0}" becomes A1, and every line, including the
            // last, ends with a newline.
            Assert.Equal("Name is required" + Environment.NewLine + "Code A1 is taken" + Environment.NewLine, response.ErrorMessage);
        }

        [Fact]
        public void Validation_success_is_a_new_response_each_time()
        {
            var first = ValidationResponse.Success;
            // This changes the returned response; if Success handed out one shared instance, the
            // error would reach every later caller.
            first.AddErrorMessage("broken");

            var second = ValidationResponse.Success;

            Assert.NotSame(first, second);
            Assert.True(second.IsSuccessful);
            Assert.Empty(second.ValidationMessages);
        }

        [Fact]
        public void A_step_with_nothing_to_do_keeps_a_change_successful_and_counts_as_a_change()
        {
            var response = new SaveResponse();
            // NoAction must not fail the save, and it still counts as a change.
            response.AddResponse(NoActionResponse.NoAction);

            Assert.True(response.IsSuccessful);
            Assert.True(response.HasChangeResponse);
        }

        [Fact]
        public void Only_the_single_cancel_message_makes_a_response_cancelled()
        {
            var cancelled = BaseResponse.CreateCancelled<SaveResponse>();
            Assert.True(cancelled.IsCancelled);
            // A cancelled response is never successful.
            Assert.False(cancelled.IsSuccessful);

            // Any further message means it is no longer a plain cancel.
            cancelled.AddErrorMessage("and something else");
            Assert.False(cancelled.IsCancelled);
        }

        [Fact]
        public void A_failure_added_to_a_child_after_the_parent_was_read_makes_the_parent_fail()
        {
            var child = new ValidationResponse();
            var save = new SaveResponse();
            save.AddResponse(child);
            Assert.True(save.IsSuccessful);

            var grandChild = new ValidationResponse();
            grandChild.AddErrorMessage("Name is required");
            // The change happens after IsSuccessful was already read at the root; the next read
            // must still see it, so no earlier result may be kept.
            child.AddResponse(grandChild);

            Assert.False(save.IsSuccessful);
        }
    }
}

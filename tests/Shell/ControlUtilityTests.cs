/*
 * Binds a text box's Text and Tag to a model with DataSourceUpdateMode.Never, so edits stay in the
 * control, then checks that WriteDataBindings copies both values to the model.
 */
using System.Windows.Forms;
using FENROVAN.WinLABS.WinForms.Utility;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Shell
{
    /// <summary>
    /// WriteDataBindings pushes what a control shows to its bound objects, for bindings that do not
    /// write on their own.
    /// </summary>
    public class ControlUtilityTests
    {
        private class Model
        {
            public string Name { get; set; }
            public string Note { get; set; }
        }

        [Fact]
        public void WriteDataBindings_WritesEveryBindingOfTheControl()
        {
            var model = new Model { Name = "old", Note = "old" };
            using (var form = new Form { ShowInTaskbar = false })
            {
                var textBox = new TextBox();
                form.Controls.Add(textBox);
                // With Never, the bindings do not write on their own, so only WriteDataBindings
                // can change the model.
                textBox.DataBindings.Add("Text", model, "Name", true, DataSourceUpdateMode.Never);
                textBox.DataBindings.Add("Tag", model, "Note", true, DataSourceUpdateMode.Never);
                // Showing the form creates the text box and gives its bindings a BindingContext
                // before the values change.
                form.Show();

                textBox.Text = "new name";
                textBox.Tag = "new note";
                // Before the write, the model still holds the old value.
                Assert.Equal("old", model.Name);

                textBox.WriteDataBindings();

                Assert.Equal("new name", model.Name);
                Assert.Equal("new note", model.Note);
            }
        }
    }
}

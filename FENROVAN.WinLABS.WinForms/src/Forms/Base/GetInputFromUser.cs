using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Base
{
    /// <summary>
    /// Asks the user for one line of text: Caption is the window's title, Message the prompt and
    /// Input the text box, which the caller reads after the dialog closes.
    /// </summary>
    public partial class GetInputFromUser : BaseForm, IGetInputFromUser
    {
        public GetInputFromUser()
        {
            InitializeComponent();
        }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        public string Input
        {
            get { return textBoxInput.Text; }
            set { textBoxInput.Text = value; }
        }
    }
}

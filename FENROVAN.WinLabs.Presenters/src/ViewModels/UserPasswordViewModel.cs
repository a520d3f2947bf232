namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    /// The user name and password entered in the IUserPasswordView prompt.
    /// </summary>
    public class UserPasswordViewModel : BaseViewModel
    {
        public string UserName { get; set; }

        public string Password { get; set; }
    }
}

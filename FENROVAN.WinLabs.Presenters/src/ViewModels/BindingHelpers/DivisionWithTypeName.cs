/*
 * Extends TrnDivision with a bindable TypeName. It raises PropertyChanged through the inherited
 * OnPropertyChanged only when the name changes, compared case-sensitively.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.BindingHelpers
{
    public class DivisionWithTypeName : TrnDivision
    {

        string _typeName;

        public string TypeName
        {
            get { return _typeName; }
            set
            {
                if (string.Equals(_typeName, value))
                {
                    return;
                }
                _typeName = value;
                OnPropertyChanged("TypeName");
            }
        }
    }
}

/*
 * Lists the outcomes of checking an opened association, from Valid through the follow-up steps
 * such as a first transmit, property or wizard screens, closing, or a send and receive.
 */
using FENROVAN.WinLabs.Presenters; 
using FENROVAN.WinLABS.WinForms.Forms.Tools; 
using FENROVAN.WinLabs.Presenters.Builders; 
using FENROVAN.WinLabs.Presenters.Views.Tools; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLabs.Presenters 
{ 
	public enum AssociationValidationState 
	{ 
		/// <summary>
		/// Valid is declared first and so equals 0, which makes it the value of any field of this
		/// type that was never set.
		/// </summary>
		Valid, 
		FirstTransmitNeeded, 
		MustShowAssociationProperties, 
		MustShowProductWizard, 
		CloseAssociation, 
		SendAndReceiveNeeded 
	} 
} 

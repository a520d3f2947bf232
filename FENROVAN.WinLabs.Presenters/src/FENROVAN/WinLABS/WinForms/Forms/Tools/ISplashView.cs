/*
 * Describes a disposable splash dialog that raises a work event, with or without a completion
 * argument, can be shown modally with or without a parent view, and shows warning and information
 * messages.
 */
using System; 
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLABS.WinForms.Forms.Tools 
{ 
	public interface ISplashView 
		: IDisposable
	{ 
		/// <summary>
		/// Process carries no data, while ProcessArg carries a ToolCompletedEventArg.
		/// </summary>
		event Action Process; 
		event Action<FENROVAN.WinLabs.Presenters.EventArguments.ToolCompletedEventArg> ProcessArg;
		FENROVAN.WinLabs.Presenters.Views.DialogResultView ShowDialog(); 
		/// <summary>
		/// Both ShowDialog overloads return the presenter-side DialogResultView; this one also
		/// takes a parent view.
		/// </summary>
		FENROVAN.WinLabs.Presenters.Views.DialogResultView ShowDialog(IBaseView parent);
		void Close(); 
		string Text { get; set; } 
		/// <summary>
		/// Both message methods take the message first and the title second.
		/// </summary>
		void ShowWarning(string message, string title); 
		void ShowInformation(string message, string title); 
	} 
} 

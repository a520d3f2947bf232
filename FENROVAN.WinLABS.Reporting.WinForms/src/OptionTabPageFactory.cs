/*
 * Builds a WinForms tab page for one report option. The page is named after the option's runtime
 * type and titled with its TabName. It holds an editor control made by the injected factory for
 * that option type and loaded with the option.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reporting.WinForms
{
    public class OptionTabPageFactory : IOptionTabPageFactory
    {
        private readonly Func<ReportOptionControl> _reportOptionsControlFactory;
        private readonly Func<OutputOptionControl> _outputOptionsControlFactory;
        private readonly Func<ReprintOptionControl> _reprintOptionControlFactory;

        public OptionTabPageFactory( Func<ReportOptionControl> reportOptionsControlFactory
                                   , Func<OutputOptionControl> outputOptionsControlFactory
                                   , Func<ReprintOptionControl> reprintOptionControlFactory )
        {
            _reportOptionsControlFactory = reportOptionsControlFactory;
            _outputOptionsControlFactory = outputOptionsControlFactory;
            _reprintOptionControlFactory = reprintOptionControlFactory;
        }

        /// <summary>
        /// A null option yields null, since no type check below matches null. An option of none of
        /// the three types yields an empty page.
        /// </summary>
        public TabPage CreateOptionTab( ReportOptionBase option )
        {
            TabPage tab = CreateTabPage( option );

            // The checks are independent, so an option matching more than one type gets one
            // control per match, added in this order.
            if ( option is ReportOptions )
            {
                var ctrl = _reportOptionsControlFactory();
                ctrl.LoadData( (ReportOptions) option );

                tab.Controls.Add( ctrl );
            }

            if ( option is OutputOption )
            {
                var ctrl = _outputOptionsControlFactory();
                ctrl.LoadData( (OutputOption) option );

                tab.Controls.Add( ctrl );
            }

            if ( option is ReprintOption )
            {
                var ctrl = _reprintOptionControlFactory();

                ctrl.LoadData( (ReprintOption) option );

                tab.Controls.Add( ctrl );
            }

            return tab;
        }

        private TabPage CreateTabPage( ReportOptionBase option )
        {
            TabPage tab = null;
            // Leaving tab null here is what makes CreateOptionTab return null.
            if ( option != null )
            {
                tab = new TabPage()
                      {
                          Name = String.Format( "tab{0}", option.GetType().Name )
                        , Text = option.TabName
                      };
            }
            return tab;
        }
    }
}

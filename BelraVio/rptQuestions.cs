/*
 * Builds the Telerik question report; its layout and per-row binding handlers come from
 * InitializeComponent.
 */
namespace BelraVio
{
    public partial class rptQuestions : Telerik.Reporting.Report
    {
        public rptQuestions()
        {
            // Creates the sections and items and hooks their data-binding handlers before any
            // rendering.
            InitializeComponent();
        }
    }
}

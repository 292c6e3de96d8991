/*
 * Event data for activating a wizard page, carrying the page that was just left, set once in the
 * constructor.
 */
using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public class PageActivatingEventArgs : EventArgs
    {
        private readonly IViewWizardPage _exitedPage;

        public PageActivatingEventArgs(IViewWizardPage exitedPage)
        {
            _exitedPage = exitedPage;
        }

        public IViewWizardPage ExitedPage
        {
            get { return _exitedPage; }
        }
    }
}

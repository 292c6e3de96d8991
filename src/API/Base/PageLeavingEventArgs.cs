/*
 * Event data for a wizard move between pages, naming the leaving page, the activating page and the
 * direction. Because it derives from CancelEventArgs, handlers can set Cancel.
 */
using System.ComponentModel;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public class PageLeavingEventArgs : CancelEventArgs
    {
        public PageLeavingEventArgs(IViewWizardPage leaving, IViewWizardPage activating, MovingDirection moving)
        {
            LeavingPage = leaving;
            ActivatingPage = activating;
            Moving = moving;
        }

        public IViewWizardPage LeavingPage { get; private set; }

        public IViewWizardPage ActivatingPage { get; private set; }

        public MovingDirection Moving { get; private set; }
    }
}

using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Lets a page ask its wizard to close.
    /// </summary>
    public delegate void CloseWizardEventHandler(object sender, WizardCloseEventArgs e);

    /// <summary>
    /// The public contract for wizard pages.
    /// </summary>
    public interface IViewWizardPage : IViewBusinessObject
    {
        /// <summary>
        /// Gets or sets the text for the page.
        /// </summary>
        string PageText { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the page is enabled.
        /// </summary>
        bool PageEnabled { get; set; }

        /// <summary>
        /// Suspended pages are set aside without being disabled.
        /// </summary>
        bool PageSuspended { get; set; }

        /// <summary>
        /// Gets whether the page data is valid.
        /// </summary>
        bool IsPageValid { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the cursor is given to the first control on the page.
        /// </summary>
        bool AllowInitialFocusOnControl { get; set; }

        /// <summary>
        /// Raised when PageEnabled changes so the wizard can update its navigation.
        /// </summary>
        event EventHandler PageEnabledChanged;

        event CloseWizardEventHandler TriggerWizardClose;

        /// <summary>
        /// Set once the user has visited the page.
        /// </summary>
        bool PageHasBeenNavigated { get; set; }
        /// <summary>
        /// Custom text for the Next button while this page is shown.
        /// </summary>
        string PageNextButtonText { get; set; }
        /// <summary>
        /// Null leaves the wizard's own Next enabled state in place; a value overrides it.
        /// </summary>
        bool? PageButtonNextEnabled { get; set; }

        /// <summary>
        /// To be called to validate page before closing.
        /// Leave message string for user displaying in case of validation failure.
        /// </summary>
        void ValidatePage();

        /// <summary>
        /// Runs when the wizard is moving the focus away from this page.
        /// </summary>
        /// <param name="args">Args from the container.</param>
        void OnPageLeaving(PageLeavingEventArgs args);

        /// <summary>
        /// Runs when the wizard is showing the page.
        /// </summary>
        /// <param name="args">The args from the container.</param>
        void OnPageActivating(PageActivatingEventArgs args);

        /// <summary>
        /// Runs after the wizard has shown the page.
        /// </summary>
        void OnPageActivated();
    }
}

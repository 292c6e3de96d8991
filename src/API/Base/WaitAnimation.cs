using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
    // This class implements the dispose pattern so can be used with the using statement.
    // When the using statement finishes the dispose method of the class will execute which will stop the wait animation.
    public class WaitAnimation : IWaitAnimation, IDisposable
    {
        private readonly IViewForm _form;
        private readonly bool _disableForm;
        private bool _disposed;

        /// <summary>
        /// The animation starts in the constructor, so creating the object is enough to show it.
        /// </summary>
        public WaitAnimation(IViewForm form, bool disableForm, bool useFadeIn, bool useFadeOut)
        {
            if (form == null)
            {
                throw new ArgumentNullException("form");
            }

            _form = form;
            _disableForm = disableForm;

            ShowWaitAnimation(useFadeIn, useFadeOut);
        }

        protected void ShowWaitAnimation(bool useFadeIn, bool useFadeOut)
        {
            _form.ShowWaitAnimation(useFadeIn, useFadeOut);

            if (_disableForm)
            {
                _form.DisableUserInput();
            }
        }

        /// <summary>
        /// Input is re-enabled before the animation is hidden, reversing the order used when
        /// showing.
        /// </summary>
        protected void HideWaitAnimation()
        {
            if (_disableForm)
            {
                _form.EnableUserInput();
            }

            _form.HideWaitAnimation(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _disposed flag makes repeated Dispose calls do nothing after the first.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    HideWaitAnimation();
                }

                _disposed = true;
            }
        }

        /// <summary>
        /// The finalizer passes false, so it never touches the form; a missed Dispose leaves the
        /// animation showing and input disabled.
        /// </summary>
        ~WaitAnimation()
        {
            Dispose(false);
        }
    }
}

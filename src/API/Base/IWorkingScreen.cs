/*
 * Contract for a working screen that shows, closes, swaps its banner image and queues loading
 * messages, and exposes a Shown event.
 */
using System;
using System.Drawing;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IWorkingScreen
    {
        void QueuedLoadingMessageWait();
        void QueueLoadingMessage(string message);
        void Show();
        void Close();
        void UpdateBanner(Image banner);
        event EventHandler Shown;
    }
}

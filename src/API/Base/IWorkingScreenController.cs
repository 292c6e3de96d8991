/*
 * Controls a working screen: show it, close it, update the banner and queue loading messages.
 */
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IWorkingScreenController
    {
        void QueueLoadingMessage(string message);
        void Close();
        void Show();
        void UpdateBanner(System.Drawing.Image banner);
    }
}

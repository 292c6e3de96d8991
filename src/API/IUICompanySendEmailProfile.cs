/*
 * Editable email-sending profile with sender name, reply-to, CC settings and delivery option,
 * injected with context through IUIContextInjector. Validate returns IUIValidationResult entries,
 * and LinkOnly and LinkAndAttachment are read-only.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Entities.Notification;
using VALNEVIK.Huxley.UI.API.Base;

namespace VALNEVIK.Huxley.UI.API
{
    public interface IUICompanySendEmailProfile : IUIContextInjector
    {
        string FromName { get; set; }
        string ReplyToEmail { get; set; }
        bool Ccme { get; set; }
        string CctoEmail { get; set; }
        ContentDelivery SendEmailOption { get; set; }
        IList<IUIValidationResult> Validate();
        bool LinkOnly { get; }
        bool LinkAndAttachment { get; }
    }
}

/*
 * Declares a service that shows Windows Forms message boxes. Each Show takes an alert kind from
 * MessageBoxAlertType, usually a MessageBoxAlertButtons set, and returns a DialogResult. Overloads
 * add a caption, three custom button texts, a parent form, link actions, a link label or a log
 * path. The two ShowErrorMessage members return nothing.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.Utilities
{
    public interface IMessageBoxAlert
    {
        DialogResult Show(MessageBoxAlertType alertType, string message);
        void ShowErrorMessage(string message);
        DialogResult Show(MessageBoxAlertType alertType, string message, string titleCaption);
        DialogResult Show(MessageBoxAlertType alertType, string message, MessageBoxAlertButtons alertButtons);
        DialogResult Show(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons);
        
        DialogResult Show(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons, string leftText, 
                          string centerText, string rightText, Form parentForm = null, IEnumerable<Action> linkActionList = null);
        
        /// <summary>
        /// The bool controlBox sits before the optional arguments, so a seven-argument call binds
        /// to the overload above, which lacks it.
        /// </summary>
        DialogResult Show(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons, 
                          string leftText, string centerText, string rightText, bool controlBox, Form parentForm = null, IEnumerable<Action> linkActionList = null);

        DialogResult Show(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons, string leftText,
                          string centerText, string rightText, string linkLabelText, int linkLabelPositionX, int linkLabelPositionY, string hpyerlink = null);

        DialogResult Show(MessageBoxAlertType alertType, string titleCaption, MessageBoxAlertButtons alertButtons, string leftText,
                          string centerText, string rightText, string linkLabelText, int linkAreaStart, int linkAreaLength, string helpHyperlink = null);

        /// <summary>
        /// Differs from the overload two above only in its last parameter type. Passing a literal
        /// null there is ambiguous between string and Action and does not compile, while leaving it
        /// out picks the string version, whose parameter is optional.
        /// </summary>
        DialogResult Show(MessageBoxAlertType alertType, string message, string  titleCaption, MessageBoxAlertButtons alertButtons,  string leftText,
                          string centerText, string rightText, string linkLabelText, int linkLabelPositionX, int linkLabelPositionY, Action actionOnHyperLinkClick);

        void ShowErrorMessage(Exception ex, bool getInnerException);
        
        DialogResult Show(MessageBoxAlertType messageBoxAlertType, string message, Form form);

        DialogResult ShowLog(MessageBoxAlertType alertType, string message, string titleCaption, string logPath, IEnumerable<Action> linkActionList = null);
    }
}

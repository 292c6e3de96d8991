/*
 * Delegate that asks a question string and returns the answer through an out bool.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public delegate void AskSimpleQuestionDelegate(string question, out bool result);
}

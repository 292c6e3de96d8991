/*
 * Progress data: a task name and a decimal amount completed.
 */
namespace VALNEVIK.Huxley.UI.API.Shared
{
    public class PercentCompletedEventHandlerArgs
    {
        public string TaskName { get; set; }
        public decimal Completed { get; set; }
    }
}

/*
 * Carries the title, message and cancel text for an alert, plus an optional action to run when the
 * alert completes.
 */
using System;
namespace AfterLife.Helpers
{
    public class MessagingCenterAlert
    {
        public static void Init()
        {
            var y = DateTime.UtcNow;
        }

        public string Title { get; set; }
        public string Message { get; set; }
        public string Cancel { get; set; }

        public Action OnCompleted { get; set; }
    }
}

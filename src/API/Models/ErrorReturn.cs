using System.Collections.Generic;
using System.Linq;

namespace AfterLife.API.Models
{
    /// <summary>
    /// errors maps a field name to its messages. The account calls read only the first message of
    /// the first entry.
    /// </summary>
    public class ErrorReturn
    {
        public string message { get; set; }
        public Dictionary<string, List<string>> errors { get; set; }

        /// <summary>
        /// The first message of the first error entry, or the reply's message when there is none
        /// (an expired session, a server failure).
        /// </summary>
        public string FirstMessage => errors?.FirstOrDefault().Value?.FirstOrDefault() ?? message;
    }
}

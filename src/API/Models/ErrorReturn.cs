using System.Collections.Generic;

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
    }
}

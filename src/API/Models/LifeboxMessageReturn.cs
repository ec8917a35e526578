/*
 * Reply shape holding a lifebox's message lines, deserialized from JSON.
 */
namespace AfterLife.API.Models {
    using System.Collections.Generic;

    public class LifeboxMessageReturn
    {
        public List<ReturnLinhaModel> messages { get; set; }
    }
}

/*
 * One lifebox message line as sent by the API; coordinates and order may be null, and type selects
 * how content is used.
 */
namespace AfterLife.API.Models {
    using System;

    public class ReturnLinhaModel
    {
        public double? longitude { get; set; }
        public double? latitude { get; set; }
        public Guid uuid { get; set; }
        public string type { get; set; }
        public string content { get; set; }
        public int? order { get; set; }
    }
}

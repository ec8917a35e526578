/*
 * Reply shape for a token refresh, carrying the new token string.
 */
namespace AfterLife.API.Models {
    public class RefreshReturn
    {
        public string token { get; set; }
    }
}

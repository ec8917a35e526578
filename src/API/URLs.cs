/*
 * Holds the API endpoint addresses, each built once from one base URL when the class is first
 * used.
 */
namespace AfterLife.API {
    #region

    using Helpers;
    using Newtonsoft.Json;

    #endregion

    public static class URLs
    {
        #region URLS

        /// <summary>
        /// Static initializers run in textual order, so UrlBase must stay first or the others see
        /// null. TrimEnd turns a base ending in "/api/" into "/api", so joining "/login" gives no
        /// double slash.
        /// </summary>
        public static readonly string UrlBase = System.Environment.GetEnvironmentVariable("AFTERLIFE_API_URL")?.TrimEnd('/') ?? "https://api.service.example/api";
        public static readonly string ResetSenhaUrl = $"{UrlBase}/password";
        public static readonly string LoginUrl = $"{UrlBase}/login";
        public static readonly string RefreshUrl = $"{UrlBase}/refresh";
        public static readonly string MeUrl = $"{UrlBase}/me";
        public static readonly string UserUrl = $"{UrlBase}/user";
        public static readonly string AngelUrl = $"{UrlBase}/angel";
        public static readonly string SegredoUrl = $"{UrlBase}/secret";
        public static readonly string SegredoInativoUrl = $"{UrlBase}/secret/trashed";
        public static readonly string LifeBoxUrl = $"{UrlBase}/lifebox";
        public static readonly string CertificateUrl = $"{UrlBase}/certificate";

        #endregion
    }
}

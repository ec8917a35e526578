/*
 * Generic registration reply; a null model marks a failed request.
 */
namespace AfterLife.API.Models {
    public class ReturnDefaultCadastro<T> where T : class
    {
        public T model { get; set; }
        public string status { get; set; }
    }
}

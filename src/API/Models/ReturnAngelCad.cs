/*
 * Angel registration reply: the shared model and status, plus a message.
 */
using AfterLife.Models.Anjo;

namespace AfterLife.API.Models
{
    public class ReturnAngelCad: ReturnDefaultCadastro<AnjoModel>
    {
        public string message { get; set; }
    }
}

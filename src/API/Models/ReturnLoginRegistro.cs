/*
 * Login or registration reply: user model and status, plus the token.
 */
using AfterLife.Models.Usuario;

namespace AfterLife.API.Models
{
    public class ReturnLoginRegistro: ReturnDefaultCadastro<UsuarioModel>
    {
        public string token { get; set; }
    }
}

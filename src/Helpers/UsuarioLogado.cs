/*
 * Keeps one process-wide UsuarioModel in a static property that any code can read or replace.
 */
using AfterLife.Models.Usuario;

namespace AfterLife.Helpers
{
    public static class UsuarioLogado
    {
        public static UsuarioModel UsuarioModel { get; set; }
    }
}

/*
 * Kind of model: Segredo is stored as 0, Grupo as 1.
 */
namespace AfterLife.Models.Segredo {
    public enum TipoModelEnum
    {
        Segredo = 0,
        Grupo = 1,
    }
}

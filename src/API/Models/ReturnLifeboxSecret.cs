/*
 * Reply type for a lifebox secret; it declares no members.
 */
using AfterLife.Models.Segredo;

namespace AfterLife.API.Models {
    public class ReturnLifeboxSecret {
        
    }
}

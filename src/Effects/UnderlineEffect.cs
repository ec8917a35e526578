/*
 * Resolves to the platform effect registered under EffectNamespace and the class name, joined by a
 * dot.
 */
using Xamarin.Forms;

namespace AfterLife.Effects
{
    public class UnderlineEffect : RoutingEffect
    {
        public const string EffectNamespace = "Example";

        public UnderlineEffect() : base($"{EffectNamespace}.{nameof(UnderlineEffect)}")
        {
        }
    }
}

/*
 * Defines a Xamarin.Forms view whose shape, fill, stroke and corner radius are bindable
 * properties. Each property is stored in the BindableObject, so bindings, styles and code all set
 * the same value.
 */
using Xamarin.Forms;

namespace AfterLife.CustomControllers
{
    /// <summary>
    /// A box or circle drawn by a platform renderer: fill Color, StrokeColor, StrokeWidth and
    /// CornerRadius for boxes. Padding comes from ContentView.
    /// </summary>
    public class ShapeView : ContentView
    {
        /// <summary>
        /// The registered name must match the CLR property for bindings to resolve it; a new view
        /// starts as a Box.
        /// </summary>
        public static readonly BindableProperty ShapeTypeProperty = BindableProperty.Create(nameof(ShapeType), typeof(ShapeType), typeof(ShapeView), ShapeType.Box);
        public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(ShapeView), Color.Default);
        public static readonly BindableProperty StrokeColorProperty = BindableProperty.Create(nameof(StrokeColor), typeof(Color), typeof(ShapeView), Color.Default);
        /// <summary>
        /// The defaults are float literals (1f and 0f) because Xamarin.Forms rejects a default
        /// whose type differs from the declared float.
        /// </summary>
        public static readonly BindableProperty StrokeWidthProperty = BindableProperty.Create(nameof(StrokeWidth), typeof(float), typeof(ShapeView), 1f);
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(float), typeof(ShapeView), 0f);

        /// <summary>
        /// Each wrapper only calls GetValue or SetValue, and SetValue raises PropertyChanged for
        /// listeners.
        /// </summary>
        public ShapeType ShapeType { get => (ShapeType)GetValue(ShapeTypeProperty); set => SetValue(ShapeTypeProperty, value); }
        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
        public Color StrokeColor { get => (Color)GetValue(StrokeColorProperty); set => SetValue(StrokeColorProperty, value); }
        public float StrokeWidth { get => (float)GetValue(StrokeWidthProperty); set => SetValue(StrokeWidthProperty, value); }
        public float CornerRadius { get => (float)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
    }
}

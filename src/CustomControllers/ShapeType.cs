/*
 * Three shape kinds for custom controls, numbered 0, 1, 2 by default.
 */
using Xamarin.Forms;

namespace AfterLife.CustomControllers
{
    public enum ShapeType
    {
        Box,
        Circle,
        CircleIndicator,
    }
}

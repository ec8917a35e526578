using System;
using Xamarin.Forms;

namespace AfterLife.Views.Secrets.Novo
{
    /// <summary>
    /// Holds one view and scales it with a pinch, between 1 and 4 times, around the pinch point;
    /// the view is kept covering the container.
    /// </summary>
    public class PinchToZoomContainer : ContentView
    {
        private double _startScale = 1;
        private double _xOffset;
        private double _yOffset;

        public PinchToZoomContainer()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinch);
        }

        public void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            switch (e.Status)
            {
                case GestureStatus.Started:
                    _startScale = Content.Scale;
                    Content.AnchorX = 0;
                    Content.AnchorY = 0;
                    break;
                case GestureStatus.Running:
                    var scale = Math.Max(1, Math.Min(4, Content.Scale + (e.Scale - 1) * _startScale));
                    // The pinch point, in the content's own coordinates, stays under the fingers.
                    var pointX = (e.ScaleOrigin.X * Width - _xOffset) / (Content.Width * _startScale);
                    var pointY = (e.ScaleOrigin.Y * Height - _yOffset) / (Content.Height * _startScale);
                    var targetX = _xOffset - pointX * Content.Width * (scale - _startScale);
                    var targetY = _yOffset - pointY * Content.Height * (scale - _startScale);
                    Content.TranslationX = Math.Min(0, Math.Max(targetX, -Content.Width * (scale - 1)));
                    Content.TranslationY = Math.Min(0, Math.Max(targetY, -Content.Height * (scale - 1)));
                    Content.Scale = scale;
                    break;
                case GestureStatus.Completed:
                    _xOffset = Content.TranslationX;
                    _yOffset = Content.TranslationY;
                    break;
            }
        }
    }
}

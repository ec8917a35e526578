// Stand-in for FAB.Forms (not served by any registry): the floating action button, a view that
// runs its Command and raises Clicked when tapped.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace FAB.Forms
{
    public enum FabSize { Normal, Mini }

    public class FloatingActionButton : View
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(FloatingActionButton));
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(FloatingActionButton));

        public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public FabSize Size { get; set; }
        public bool HasShadow { get; set; }
        public Color RippleColor { get; set; }
        public Color NormalColor { get; set; }
        public Color DisabledColor { get; set; }

        public event EventHandler Clicked;

        /// <summary>What a tap on the button does.</summary>
        public void SendClicked()
        {
            if (!IsEnabled) return;
            Clicked?.Invoke(this, EventArgs.Empty);
            if (Command?.CanExecute(null) ?? false)
                Command.Execute(null);
        }
    }
}

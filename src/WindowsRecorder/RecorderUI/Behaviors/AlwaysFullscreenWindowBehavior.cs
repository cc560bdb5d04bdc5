/*
 * Keeps a WPF window stretched over the whole virtual screen spanning all monitors, resetting its
 * bounds whenever it moves or the display settings change. The handlers are removed when the
 * window unloads.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Interactivity;

namespace RecorderUI.Behaviors
{
    internal class AlwaysFullscreenWindowBehavior: Behavior<Window>
    {
        protected override void OnAttached()
        {
            if (AssociatedObject == null) return;

            AssociatedObject.Unloaded += AssociatedObject_Unloaded;

            AssociatedObject.LocationChanged += UpdateLocation;
            // This is a static event, so it keeps this behavior referenced until the handler is
            // removed in OnDetaching.
            SystemEvents.DisplaySettingsChanged += UpdateLocation;
        }

        protected override void OnDetaching()
        {
            if (AssociatedObject == null) return;

            AssociatedObject.Unloaded -= AssociatedObject_Unloaded;

            AssociatedObject.LocationChanged -= UpdateLocation;
            SystemEvents.DisplaySettingsChanged -= UpdateLocation;
        }

        private void AssociatedObject_Unloaded(object sender, RoutedEventArgs e)
        {
            // Detaching on Unloaded releases the static display-settings handler even if the
            // behavior is never detached explicitly.
            OnDetaching();
        }

        private void UpdateLocation(object sender, System.EventArgs e)
        {
            if (AssociatedObject == null) return;

            // Virtual screen coordinates go negative when a monitor sits left of or above the
            // primary one.
            AssociatedObject.Left = SystemParameters.VirtualScreenLeft;
            AssociatedObject.Top = SystemParameters.VirtualScreenTop;
            AssociatedObject.Width = SystemParameters.VirtualScreenWidth;
            AssociatedObject.Height = SystemParameters.VirtualScreenHeight;
        }
    }
}

using Avalonia;
using Avalonia.Controls;

namespace FluentAvalonia.UI.Controls
{
    /// <summary>
    /// A menu item that checks itself when clicked and unchecks the other radio items of its
    /// group, as Avalonia's radio menu items do; it has <c>:hotkey</c> while it has an input
    /// gesture to show. Its style key is its own type, so the MenuItem styles pass it by.
    /// </summary>
    public class RadioMenuFlyoutItem : MenuItem
    {
        static RadioMenuFlyoutItem()
        {
            ToggleTypeProperty.OverrideDefaultValue<RadioMenuFlyoutItem>(MenuItemToggleType.Radio);
            InputGestureProperty.Changed.AddClassHandler<RadioMenuFlyoutItem>((item, e) => item.PseudoClasses.Set(":hotkey", e.NewValue != null));
        }
    }
}

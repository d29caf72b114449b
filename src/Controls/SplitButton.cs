using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.Interactivity;

namespace FluentAvalonia.UI.Controls
{
    /// <summary>
    /// The library's split button. Avalonia's split button does the work: the template's
    /// PART_PrimaryButton raises the click, PART_SecondaryButton opens the flyout. This one, under
    /// its own style key, also shows which part the pointer is over or pressing, a touch press and
    /// the open flyout as pseudo-classes, each in a ':checked…' form while the button is checked.
    /// </summary>
    public class SplitButton : Avalonia.Controls.SplitButton
    {
        private static readonly string[] States = { "flyoutopen", "touchpressed", "primarypressed", "primarypointerover", "secondarypressed", "secondarypointerover" };
        private Avalonia.Controls.Button _primaryButton, _secondaryButton;
        private bool _isFlyoutOpen, _isTouchPress;

        public SplitButton()
        {
            // The secondary part sits at the right of the primary one.
            PseudoClasses.Add(":secondarybuttonright");
            AddHandler(PointerPressedEvent, (_, e) => _isTouchPress = e.Pointer.Type == PointerType.Touch, RoutingStrategies.Tunnel);
        }

        protected override void OnApplyTemplate(TemplateAppliedEventArgs e)
        {
            if (_primaryButton != null)
                _primaryButton.PropertyChanged -= OnPartPropertyChanged;
            if (_secondaryButton != null)
                _secondaryButton.PropertyChanged -= OnPartPropertyChanged;
            base.OnApplyTemplate(e);
            _primaryButton = e.NameScope.Find<Avalonia.Controls.Button>("PART_PrimaryButton");
            _secondaryButton = e.NameScope.Find<Avalonia.Controls.Button>("PART_SecondaryButton");
            if (_primaryButton != null)
                _primaryButton.PropertyChanged += OnPartPropertyChanged;
            if (_secondaryButton != null)
                _secondaryButton.PropertyChanged += OnPartPropertyChanged;
            UpdateStates();
        }

        protected override void OnFlyoutOpened()
        {
            _isFlyoutOpen = true;
            UpdateStates();
        }

        protected override void OnFlyoutClosed()
        {
            _isFlyoutOpen = false;
            UpdateStates();
        }

        private void OnPartPropertyChanged(object sender, AvaloniaPropertyChangedEventArgs e)
        {
            if (e.Property == IsPointerOverProperty || e.Property == Avalonia.Controls.Button.IsPressedProperty)
                UpdateStates();
        }

        /// <summary>Sets the one state that holds, most pressing first; ':checked' is Avalonia's.</summary>
        private void UpdateStates()
        {
            var primaryPressed = _primaryButton?.IsPressed == true;
            var secondaryPressed = _secondaryButton?.IsPressed == true;
            var state = _isFlyoutOpen ? "flyoutopen"
                : _isTouchPress && (primaryPressed || secondaryPressed) ? "touchpressed"
                : primaryPressed ? "primarypressed"
                : _primaryButton?.IsPointerOver == true ? "primarypointerover"
                : secondaryPressed ? "secondarypressed"
                : _secondaryButton?.IsPointerOver == true ? "secondarypointerover"
                : null;
            var isChecked = PseudoClasses.Contains(":checked");
            foreach (var name in States)
            {
                PseudoClasses.Set(":" + name, name == state && !isChecked);
                PseudoClasses.Set(":checked" + name, name == state && isChecked);
            }
        }
    }
}

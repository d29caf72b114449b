namespace CompiledAvaloniaXaml
{
    using Avalonia.Data.Core;
    using Avalonia.Styling;

    /// <summary>
    /// The target property a populate hands its context while a markup extension provides the
    /// value of a setter: <see cref="Setter.Value"/>.
    /// </summary>
    internal static class XamlIlHelpers
    {
        private static readonly IPropertyInfo s_setterValue = new ClrPropertyInfo(
            nameof(Setter.Value),
            target => ((Setter)target).Value,
            (target, value) => ((Setter)target).Value = value,
            typeof(object));

        public static IPropertyInfo SetterValuePropertyInfo() => s_setterValue;
    }
}

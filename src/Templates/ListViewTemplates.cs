namespace CompiledAvaloniaXaml
{
    using System;

    internal partial class StylesBuilder
    {
        /// <summary>ListViewHeaderItem: one presenter with the owner's background, padding and alignments.</summary>
        internal static class ListViewHeaderItemTemplateClosure
        {
            public static object Build(IServiceProvider sp) => ContentPresenterPart(sp);
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.XamlIl.Runtime;

/// <summary>
/// The context that every populate method builds its styles through: the service provider that
/// the markup extensions, the brush converter and the deferred template factories ask for their
/// services. It lives in the global namespace because the style files name it
/// <c>global::XamlIlContext</c>.
/// </summary>
internal class XamlIlContext
{
    public class Context<TTarget> : IServiceProvider, IRootObjectProvider, IAvaloniaXamlIlParentStackProvider,
        IProvideValueTarget, IUriContext, ITypeDescriptorContext
    {
        private readonly IServiceProvider _parentProvider;
        private readonly IServiceProvider _innerProvider;
        private readonly object[] _staticProviders;
        private readonly List<object> _parentsStack = new List<object>();

        public Context(IServiceProvider parentProvider, object[] staticProviders, string baseUri)
        {
            _parentProvider = parentProvider;
            _staticProviders = staticProviders ?? Array.Empty<object>();
            BaseUri = baseUri == null ? null : new Uri(baseUri);
            _innerProvider = XamlIlRuntimeHelpers.CreateInnerServiceProviderV1(this);
            AvaloniaNameScope = _parentProvider?.GetService(typeof(INameScope)) as INameScope ?? new NameScope();
        }

        // Typed object rather than TTarget: some populates assign an (object) cast root.
        public object RootObject;
        public object IntermediateRoot;
        public object ProvideTargetObject;
        public object ProvideTargetProperty;
        public INameScope AvaloniaNameScope;

        public Uri BaseUri { get; set; }

        /// <summary>The top of the stack is the object a markup extension provides a value for.</summary>
        public void PushParent(object parent)
        {
            _parentsStack.Add(parent);
            ProvideTargetObject = parent;
        }

        public void PopParent()
        {
            _parentsStack.RemoveAt(_parentsStack.Count - 1);
            ProvideTargetObject = _parentsStack.Count > 0 ? _parentsStack[_parentsStack.Count - 1] : null;
        }

        /// <summary>This context's own stack from the top, then the parent provider's parents.</summary>
        public IEnumerable<object> Parents
        {
            get
            {
                for (var i = _parentsStack.Count - 1; i >= 0; i--)
                    yield return _parentsStack[i];
                if (_parentProvider?.GetService(typeof(IAvaloniaXamlIlParentStackProvider)) is IAvaloniaXamlIlParentStackProvider parent)
                {
                    foreach (var item in parent.Parents)
                        yield return item;
                }
            }
        }

        object IRootObjectProvider.RootObject =>
            RootObject ?? (_parentProvider?.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider)?.RootObject;

        object IRootObjectProvider.IntermediateRootObject => IntermediateRoot;

        object IProvideValueTarget.TargetObject => ProvideTargetObject;

        object IProvideValueTarget.TargetProperty => ProvideTargetProperty;

        IContainer ITypeDescriptorContext.Container => null;

        object ITypeDescriptorContext.Instance => null;

        PropertyDescriptor ITypeDescriptorContext.PropertyDescriptor => null;

        void ITypeDescriptorContext.OnComponentChanged()
        {
        }

        bool ITypeDescriptorContext.OnComponentChanging() => false;

        public object GetService(Type serviceType)
        {
            var inner = _innerProvider.GetService(serviceType);
            if (inner != null)
                return inner;
            if (serviceType == typeof(IRootObjectProvider)
                || serviceType == typeof(IAvaloniaXamlIlParentStackProvider)
                || serviceType == typeof(ITypeDescriptorContext)
                || serviceType == typeof(IProvideValueTarget)
                || serviceType == typeof(IUriContext))
                return this;
            foreach (var provider in _staticProviders)
            {
                if (provider != null && serviceType.IsAssignableFrom(provider.GetType()))
                    return provider;
            }
            return _parentProvider?.GetService(serviceType);
        }
    }
}

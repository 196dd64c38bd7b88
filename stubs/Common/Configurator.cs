// Stand-in for the configurator host's SDK (Common.Configurator), which can't be had here.
namespace Common.Configurator
{
    using Common.DeviceDetection;
    using Common.Internal;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public interface IFeatureResolver<TFeature>
    {
        TFeature Resolve();
    }

    public interface IConfiguratorCommand<TFeature, TResult>
    {
        string Error { get; }

        TResult Result { get; }

        bool CanExecute(BaseConfigurator configurator);

        void Execute(IFeatureResolver<TFeature> resolver);
    }

    public abstract class BaseConfigurator
    {
        private readonly IThreadSafeList<ConnectedDevice> _connectedDevices;

        protected BaseConfigurator(ITextLogger logger, IThreadSafeList<ConnectedDevice> connectedDevices)
        {
            this.Logger = logger;
            _connectedDevices = connectedDevices;
        }

        public ITextLogger Logger { get; }

        public List<Type> Features { get; } = new List<Type>();

        public IDeviceInstance DeviceInstance { get; protected set; }

        public bool IsConnected
        {
            get
            {
                return _connectedDevices.Any(d => d.Vendor_ID == this.DeviceInstance.Vendor_ID && d.Product_ID == this.DeviceInstance.Product_ID);
            }
        }

        public abstract bool DoCommand<TFeature, TResult>(IConfiguratorCommand<TFeature, TResult> command);
    }

    public class FeatureCommand<TFeature, TResult> : IConfiguratorCommand<TFeature, TResult>
    {
        private readonly Func<TFeature, TResult> _action;

        public FeatureCommand(Func<TFeature, TResult> action)
        {
            _action = action;
        }

        public string Error { get; private set; }

        public TResult Result { get; private set; }

        public bool CanExecute(BaseConfigurator configurator)
        {
            if (!configurator.IsConnected)
            {
                this.Error = "Device not connected";
                return false;
            }

            if (!configurator.Features.Contains(typeof(TFeature)))
            {
                this.Error = "Feature not supported: " + typeof(TFeature).Name;
                return false;
            }

            return true;
        }

        public void Execute(IFeatureResolver<TFeature> resolver)
        {
            if (resolver == null)
            {
                this.Error = "No implementation of " + typeof(TFeature).Name;
                return;
            }

            try
            {
                this.Result = _action(resolver.Resolve());
            }
            catch (ArgumentException e)
            {
                this.Error = e.Message;
            }
        }
    }
}

/*
 * xUnit tests that register both packages in a container and check what it resolves and how
 * DoCommand handles connection state and effect names. xUnit creates a new class instance for each
 * test, so every test gets its own container, empty connected list and log. The class is
 * registered as the logger itself, so log lines land in _logged, where the assertions can read
 * them.
 */
namespace Configurator.BlackWidowChroma_0203_3.Tests
{
    using Common.Configurator;
    using Common.DeviceDetection;
    using Common.Internal;
    using Configurator.BlackWidowChroma_0203;
    using SimpleInjector;
    using System.Collections.Generic;
    using System.Linq;
    using Xunit;

    public class PluginTests : ITextLogger
    {
        private readonly List<string> _logged = new List<string>();
        private readonly ThreadSafeList<ConnectedDevice> _connected = new ThreadSafeList<ConnectedDevice>();
        private readonly Container _container = new Container();

        public PluginTests()
        {
            _container.RegisterInstance<ITextLogger>(this);
            _container.RegisterInstance<IThreadSafeList<ConnectedDevice>>(_connected);
            new BlackWidowChroma_0203Package().RegisterServices(_container);
            new BlackWidowChroma_0203_3Package().RegisterServices(_container);
        }

        /// <summary>
        /// The explicit implementation keeps Log off the public test surface while still serving as
        /// the ITextLogger the container hands out.
        /// </summary>
        void ITextLogger.Log(string text) => _logged.Add(text);

        [Fact]
        public void RegistersOneDeviceInstanceAndConfigurator()
        {
            var instance = _container.GetInstance<BlackWidowChroma_0203_3DeviceInstance>();
            // Resolving the concrete type and each interface collection must give the very same
            // object, so one singleton serves all three roles.
            Assert.Same(instance, Assert.Single(_container.GetAllInstances<IDeviceInstance>()));
            Assert.Same(instance, Assert.Single(_container.GetAllInstances<IKeyboardInstance>()));
            Assert.Same(instance, Assert.Single(_container.GetAllInstances<ISupportedBasicEffectInstance>()));
            var configurator = Assert.Single(_container.GetAllInstances<BaseConfigurator>());
            Assert.Same(instance, configurator.DeviceInstance);
            Assert.Contains(typeof(IFeatureBasicEffectFeature), configurator.Features);
            // The test requires the default layout to be listed first among the supported layouts.
            Assert.Equal(instance.Default_Layout, instance.Supported_Layouts.First());
        }

        [Fact]
        public void DoCommandSetsOnlySupportedEffectOnConnectedKeyboard()
        {
            var configurator = _container.GetAllInstances<BaseConfigurator>().Single();
            // The test relies on this being the same singleton that DoCommand acts on; otherwise
            // BasicEffect would stay null after a successful command.
            var feature = _container.GetInstance<BlackWidowChroma_0203FeatureImpl>();
            // Nothing is in the connected list yet, so the command is expected to be refused with
            // an Error set and the effect left null.
            var disconnected = SetEffect("wave");
            Assert.False(configurator.DoCommand(disconnected));
            Assert.NotNull(disconnected.Error);
            Assert.Null(feature.BasicEffect);

            // This entry, vendor constant and product ID 515, is what makes the configurator count
            // as connected, so the test depends on the device instance reporting those IDs.
            _connected.Add(new ConnectedDevice { Vendor_ID = Constants.IXTELIN_VID, Product_ID = 515 });
            Assert.True(configurator.DoCommand(SetEffect("wave")));
            Assert.Equal("wave", feature.BasicEffect);
            Assert.Contains(_logged, l => l.Contains("wave"));

            // The setter matches with List.Contains, which compares strings case-sensitively, so
            // "Wave" throws ArgumentException before assigning. FeatureCommand.Execute turns that
            // into Error, and "wave" stays set.
            var wrongCase = SetEffect("Wave");
            Assert.False(configurator.DoCommand(wrongCase));
            Assert.NotNull(wrongCase.Error);
            Assert.Equal("wave", feature.BasicEffect);
        }

        /// <summary>
        /// A new command is built for each call because a command keeps its Error and Result once
        /// set.
        /// </summary>
        private static FeatureCommand<IFeatureBasicEffectFeature, string> SetEffect(string effect)
        {
            return new FeatureCommand<IFeatureBasicEffectFeature, string>(f => f.BasicEffect = effect);
        }
    }
}

// Stand-in for the configurator host, which can't be had here: it loads the plug-in, fakes device
// detection and sends one basic-effect command per effect named on the command line.
namespace Example
{
    using Common.Configurator;
    using Common.DeviceDetection;
    using Common.Internal;
    using Configurator;
    using Configurator.BlackWidowChroma_0203;
    using Configurator.BlackWidowChroma_0203_3;
    using SimpleInjector;
    using System;
    using System.Linq;

    /// <summary>
    /// The logger and the list registered here are what the configurators later resolved from this
    /// container receive, so entries added to `connected` are what their IsConnected checks
    /// against.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var container = new Container();
            var connected = new ThreadSafeList<ConnectedDevice>();
            container.RegisterInstance<ITextLogger>(new ConsoleLogger());
            container.RegisterInstance<IThreadSafeList<ConnectedDevice>>(connected);
            new BlackWidowChroma_0203Package().RegisterServices(container);
            new BlackWidowChroma_0203_3Package().RegisterServices(container);

            // Every registered device instance is entered as connected, so the First(c =>
            // c.IsConnected) call below can find a configurator.
            foreach (var device in container.GetAllInstances<IDeviceInstance>())
            {
                connected.Add(new ConnectedDevice { Vendor_ID = device.Vendor_ID, Product_ID = device.Product_ID });
            }

            foreach (var keyboard in container.GetAllInstances<IKeyboardInstance>())
            {
                // These casts assume each keyboard instance also implements IDeviceInstance and
                // ISupportedBasicEffectInstance; one that does not throws InvalidCastException.
                var device = (IDeviceInstance)keyboard;
                var effects = ((ISupportedBasicEffectInstance)keyboard).SupportedBasicEffects;
                Console.WriteLine($"{device.Name} (product {device.Product_ID})");
                Console.WriteLine("  layouts: " + string.Join(", ", keyboard.Supported_Layouts));
                Console.WriteLine("  effects: " + string.Join(", ", effects));
            }

            // First throws InvalidOperationException when no configurator is connected, and only
            // the first connected one receives the commands.
            var configurator = container.GetAllInstances<BaseConfigurator>().First(c => c.IsConnected);
            var exitCode = 0;
            foreach (var effect in args)
            {
                // Each command-line argument becomes its own command, whose lambda assigns the
                // feature's BasicEffect and yields the assigned string as Result.
                var command = new FeatureCommand<IFeatureBasicEffectFeature, string>(f => f.BasicEffect = effect);
                // A refused effect sets the exit code to 1 but the loop goes on with the remaining
                // arguments; with no arguments nothing is sent and 0 is returned.
                if (!configurator.DoCommand(command))
                {
                    Console.WriteLine($"refused \"{effect}\": {command.Error}");
                    exitCode = 1;
                }
            }

            return exitCode;
        }

        private class ConsoleLogger : ITextLogger
        {
            public void Log(string text) => Console.WriteLine("log: " + text);
        }
    }
}

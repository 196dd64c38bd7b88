/*
 * Registers this keyboard edition with a SimpleInjector container: one singleton device-instance
 * registration serves its concrete type and three interface collections, and a singleton
 * configurator joins the base-configurator collection.
 */
namespace Configurator.BlackWidowChroma_0203_3
{
    using Common.Internal;
    using SimpleInjector;
    using SimpleInjector.Advanced;
    using SimpleInjector.Packaging;

    public class BlackWidowChroma_0203_3Package : IPackage
    {
        public void RegisterServices(Container container)
        {
            // Reusing this one registration object makes every lookup share one instance, whereas
            // separate registrations would each create their own.
            var deviceInstance = Lifestyle.Singleton.CreateRegistration<BlackWidowChroma_0203_3DeviceInstance>(container);
            container.AddRegistration(typeof(BlackWidowChroma_0203_3DeviceInstance), deviceInstance);
            container.AppendToCollection(typeof(IDeviceInstance), deviceInstance);
            container.AppendToCollection(typeof(IKeyboardInstance), deviceInstance);
            container.AppendToCollection(typeof(ISupportedBasicEffectInstance), deviceInstance);

            // Its constructor takes the concrete device instance registered above.
            var configurator = Lifestyle.Singleton.CreateRegistration<BlackWidowChroma_0203_3>(container);
            container.AppendToCollection(typeof(Common.Configurator.BaseConfigurator), configurator);
        }
    }
}

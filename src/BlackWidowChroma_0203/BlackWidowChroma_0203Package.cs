/*
 * RegisterSingleton makes the container return one instance of each type per container, so
 * everything resolving the feature implementation there shares its BasicEffect state.
 */
namespace Configurator.BlackWidowChroma_0203
{
    using SimpleInjector;
    using SimpleInjector.Packaging;

    /// <summary>Registers the family's shared feature list and implementation.</summary>
    public class BlackWidowChroma_0203Package : IPackage
    {
        public void RegisterServices(Container container)
        {
            container.RegisterSingleton<BlackWidowChroma_0203FeatureList>();
            container.RegisterSingleton<BlackWidowChroma_0203FeatureImpl>();
        }
    }
}

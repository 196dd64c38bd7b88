// Stand-in for SimpleInjector.Packaging, which no registry here serves.
namespace SimpleInjector.Packaging
{
    public interface IPackage
    {
        void RegisterServices(Container container);
    }
}

// Stand-in for the configurator host's SDK (Contract.Common), which can't be had here.
namespace Contract.Common
{
    public static class Layout
    {
        public const uint ENGLISH = 1;
        public const uint RUSSIAN = 2;
        public const uint UNITEDKINGDOM = 3;
        public const uint FRENCH = 4;
        public const uint GERMAN = 5;
        public const uint NORDIC = 6;
    }
}

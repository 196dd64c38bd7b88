// Stand-in for the configurator host's SDK (Common.Internal), which can't be had here.
namespace Common.Internal
{
    using System.Collections;
    using System.Collections.Generic;

    public static class Constants
    {
        public const uint IXTELIN_VID = 0x7A11;
    }

    public interface ITextLogger
    {
        void Log(string text);
    }

    public interface IDeviceInstance
    {
        uint Edition_ID { get; }
        uint Product_ID { get; }
        string SKU_ID { get; }
        uint Vendor_ID { get; }
        uint Base_Product_ID { get; }
        string Name { get; }
        uint Type { get; }
        bool IsWireless { get; }
    }

    public interface IKeyboardInstance
    {
        uint Default_Layout { get; }
        List<uint> Supported_Layouts { get; }
    }

    public interface ISupportedBasicEffectInstance
    {
        List<string> SupportedBasicEffects { get; }
    }

    public interface IThreadSafeList<T> : IEnumerable<T>
    {
        void Add(T item);
    }

    public class ThreadSafeList<T> : IThreadSafeList<T>
    {
        private readonly List<T> _items = new List<T>();

        public void Add(T item)
        {
            lock (_items)
            {
                _items.Add(item);
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            lock (_items)
            {
                return new List<T>(_items).GetEnumerator();
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}

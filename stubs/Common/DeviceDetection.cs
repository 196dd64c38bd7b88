// Stand-in for the configurator host's SDK (Common.DeviceDetection), which can't be had here.
namespace Common.DeviceDetection
{
    public class ConnectedDevice
    {
        public uint Vendor_ID { get; set; }

        public uint Product_ID { get; set; }
    }
}

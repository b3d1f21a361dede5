/*
 * Base for device settings that gives the virtual DownloadTimeout a default of 600.
 */
namespace Model
{
    public abstract class DeviceParameter
    {
        public virtual int DownloadTimeout { get;set; }
        public DeviceParameter()
        {
            DownloadTimeout = 600;   //兼容850
        }
    }
}

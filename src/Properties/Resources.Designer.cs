using System.Drawing;
using System.Resources;

namespace RENLETIA.master_Service_Configuration.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("RENLETIA.master_Service_Configuration.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap _1860x416_RENLETIA11_master
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("_1860x416_RENLETIA11_master", null);
            }
        }
    }
}

#if CSHARP_EXTERNS
using System.Runtime.InteropServices;
#endif

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [ComVisible(true)]
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public sealed class WebBridgeProxy : IWebBridge
    {
        IWebBridge target;
        public WebBridgeProxy(IWebBridge target)
        {
            this.target = target;
        }

        public string userAgent {
            get { return target.userAgent; }
        }

        public string getGribTile(string gribKey, string subImage, double z, double x, double y)
        {
            return target.getGribTile(gribKey, subImage, z, x, y);
        }

        public string getVectorTile(double z, double x, double y)
        {
            return target.getVectorTile(z, x, y);
        }

        public void nativeMethod(string name, string argumentsJSON)
        {
            target.nativeMethod(name, argumentsJSON);
        }

        public string getTileUrl(string tileName)
        {
            string url = target.getTileUrl(tileName);
            return url == null ? "" : url;
        }

        public bool hasMapTile(string tileName)
        {
            return target.hasMapTile(tileName);
        }
    }
}

using System.Runtime.InteropServices;

namespace OffshoreReg
{
    [ComVisible(true)]
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface IWebBridge
    {
        string userAgent { get; }

        void nativeMethod(string name, string argumentsJSON);

        string getVectorTile(double z, double x, double y);

        string getGribTile(string gribKey, string subImage, double z, double x, double y);

        string getTileUrl(string tileName);

        bool hasMapTile(string tileName);
    }
}

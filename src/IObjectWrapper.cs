#if CSHARP_EXTERNS
#endif
using System.Runtime.InteropServices.WindowsRuntime;

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface IObjectWrapper : IWrapper
    {
        string[] getKeys();

        bool has(string key);
        void remove(string key);

        void setLong(string key, long obj);
        void setLongs(string key, [ReadOnlyArray]long[] obj);

        void setDouble(string key, double obj);
        void setDoubles(string key, [ReadOnlyArray]double[] obj);
        
        void setBool(string key, bool obj);
        
        void setString(string key, string obj);
        void setStrings(string key, [ReadOnlyArray]string[] obj);

        void setObject(string key, object obj);
        
        long getLong(string key);
        long[] getLongs(string key);
        
        double getDouble(string key);
        double[] getDoubles(string key);
        
        bool getBool(string key);
        
        string getString(string key);
        string[] getStrings(string key);
        
        object getObject(string key);
        object[] getObjects(string key);
        
        IObjectWrapper getObjectWrapper(string key);
        IObjectWrapper[] getObjectWrappers(string key);
    }
}

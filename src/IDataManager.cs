using System.Collections;
using System.Collections.Generic;
#if CSHARP_EXTERNS
#endif
using System.Runtime.InteropServices.WindowsRuntime;

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface IDataObserver
    {
        void UpdatedKeys(IDataManager dataManager, [ReadOnlyArray]string[] updatedKeys, string notifier);
    }
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface IDataManager
    {
        bool Has(string key);
        object GetObject(string key);
        void SetObject(string key, object obj);
        IList GetList(string key);
        IDictionary<string, object> GetDictionary(string key);
        IList<IDictionary<string, object>> GetDictionaryList(string key);
        IDictionary<string, IList<IDictionary<string, object>>> GetDictionaryListDictionary(string key);

        void AddObserver(IDataObserver observer);
        void RemoveObserver(IDataObserver observer);
    }
}

using System.Collections.Generic;
#if CSHARP_EXTERNS
#endif

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface ISettingsObserver
    {
        void UpdatedSettings(
                IDictionary<string, object> updatedSettings,
                IDictionary<string, object> fromSettings,
                string notifier);
    }
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface ISettingsKeyObserver
    {
        void UpdatedSettingsKey(string key, object fromValue, object toValue, string notifier);
    }
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface ISettingsManager
    {
        bool Has(string key);

        bool GetBool(string key);
        long GetLong(string key);
        int GetInteger(string key);
        double GetDouble(string key);
        string GetString(string key);
        object GetObject(string key);

        void SetBool(string key, bool val);
        void SetLong(string key, long val);
        void SetInteger(string key, int val);
        void SetDouble(string key, double val);
        void SetString(string key, string val);
        void SetObject(string key, object val);

        void AddSettingsObserver(ISettingsObserver observer);
        void RemoveSettingsObserver(ISettingsObserver observer);
        void AddSettingsKeyObserver(string key, ISettingsKeyObserver observer);
        void RemoveSettingsKeyObserver(string key, ISettingsKeyObserver observer);
    }
}

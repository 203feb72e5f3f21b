#if CSHARP_EXTERNS
#endif

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public sealed class Singletons
    {
        private static T Get<T>(string name) { return (T)ObjectRegistry.Instance.objectForName(name); }

        public static IViewManager ViewManager { get { return Get<IViewManager>("ViewManager"); } }
        public static IDataManager DataManager { get { return Get<IDataManager>("DataManager"); } }
        public static ISettingsManager SettingsManager { get { return Get<ISettingsManager>("SettingsManager"); } }
    }
    #if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
    #endif
    public sealed class PrivateSingletons
    {
        public static object OffshoreLib_IridiumGO { get; set; }
        public static object OffshoreLib_IridiumGOCore { get; set; }
    }
}

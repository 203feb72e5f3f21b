#if CSHARP_EXTERNS
#endif

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface IPortability : IPortabilityCore
    {
        string AppName { get; }
        string AppTitle { get; }
        string AppVersion { get; }
        string SystemName { get; }
        string SystemVersion { get; }
        string UserAgent { get; }
        string DisplayVersion { get; }
        string DefaultsPath { get; }
        string StaticPath { get; }
        string TilesPath { get; }

        string InstalledPathUrl(string path, bool relative);
        string LocalDataPathUrl(string path);

        string TalriNixPath { get; }

        string ManagersPath { get; }
        string ManagerPath(string managerName);

        bool IsDesigntime { get; }
    }
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface IPortabilityCore
    {
        string[] Arguments { get; }
        string LocalDataPath { get; }
        string DownloadsPath { get; }
        string InstalledPath { get; }
    }
}

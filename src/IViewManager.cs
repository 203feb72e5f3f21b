#if CSHARP_EXTERNS
#endif
using System.Threading.Tasks;

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface IViewManager : IViewManagerBase
    {
        Task ShowDialogAsync(string message, string title, DialogType type);

        Task<bool> ShowConfirmDialogAsync(string message, string title, string acceptLabel);

        void OpenFileDialog(bool multiple, string filter, OpenFileDelegate callback);

        void SaveFileDialog(string filename, string filter, SaveFileDelegate callback);

        void SelectFolder(string title, string initialFolder, SelectFolderDelegate callback);

        void ShowOpenFileDialog();

        Task OpenBrowserAsync(string url, string pageName);

        Task OpenBrowserOnUpgradePageAsync();

        void SaveGPXDialog(string format, DataGeneratorDelegate dataGenerator);

        bool CloseDialogs();

        void CloseMainWindow();

        void ExitApplication();
    }
}

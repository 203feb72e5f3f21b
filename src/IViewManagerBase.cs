using System.Collections.Generic;
#if CSHARP_EXTERNS
#endif

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface IViewManagerBase
    {
        IModalContainer ModalContainer { get; set; }

        bool Fullscreen { get; set; }

        void ShowPage(string page);

        void ToggleFullscreen();

        void ShowAbout();

        void ShowPreferences();

        void ShowStandardUpgradeDialog();

        void ShowProfessionalUpgradeDialog();
        
        void ShowDownloadSettings();

        void ShowDownloader();

        void ShowDownloads();

        void ShowLogs();

        void OnDownloadSettingsClosed();

        void OnDownloaderClosed();

        void ShowModal(IModalContent modal);

        void HideModal(IModalContent modal);
        void HideModalForElement(object element);

        void ViewClosedModal(IModalContent modal);

        void OpenFiles(IList<OpenFile> files, bool additional, bool removeOld);
    }
}

#if CSHARP_EXTERNS
#endif

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface IModalContainer
    {
        IModalContent ActiveModal { get; }

        void ShowModal(IModalContent modal);
        void HideModal(IModalContent modal);

        void ViewClosedModal(IModalContent modal);
    }
}

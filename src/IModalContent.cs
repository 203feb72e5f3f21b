#if CSHARP_EXTERNS
#endif

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
    public enum ViewStyle : int {
        Sheet,
        Alert
    };
#else
    public enum ViewStyle {
        Sheet,
        Alert
    };
#endif

    public enum CloseType {
        None,
        Hide,
        Close
    };

#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface IModalContent
    {
        string Title { get; }
        ViewStyle ViewStyle { get; }
        CloseType CloseType { get; }
        int FixedWidth { get; }
        void OnClosing(CloseType closeType);
    }
}

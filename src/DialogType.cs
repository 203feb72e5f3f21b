#if CSHARP_EXTERNS
#endif

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
    public enum DialogType:int { Info, Error, Warning }
#else
    public enum DialogType { Info, Error, Warning }
#endif
}

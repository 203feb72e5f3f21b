#if CSHARP_EXTERNS
#endif
using System.IO;

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public sealed class SaveFile
    {
        public string Name { get; set; }
        public Stream OutputStream { get; set; }
    }
}

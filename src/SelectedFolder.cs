#if CSHARP_EXTERNS
#endif
using System.IO;

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public sealed class SelectedFolder
    {
        public string Path { get; set; }
        public string FolderObject { get; set; }
    }

}

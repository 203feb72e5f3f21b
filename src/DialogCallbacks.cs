using System.Collections.Generic;
#if CSHARP_EXTERNS
#endif

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public delegate byte[] DataGeneratorDelegate();
    public delegate void OpenFileDelegate(IList<OpenFile> openFiles);
    public delegate void SaveFileDelegate(SaveFile saveFile);
    public delegate void SelectFolderDelegate(SelectedFolder folder);
}

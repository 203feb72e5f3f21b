using System.Threading.Tasks;
#if CSHARP_EXTERNS
#endif

namespace OffshoreReg
{
    public static class IAsyncActionTaskExtensions
    {
        public static Task AsTask(this Task task)
        {
            return task;
        }
    }
}

using System;
#if CSHARP_EXTERNS
#endif

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface ILogFile : IDisposable
    {
        string name { get; }
		void log(string arg1);
		void log(string arg1, object arg2);
		void log(string arg1, object arg2, object arg3);
		void log(string arg1, object arg2, object arg3, object arg4);
		void log(string arg1, object arg2, object arg3, object arg4, object arg5);
		void log(string arg1, object arg2, object arg3, object arg4, object arg5, object arg6);
		void format(string format, object arg1);
		void format(string format, object arg1, object arg2);
		void format(string format, object arg1, object arg2, object arg3);
		void format(string format, object arg1, object arg2, object arg3, object arg4);
		void format(string format, object arg1, object arg2, object arg3, object arg4, object arg5);
		void format(string format, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6);
        long AddTimeoutMessage(string message, float timeoutSeconds);
        ILogTimeoutMessage RemoveTimeoutMessage(long handle);
        void WriteLine(string line, string namedLine);
    }
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface ILogTimeoutMessage
    {
        string Message { get; set; }
        float TimeoutSeconds { get; set; }
    }
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public interface ILogManager
    {
        ILogFile getInstance(string name);
        string Path { get; }
        void CloseLogFiles();
    }
}

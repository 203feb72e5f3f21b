namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public enum IGConnectionStatus : int
    {
        Unknown = 0,
        Dialing = 1,
        Negotiating = 2,
        Authenticated = 3,
        Connected = 4,
        Terminating = 5,
        Terminated = 6,
        Possible = 10000,
        Invalid = -1100,
        Timeout = -1101,
        Busy = -1102
    }

#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public enum IGSignalStrength : int
    {
        Zero = 0,
        Invalid = -1600
    }
}

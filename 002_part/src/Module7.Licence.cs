internal unsafe partial class Module7
{
    // lwu: the licence was fetched; lwt: the service gave a status; lws: that status. Without a
    // status the check reports NoStatus, which grants nothing.
    internal static bool lwu;
    internal static bool lwt;
    internal static adlsdkStatus lws;

    // Asked once: later checks keep the first answer.
    internal static void AeciGetLicense()
    {
        adlsdkStatus status = default;
        lwt = LicensingServiceRequest(&status);
        lws = status;
        lwu = true;
    }
}

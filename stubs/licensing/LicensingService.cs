// Stands in for the licensing service that the licence check asks. It answers every request with
// a refusal, so no licence is granted here.
internal unsafe partial class Module7
{
    // Returns whether the service answered, with its status.
    internal static bool LicensingServiceRequest(adlsdkStatus* status)
    {
        *status = adlsdkStatus.Refused;
        return true;
    }
}

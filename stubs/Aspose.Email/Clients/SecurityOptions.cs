// Replacement for the unavailable Aspose.Email library.
namespace Aspose.Email.Clients
{
    public enum SecurityOptions
    {
        None,
        Auto,
        SSLAuto,
        SSLExplicit,
        SSLImplicit,
    }
}

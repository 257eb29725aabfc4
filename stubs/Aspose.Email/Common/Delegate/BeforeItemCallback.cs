// Replacement for the unavailable Aspose.Email library.
namespace Aspose.Email.Common.Delegate
{
    public delegate void BeforeItemCallback(object item);
}

// Replacement for the unavailable Aspose.Email library: no licence can be verified here.
namespace Aspose.Email
{
    using System;
    using System.IO;

    public class License
    {
        /// <summary>Always refuses: this replacement holds no way to verify a licence.</summary>
        public void SetLicense(Stream stream)
        {
            throw new InvalidOperationException("The licence cannot be verified by this replacement of Aspose.Email.");
        }
    }
}

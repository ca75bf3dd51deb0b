// Stand-in for the paid Aspose.Email library: its licence class. The stand-in holds no licence
// and reads none; SetLicense returns without error and leaves nothing licensed.
namespace Aspose.Email
{
    public class License
    {
        public void SetLicense(string licenseName)
        {
        }
    }
}

// Stand-in for the registration server (COM "MirilixRegStein4.CoMirilixRegistration2").
// The real server cannot be had here. This one always refuses: no product is registered,
// there is no serial number, and the registration dialog registers nothing.
namespace Mirilix.Interop.RegSteinV
{
    public class CoMirilixRegistration2Class
    {
        public int IsRegistered(int productId)
        {
            return 0;
        }

        public string GetSerialNumber(int productId)
        {
            return "";
        }

        public void ShowInProcess(int flags, int productId, int hwnd)
        {
        }
    }
}

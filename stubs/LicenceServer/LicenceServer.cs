// STAND-IN: takes the place of the publisher's licence server, which confirms whether this copy of the
// program is licensed. The real server cannot be reached from here, so this stand-in answers on the spot,
// without any network use, and always refuses: every copy stays unlicensed.
namespace GALRARIX.Registration
{
    public class LicenceServer
    {
        ///<summary>Asks the server whether the program is licensed on this computer. Always false.</summary>
        public bool ConfirmLicence()
        {
            return false;
        }
    }
}

/*
 * Holds an optional company file name that is set only by the one-argument constructor and left
 * null by the other.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public class ForceCompanyLogoutEventHandlerArgs 
    {
        #region CompanyFileToOpen

        public string CompanyFileToOpen { get; private set; }

        #endregion

        public ForceCompanyLogoutEventHandlerArgs()
        {
        }

        public ForceCompanyLogoutEventHandlerArgs(string companyFileToOpen)
        {
            CompanyFileToOpen = companyFileToOpen;
        }
    }
}

/*
 * Holds superannuation products and electronic service addresses for a session; only the products
 * have a separate flag reporting whether they are loaded.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Entities.PayrollAU;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface ILiveServicesSessionCache
    {
        IEnumerable<ISuperannuationProduct> SuperannuationProducts { get; set; }
        bool IsSuperannuationProductsLoaded { get; }
        IEnumerable<IElectronicServiceAddress> ElectronicServiceAddresses { get; set; }
    }
}

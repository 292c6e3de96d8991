/*
 * Keeps a list of CompanyFileInformation entries that can be read, added to and removed from.
 */
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IMRUManager
    {
        List<CompanyFileInformation> GetList();
        void Add(CompanyFileInformation newcompanyFileInfo);
        void Remove(CompanyFileInformation newcompanyFileInfo);
    }
}

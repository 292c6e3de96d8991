/*
 * Exposes the company's own details as settable strings over the ICompany business object: its
 * name, contact data and registration numbers. Its context is supplied through SetContext.
 */
using VALNEVIK.Huxley.API.Entities;

namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUICompanyRecord : IUIContextInjector
{
    ICompany BusinessObject { get; }

    string CompanyName { get; set; }

    string Address { get; set; }

    string PhoneNumber { get; set; }

    string FaxNumber { get; set; }

    string Email { get; set; }

    string ABN { get; set; }

    string ABNBranch { get; set; }

    string ACN { get; set; }

    string SalesTaxNO { get; set; }

    string PayeeNumber { get; set; }
}
}

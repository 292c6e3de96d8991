/*
 * Payment details action: NoSpecificAction by default, otherwise EditTemplate.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum PaymentDetailsActionParameter
    {
        NoSpecificAction = 0,
        EditTemplate = 1
    }
}

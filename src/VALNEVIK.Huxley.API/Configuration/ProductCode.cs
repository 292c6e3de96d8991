/*
 * Declares an enum with no named members; tests cast integers to it.
 */
namespace VALNEVIK.Huxley.API.Configuration
{
    public enum ProductCode
    {
    }
}

/*
 * Produces client instances of T on request; because T is covariant, a factory of a derived client
 * can stand in for one of its base.
 */
namespace SelneVel.Services.ClientFactories
{
    internal interface IServiceClientFactory<out T>
    {
        T CreateClientInstance();
    }
}

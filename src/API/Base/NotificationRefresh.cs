/*
 * Pairs a refresh method, fixed at construction, with an entity that can be replaced later.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public class NotificationRefresh
    {
        public NotificationRefresh(BeginNotificationRefreshMethod method, EntityInfo entity)
        {
            Method = method;
            Entity = entity;
        }

        public BeginNotificationRefreshMethod Method { get; private set; }
        public EntityInfo Entity { get; set; }
    }
}

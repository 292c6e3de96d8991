using System;

namespace VALNEVIK.Huxley.Utilities.ServiceContext
{
    public interface ICloudContext : IServiceContext
    {
        /// <summary>
        /// The signed-in user's id, or null when nobody is signed in.
        /// </summary>
        Guid? MyUserId { get; }
    }
}

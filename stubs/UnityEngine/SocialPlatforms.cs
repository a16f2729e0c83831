// Stand-in for Unity's social platform API (Social, UnityEngine.SocialPlatforms); not Unity itself.
// The active platform is the one the game activates (Google Play Games); before that, a local one
// whose user is not signed in.
namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }

        string userName { get; }
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
    }

    class LocalPlatform : ISocialPlatform, ILocalUser
    {
        public ILocalUser localUser { get { return this; } }

        public bool authenticated { get { return false; } }

        public string userName { get { return string.Empty; } }
    }
}

namespace UnityEngine
{
    using UnityEngine.SocialPlatforms;

    public static class Social
    {
        public static ISocialPlatform Active = new LocalPlatform();

        public static ILocalUser localUser { get { return Active.localUser; } }
    }
}

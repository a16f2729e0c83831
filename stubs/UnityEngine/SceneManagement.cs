// Stand-in for Unity's scene manager (UnityEngine.SceneManagement); not Unity itself. The scripts name
// the namespace and call nothing in it.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { }
}

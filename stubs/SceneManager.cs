// A plain stand-in for Unity: it records the scene asked for, and example/Play.cs loads it.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static string Requested;

    public static void LoadScene(string sceneName) => Requested = sceneName;
}

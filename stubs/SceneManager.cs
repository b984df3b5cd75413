// Stands in for the engine's scene loading.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static Dictionary<string, Action> scenesInBuild = [];
    public static void LoadScene(string sceneName) { GameObject.scene.Clear(); scenesInBuild[sceneName](); }
}

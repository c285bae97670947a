// Stand-in for Unity's scene loading, which has no scenes here.
using System;

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static int loadedBuildIndex = -1;

    public static void LoadScene(int sceneBuildIndex) => Console.WriteLine($"Scene {loadedBuildIndex = sceneBuildIndex} loaded");
}

using UnityEngine;
using Xunit;

// The engine stand-in's scene is static, as Unity's is, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of the tests that play a scene on the engine stand-in: each test starts from an empty
/// scene, and frames last 0.125 s, which adds up without rounding.
/// </summary>
public abstract class SceneTest
{
    protected const float FrameTime = 0.125f;

    protected SceneTest()
    {
        Engine.LoadEmptyScene();
    }

    protected static void RunFrames(int a_Count)
    {
        for (int i = 0; i < a_Count; ++i)
        {
            Engine.RunFrame(FrameTime);
        }
    }
}

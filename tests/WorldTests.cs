/*
 * Checks a ParticleSystem's play state through play and pause blocks whose Exit runs getters on
 * the same system. Also checks a NavMesh sample that finds nothing.
 */
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

public class WorldTests
{
    [Fact]
    public void PlayAndPauseBlocksSetTheParticleSystemsPlayState()
    {
        var system = new GameObject("Sparks").AddComponent<ParticleSystem>();
        var play = LogicBlock.Create<ParticleSystemPlayDo>();
        var isPlaying = LogicBlock.Create<ParticleSystemisPlayingGet>();
        play.ParticleSystemIn.Value = system;
        isPlaying.ParticleSystemIn.Value = system;
        play.Connect("Exit", isPlaying.Enter);

        play.Enter();
        Assert.Equal(new[] { "Exit" }, play.FiredTriggers);
        Assert.Equal(true, isPlaying.isplayingOut.Value);

        var pause = LogicBlock.Create<ParticleSystemPauseDo>();
        var isPaused = LogicBlock.Create<ParticleSystemisPausedGet>();
        pause.ParticleSystemIn.Value = system;
        isPaused.ParticleSystemIn.Value = system;
        pause.Connect("Exit", isPaused.Enter);
        // Both handlers on this one Exit run. The isPlaying block from before is entered again and
        // now reads false.
        pause.Connect("Exit", isPlaying.Enter);

        pause.Enter();
        Assert.Equal(true, isPaused.ispausedOut.Value);
        Assert.Equal(false, isPlaying.isplayingOut.Value);
    }

    [Fact]
    public void NavMeshQueryFindsNothingAndTakesFalse()
    {
        var sample = LogicBlock.Create<NavMeshSamplePositionDo>();
        sample.sourcePositionIn.Value = new Vector3(1f, 2f, 3f);
        sample.maxDistanceIn.Value = 10f;
        // The value -1 sets every bit of the mask.
        sample.allowedMaskIn.Value = -1;

        sample.Enter();

        Assert.Equal(new[] { "FALSE" }, sample.FiredTriggers);
        Assert.Equal(false, sample.result.Value);
        // A miss leaves the default NavMeshHit in hitOut and passes the source position to
        // sourcePositionOut unchanged.
        Assert.Equal(default(NavMeshHit), sample.hitOut.Value);
        Assert.Equal(new Vector3(1f, 2f, 3f), sample.sourcePositionOut.Value);
    }
}

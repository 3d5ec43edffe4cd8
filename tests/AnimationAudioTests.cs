/*
 * Tests for animation blocks that are chained through Connect, so that one Enter runs the whole
 * chain and copies outputs into the next block's inputs along the way. The first test checks that
 * a float set on an Animator by name reads back through the hash of that name. The second checks
 * that Play takes FALSE for a clip the Animation lacks and TRUE once that clip is added.
 */
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

public class AnimationAudioTests
{
    [Fact]
    public void AnimatorParameterSetByNameIsReadBackByItsHash()
    {
        var setFloat = LogicBlock.Create<AnimatorSetFloatDo>();
        var toHash = LogicBlock.Create<AnimatorStringToHashDo>();
        var getFloat = LogicBlock.Create<AnimatorGetFloatDo1>();
        // Exit hands setFloat's result to getFloat as its Animator and then runs the hash block.
        // The hash block's Exit gives the hash to getFloat and starts the read.
        setFloat.Connect("Exit", () => { getFloat.AnimatorIn.Value = setFloat.result.Value; toHash.Enter(); });
        toHash.Connect("Exit", () => { getFloat.idIn.Value = toHash.result.Value; getFloat.Enter(); });
        setFloat.AnimatorIn.Value = new GameObject("Hero").AddComponent<Animator>();
        setFloat.nameIn.Value = "Speed";
        setFloat.valueIn.Value = 2.5f;
        toHash.nameIn.Value = "Speed";

        setFloat.Enter();

        Assert.Equal(new[] { "Exit" }, getFloat.FiredTriggers);
        Assert.Equal(2.5f, getFloat.result.Value);
    }

    [Fact]
    public void AnimationPlaysOnlyAClipItHolds()
    {
        var animation = new GameObject("Door").AddComponent<Animation>();
        var playMissing = LogicBlock.Create<AnimationPlayDo3>();
        playMissing.AnimationIn.Value = animation;
        playMissing.animationIn.Value = "Open";
        playMissing.Enter();
        Assert.Equal(new[] { "FALSE" }, playMissing.FiredTriggers);

        var addClip = LogicBlock.Create<AnimationAddClipDo>();
        var play = LogicBlock.Create<AnimationPlayDo3>();
        var isPlaying = LogicBlock.Create<AnimationIsPlayingDo>();
        addClip.Connect("Exit", play.Enter);
        play.Connect("TRUE", isPlaying.Enter);
        addClip.AnimationIn.Value = play.AnimationIn.Value = isPlaying.AnimationIn.Value = animation;
        addClip.clipIn.Value = new AnimationClip();
        addClip.newNameIn.Value = play.animationIn.Value = isPlaying.nameIn.Value = "Open";

        addClip.Enter();

        Assert.Equal(new[] { "TRUE" }, play.FiredTriggers);
        Assert.Equal(new[] { "TRUE" }, isPlaying.FiredTriggers);
    }
}

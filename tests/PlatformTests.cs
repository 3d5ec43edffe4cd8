using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine.SocialPlatforms.Impl;
using Xunit;

public class PlatformTests
{
    // No ad network is reached: a new interstitial ad is never shown, so Present takes FALSE.
    [Fact]
    public void PresentingAnInterstitialAdTakesFalse()
    {
        var create = LogicBlock.Create<ADInterstitialAdConstructor>();
        var present = LogicBlock.Create<ADInterstitialAdPresentDo>();
        create.Connect("Exit", () =>
        {
            present.ADInterstitialAdIn.Value = create.result.Value;
            present.Enter();
        });
        create.Enter();

        Assert.Equal(new[] { "FALSE" }, present.FiredTriggers);
        Assert.Equal(false, present.result.Value);
    }

    // Authentication reaches no social service: the block takes Exit at once and the callback
    // hears that sign-in failed; the user stays unauthenticated.
    [Fact]
    public void AuthenticatingTheLocalUserFails()
    {
        var user = new LocalUser();
        bool? signedIn = null;
        var block = LogicBlock.Create<LocalUserAuthenticateDo>();
        block.LocalUserIn.Value = user;
        block.callbackIn.Value = (Action<bool>)(success => signedIn = success);
        block.Enter();

        Assert.Equal(new[] { "Exit" }, block.FiredTriggers);
        Assert.False(signedIn);
        Assert.False(user.authenticated);
    }
}

/*
 * Each test below gets a fresh ride from RideTest, drives it with the same key, wait, hold and
 * move commands the example uses, then reads back materials, turning speeds, trigger sizes or
 * audio state. Waits are in seconds, so a check placed after a given wait pins down when a change
 * has to appear. The ride's Input and Time are static, so these tests run one at a time.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The rules that the jobs rest on.</summary>
    public class RuleTests : RideTest
    {
        [Fact]
        public void AStopKeyShowsTheOffMaterialAtOnceAndTheRunningPassPlaysToItsEnd()
        {
            // The stop key comes 0.3 s into the pass. The off material shows at once, LightGreen
            // is back at 0.4 s, and by 1.2 s the pass has ended on the off material.
            Play("tap r", "wait 0.3", "tap f");
            Assert.Equal("_LightGrey_", Material("JK1"));
            Play("wait 0.1");
            Assert.Equal("LightGreen", Material("JK1"));
            Play("wait 0.8");
            Assert.Equal("_LightGrey_", Material("JK1"));
            AssertSteady("JK1");
        }

        [Fact]
        public void ASecondStartRestartsTheLoopAndRunsNoSecondBesideIt()
        {
            Play("tap o", "wait 0.4", "tap o");
            // A loop left running would switch Außen before the restarted loop's first two steps.
            AssertSteady(0.7, "Außen");
            // At 0.9 s after the second tap, Außen must show Schrift, which proves the restarted
            // loop itself is running.
            Play("wait 0.2");
            Assert.Equal("Schrift", Material("Außen"));
        }

        [Fact]
        public void BLAndSpaceStartAPassThatClearsItselfAfterOneRound()
        {
            // These earlier keys set up the state that b, l and space act on.
            Play("tap o", "tap v", "tap 6", "wait 0.5", "tap b");
            Assert.Equal("_Gray3_1", Material("JSF1"));
            Play("tap l");
            Assert.Equal("Color_A01", Material("TALTAREL1"));
            Play("tap space");
            Assert.Equal("Green", Material("JumperS1"));
            // After eight seconds each object shows the material it had just after it was started,
            // and then it must stay still.
            Play("wait 8");
            Assert.Equal(("_Gray3_1", "Color_A01", "Green"), (Material("JSF1"), Material("TALTAREL1"), Material("JumperS1")));
            AssertSteady("JSF1");
            AssertSteady("TALTAREL1");
            AssertSteady("JumperS1");
        }

        [Fact]
        public void EachTurningPartKeepsItsSpeedWithinItsLimits()
        {
            // InRange leaves a small tolerance around each target speed, while KugelbaumDrehung
            // and KameraDreh have to match exactly.
            Play("hold q w e x 4");
            Assert.InRange(Script<Dreh1>().Speed, -5.1f, -4.9f);
            Assert.InRange(Script<Dreh2>().Speed, 4.9f, 5.1f);
            Assert.InRange(Script<Drehen>().Speed, -3.52f, -3.48f);
            Assert.InRange(Script<Drehung1>().Speed, -3.52f, -3.48f);
            Assert.Equal((1.2f, -1f), (Script<KugelbaumDrehung>().Speed, Script<KameraDreh>().Speed));
            Play("hold y d v 8");
            Assert.InRange(Script<Dreh1>().Speed, 4.9f, 5.1f);
            Assert.InRange(Script<Dreh2>().Speed, -5.1f, -4.9f);
            Assert.Equal((0f, 1f), (Script<KugelbaumDrehung>().Speed, Script<KameraDreh>().Speed));
            // Holding these keys for six seconds brings every turning part back to about zero.
            Play("hold a s c 6");
            Assert.InRange(Script<Dreh1>().Speed, -0.11f, 0.11f);
            Assert.InRange(Script<Dreh2>().Speed, -0.11f, 0.11f);
            Assert.InRange(Script<Drehen>().Speed, -0.02f, 0.02f);
            Assert.InRange(Script<Drehung1>().Speed, -0.02f, 0.02f);
            Assert.Equal(0, Script<KameraDreh>().Speed);
        }

        [Fact]
        public void TheAreaStaysOnInTheWiderSphereAndOnlyThePlayerSwitchesIt()
        {
            var trigger = ride.Find("DisableOutsideRadius").GetComponent<SphereCollider>();
            Play("move Player 0 0 3");
            Assert.Equal(5.5f, trigger.radius);
            // At 5.3 the player is past the 5 trigger radius but still inside the widened 5.5
            // radius, so Area stays on.
            Play("move Player 0 0 5.3");
            Assert.True(ride.Find("Area").active);
            Play("move Player 0 0 5.6");
            Assert.False(ride.Find("Area").active);
            Assert.Equal(5f, trigger.radius);
            // Once untagged, the player no longer switches Area, so moving back inside leaves it
            // off.
            ride.Find("Player").tag = "Untagged";
            Play("move Player 0 0 1");
            Assert.False(ride.Find("Area").active);
        }

        [Fact]
        public void MusikWithNoClipPlaysTheClipItsSourceHolds()
        {
            var source = ride.Find("audioSource").GetComponent<AudioSource>();
            // With sound cleared, f6 must fall back to whatever clip the AudioSource already
            // holds.
            Script<Musik>().sound = null;
            source.clip = new AudioClip { name = "Jingle" };
            Play("tap f6");
            Assert.Equal((true, "Jingle"), (source.isPlaying, source.clip.name));
        }
    }
}

/*
 * Plays the ride with text commands, one test for each key job or scene behaviour, and checks what
 * the scripts change: material names, active flags, light values, audio, skybox and particle
 * state, speeds and printed lines. Every timing follows from Ride's 60 frames a second. A tap is
 * two frames, a hold its seconds times 60 plus one release frame, and a wait its seconds times 60,
 * so each assertion falls on a known frame. Expected material names are field names, because Ride
 * names each shared Material after the field it fills.
 */
using System;
using System.IO;
using System.Linq;
using Example;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>One test for each job of the ride, as the operator plays it.</summary>
    public class JobTests : RideTest
    {
        [Fact]
        public void OAndLRunTheSignAndSignalLamps()
        {
            // "tap o" and "wait 0.4" make 2 + 24 frames, 0.433 s, the same moment the last test
            // finds in the printed log. Each "wait 0.2" after them adds 12 frames.
            Play("tap o", "wait 0.4");
            Assert.Equal("Material6", Material("Außen"));
            Assert.Equal("Material6", Material("ar"));
            Play("wait 0.2");
            Assert.Equal("LightRed", Material("TALTAREL1"));
            Assert.Equal("LightGreen", Material("JRWS3"));
            Play("wait 0.2");
            Assert.Equal("Schrift", Material("Außen"));
            Play("wait 0.4");
            Assert.Equal("Material6", Material("Außen"));
            // After 26 + 12 + 12 + 24 frames, this tap brings the check to frame 76.
            Play("tap l");
            Assert.Equal("Material6", Material("ar"));
            Assert.Equal("Green", Material("TALTAREL4"));
            Play("wait 1");
            Assert.Equal("Material6", Material("Außen"));
        }

        [Fact]
        public void RAndFRunTheirLampsInStepAndInPairs()
        {
            // "tap r" alone is 2 frames, 0.033 s, and the next two checks fall at frames 14 and
            // 26.
            Play("tap r");
            Assert.Equal("LightRed", Material("Light4"));
            Play("wait 0.2");
            Assert.Equal("LightGreen", Material("JK1"));
            Assert.Equal("_LightGrey_", Material("JK2"));
            Play("wait 0.2");
            Assert.Equal("LightRed", Material("JK2"));
            Assert.Equal("LightRed", Material("Light3"));
            Assert.Equal("Color_A01", Material("Light4"));
            Play("wait 1");
            Assert.Equal("LightGreen", Material("JK1"));
            Play("tap f");
            Assert.Equal("_LightGrey_", Material("JK1"));
            Play("wait 1.2");
            Assert.Equal("_LightGrey_", Material("JK3"));
            Play("tap r", "wait 0.2", "tap r");
            AssertSteady(0.35, "Light1", "Light2");
        }

        [Fact]
        public void XAndCRunTheirLampsInPassesOf46Steps()
        {
            // 2 + 12 frames, then 12 more; the "wait 9" below is 540 frames, which brings the
            // check to frame 566.
            Play("tap x", "wait 0.2");
            Assert.Equal("LightOrange", Material("JS1"));
            Play("wait 0.2");
            Assert.Equal("Orange", Material("JS1"));
            Assert.Equal("LightOrange", Material("JS2"));
            Play("wait 9");
            Assert.Equal("LightOrange", Material("JS1"));
            Play("tap c");
            Assert.All(new[] { "JS1", "JS2", "JS3", "JS4", "JS5", "JS6" }, lamp => Assert.Equal("Orange", Material(lamp)));
            Play("tap x", "wait 0.4", "tap x");
            AssertSteady(0.18, "JS2", "JS3", "JS4");
        }

        [Fact]
        public void VStartsTheFlashesAndBSetsThemOff()
        {
            // "tap v" and "wait 0.1" make 8 frames, 0.133 s, and each 0.1 s wait adds 6.
            Play("tap v", "wait 0.1");
            Assert.Equal("LightWhite", Material("JSF1"));
            Assert.Equal("LightGreen", Material("JSF6"));
            Play("wait 0.1");
            Assert.Equal("_Gray3_1", Material("JSF1"));
            Assert.Equal("LightWhite", Material("JSF2"));
            Play("tap b");
            Assert.Equal("Green", Material("JSF6"));
            Assert.Equal("Color_E01", Material("JSF10"));
            Play("wait 2");
            Assert.Equal(new[] { "_Gray3_1", "Green", "Color_E01", "Color_E01" }, new[] { "JSF4", "JSF6", "JSF11", "JSF12" }.Select(Material));
        }

        [Fact]
        public void WAndSRunTheLeds()
        {
            Play("tap w", "wait 0.2");
            Assert.Equal("LightYellow", Material("L1"));
            Play("wait 0.2");
            Assert.Equal("LightRed", Material("L2"));
            Assert.Equal("LightRed", Material("LED1"));
            Assert.Equal("LightBlue", Material("LED3"));
            Play("tap s");
            Assert.Equal("_Beige_1", Material("L1"));
            Assert.Equal("Color_007", Material("LED3"));
            Play("tap w", "wait 0.2", "tap w");
            AssertSteady(0.35, "LED4", "LED5");
        }

        [Fact]
        public void EAndDBlinkRedAndGreenAgainstGray()
        {
            // The first check falls at frame 2 and each "wait 0.2" adds 12, so green and red trade
            // places every 12 frames.
            Play("tap e");
            Assert.Equal("LightGreen", Material("L6"));
            Play("wait 0.2");
            Assert.Equal("LightRed", Material("L5"));
            Assert.Equal("_LightGray_", Material("L6"));
            Play("wait 0.2");
            Assert.Equal("_LightGray_", Material("L5"));
            Assert.Equal("LightGreen", Material("L6"));
            Play("tap d");
            Assert.Equal("_LightGray_", Material("L6"));
        }

        [Fact]
        public void IAndKFlashTheRearLamps()
        {
            Play("tap i");
            Assert.Equal("LightRed", Material("Lampenhinten2"));
            // "wait 0.15" is 9 frames, so this check falls at frame 11, and the 15 frames of "wait
            // 0.25" bring the next one to frame 26.
            Play("wait 0.15");
            Assert.Equal("LightRed", Material("Lampenhinten1"));
            Assert.Equal("LightGreen", Material("Lampehinten4"));
            Assert.Equal("Color_A01", Material("Lampenhinten2"));
            Play("wait 0.25");
            Assert.Equal("LightBlue", Material("LED"));
            Play("tap k");
            Assert.Equal("Color_007", Material("LED"));
            Play("tap i", "wait 0.1", "tap i");
            AssertSteady(0.13, "Lampehinten4", "Lampenhinten2");
        }

        [Fact]
        public void UAndJChaseTheCircleLamps()
        {
            // The red lamp steps backwards along the three lamps every 12 frames. "wait 7.2" is
            // 432 frames, 36 steps, which puts it back on the middle lamp.
            Play("tap u", "wait 0.2");
            Assert.Equal(new[] { "Color_A02", "Color_A02", "LightRed" }, Circle());
            Play("wait 0.2");
            Assert.Equal(new[] { "Color_A02", "LightRed", "Color_A02" }, Circle());
            Play("wait 0.2");
            Assert.Equal(new[] { "LightRed", "Color_A02", "Color_A02" }, Circle());
            Play("wait 7.2");
            Assert.Equal(new[] { "Color_A02", "LightRed", "Color_A02" }, Circle());
            Play("tap j");
            Assert.Equal(new[] { "Color_A02", "Color_A02", "Color_A02" }, Circle());
        }

        string[] Circle() => new[] { "OnOffLightCirkel", "OnOffLightCirkel1", "OnOffLightCirkel2" }.Select(Material).ToArray();

        [Fact]
        public void SixSpaceAndTheStopKeysRunTheJumperLamps()
        {
            // 26 frames here, then 48 + 2 + 6 more before the strobe check.
            Play("tap 6", "wait 0.4");
            Assert.Equal("Green", Material("JumperS1"));
            Assert.Equal("LightWhite", Material("JumperS2"));
            Play("wait 0.8", "tap space", "wait 0.1");
            Assert.Equal("LightWhite", Material("JumperStrobo"));
            Play("wait 0.1");
            Assert.Equal("Gray3", Material("JumperStrobo"));
            Play("tap 3");
            Assert.Equal("LightGreen", Material("JumperS1"));
            Assert.Equal("Color_A01", Material("JumperS3"));
            Play("tap 4");
            Assert.Equal("LightWhite", Material("JumperS2"));
            Play("tap 5");
            Assert.Equal("LightRed", Material("JumperS3"));
            Play("tap 6", "wait 0.2", "tap 4", "wait 1.2");
            Assert.Equal("LightWhite", Material("JumperS2"));
            Play("tap 6", "wait 0.2", "tap 5", "wait 1.2");
            Assert.Equal("LightRed", Material("JumperS3"));
        }

        [Fact]
        public void HeldKeysSwitchTheDeskLampsAndTheLaterCheckWins()
        {
            // Each "hold ... 0.1" is 6 frames with the keys down and one without. With i and k
            // held together, Blinker ends on Tex5, not on the ia that i alone gives.
            Play("hold i 0.1");
            Assert.Equal("ia", Material("Blinker"));
            Play("hold i k 0.1");
            Assert.Equal("Tex5", Material("Blinker"));
            Play("hold u 0.1");
            Assert.Equal("LightGreen", Material("cn"));
            Play("hold 3 0.1");
            Assert.Equal("LightGreen", Material("Pult9"));
            Assert.Equal("Gray3", Material("Pult10"));
            Play("hold 3 4 0.1");
            Assert.Equal("Green", Material("Pult9"));
            Assert.Equal("LightWhite", Material("Pult10"));
            Play("hold o l 0.1");
            Assert.Equal("Green", Material("TALTAREL10"));
        }

        [Fact]
        public void DigitKeysSetTheSpotlight()
        {
            // StrahlerGroß is a script's object, so its Light is the one Ride adds for each
            // script; Ride makes no objects for Light fields.
            var spot = ride.Find("StrahlerGroß").GetComponent<UnityEngine.Light>();
            Play("hold 3 0.1");
            Assert.Equal((Color.green, 2f), (spot.color, spot.intensity));
            Play("hold 7 0.1");
            Assert.Equal(0, spot.intensity);
            Play("hold 4 0.1");
            Assert.Equal((Color.white, 2f), (spot.color, spot.intensity));
            Play("hold 5 0.1");
            Assert.Equal((Color.red, 2f), (spot.color, spot.intensity));
            Play("hold 6 0.1");
            Assert.Equal(Color.green, spot.color);
            Play("wait 0.4");
            Assert.Equal(Color.white, spot.color);
            Play("wait 0.4");
            Assert.Equal(Color.red, spot.color);
            // Here 6 stays down for 60 frames after 3 and the spot ends red. The sequence below
            // lets go of 6 after 6 frames and waits 72, and ends green.
            Play("hold 3 0.1", "hold 6 1");
            Assert.Equal(Color.red, spot.color);
            Play("hold 3 0.1", "hold 6 0.1", "hold 3 0.1", "wait 1.2");
            Assert.Equal(Color.green, spot.color);
        }

        [Fact]
        public void FunctionKeysSwitchTheCameras()
        {
            // Ride makes these objects for the scripts' Camera fields, so only their active flags
            // can change; Onride stays on through every key here.
            string[] cameras = { "Fahrstand", "Front", "Podium", "Kugelbaum", "Onride" };
            Play("tap f2");
            Assert.Equal(new[] { false, true, false, false, true }, cameras.Select(c => ride.Find(c).active));
            Play("tap f5");
            Assert.Equal(new[] { false, false, false, false, true }, cameras.Select(c => ride.Find(c).active));
            Play("tap f1");
            Assert.Equal(new[] { true, false, false, false, true }, cameras.Select(c => ride.Find(c).active));
        }

        [Fact]
        public void FunctionKeysPlayOneJingle()
        {
            // Each jingle and audioSource is an object made for an AudioSource field, and the clip
            // named sound is the asset for an AudioClip field of that name.
            Play("tap f7");
            Assert.True(ride.Find("Jingle2").GetComponent<AudioSource>().isPlaying);
            Play("tap f8");
            Assert.False(ride.Find("Jingle2").GetComponent<AudioSource>().isPlaying);
            Assert.True(ride.Find("Jingle3").GetComponent<AudioSource>().isPlaying);
            Play("tap f6");
            Assert.False(ride.Find("Jingle3").GetComponent<AudioSource>().isPlaying);
            Assert.True(ride.Find("Jingle1").GetComponent<AudioSource>().isPlaying);
            var source = ride.Find("audioSource").GetComponent<AudioSource>();
            Assert.Equal((true, "sound"), (source.isPlaying, source.clip.name));
        }

        [Fact]
        public void NStartsTheFogOnItsPressAndMStopsItOnItsRelease()
        {
            // n goes down in frame 1, 1/60 s printed as 0.017. "tap m" runs frames 3 and 4, and
            // the stop is printed at 4/60 = 0.067 s, the frame in which m comes up.
            Play("tap n");
            Assert.Contains("0.017 particlePlayer1: particles playing", Log);
            Play("tap m");
            Assert.Contains("0.067 particlePlayer1: particles stopped", Log);
        }

        [Fact]
        public void TAndZSwitchDayAndNight()
        {
            Play("tap z");
            // Sunny3 and MoonShine are objects made for Skybox fields; Sonne's light is the Light
            // on Sonne's own object.
            Assert.False(ride.Find("Sunny3").GetComponent<Skybox>().enabled);
            Assert.True(ride.Find("MoonShine").GetComponent<Skybox>().enabled);
            Assert.Equal(0, Script<Sonne>().light.intensity);
            Play("tap t");
            Assert.True(ride.Find("Sunny3").GetComponent<Skybox>().enabled);
            Assert.False(ride.Find("MoonShine").GetComponent<Skybox>().enabled);
            Assert.Equal(0.5f, Script<Sonne>().light.intensity);
        }

        [Fact]
        public void HeldKeysSpeedUpTheTurningPartsThatTurnEveryFrame()
        {
            // 30 frames with q, w, e and x down, then one release frame. The check then expects
            // each y angle to grow by 30 times Speed over the 30 frames of "wait 0.5", to two
            // decimals.
            Play("hold q w e x 0.5");
            var speeds = new float[] { Script<Dreh1>().Speed, Script<Dreh2>().Speed, Script<Drehen>().Speed,
                Script<Drehung1>().Speed, Script<KugelbaumDrehung>().Speed, Script<KameraDreh>().Speed };
            Assert.Equal(new[] { -3f, 3f, -0.45f, -0.45f, 1.2f, -1f }, speeds.Select(s => (float)Math.Round(s, 3)));
            string[] parts = { "Dreh1", "Dreh2", "Drehen", "Drehung1", "KugelbaumDrehung", "KameraDreh" };
            var before = parts.Select(p => ride.Find(p).transform.eulerAngles.y).ToArray();
            Play("wait 0.5");
            for (int i = 0; i < parts.Length; i++)
                Assert.Equal(before[i] + 30 * speeds[i], ride.Find(parts[i]).transform.eulerAngles.y, 2);
        }

        [Fact]
        public void HeldKeysMoveTheBodiesByFrameTimeAndSpeed()
        {
            // The velocities appear in the log at frame 1, 0.017 s. After the release frame,
            // Radscheibe's velocity reads zero again.
            Play("hold q w 0.1");
            Assert.Contains("0.017 Radscheibe: velocity (0.5, 0.5, 0.5)", Log);
            Assert.Contains("0.017 KreuzeDrehung: velocity (0.5, 0.5, 0.5)", Log);
            Assert.Equal("(0, 0, 0)", Script<Radscheibe>().rigidbody.velocity.ToString());
            Play("hold a s 0.1");
            Assert.Contains("Radscheibe: velocity (-0.5, -0.5, -0.5)", Log);
            Assert.Contains("KreuzeDrehung: velocity (-0.5, -0.5, -0.5)", Log);
        }

        [Fact]
        public void TheAreaShowsOnlyWhileThePlayerIsNear()
        {
            // The player moves from 20 units to 3 and then to 9 from the sphere at the origin, so
            // it goes inside and out again. Area being off does not stop the trigger, because the
            // loop checks only each object's own active flag.
            Assert.False(ride.Find("Area").active);
            Play("move Player 0 0 3");
            Assert.True(ride.Find("Area").active);
            Play("move Player 0 0 9");
            Assert.False(ride.Find("Area").active);
        }

        [Fact]
        public void TheShockwaveHidesItselfTwoSecondsIn()
        {
            // 1.98 s rounds to 119 frames, 1.983 s, which is still short of 2 s.
            Play("wait 1.98");
            Assert.True(ride.Find("ElectricShockwave").active);
            Frames(1);
            Assert.False(ride.Find("ElectricShockwave").active);
        }

        [Fact]
        public void TheExamplePlaysEveryScriptFromItsCommands()
        {
            // Every MonoBehaviour subclass must have an object by its name in the fixture's ride.
            var scripts = typeof(Musik).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)));
            Assert.All(scripts, script => Assert.NotNull(ride.Find(script.Name)));
            var (output, console) = (new StringWriter(), Console.Out);
            // "tap o" and "wait 0.4" end at frame 26, 0.433 s, where ar's material is printed;
            // "bogus" matches no command.
            Console.SetIn(new StringReader("tap o\nwait 0.4\nbogus\n"));
            Console.SetOut(output);
            // Main builds a Ride of its own, whose PlayerLoop resets the static clock and keys, so
            // the fixture's ride is not used after this line. Console.Out is restored before any
            // assertion runs.
            object exit = typeof(Ride).Assembly.EntryPoint.Invoke(null, null);
            Console.SetOut(console);
            Assert.Equal(0, exit);
            Assert.Contains("0.433 ar: material Material6", output.ToString());
            Assert.Contains("unknown command: bogus", output.ToString());
        }
    }
}

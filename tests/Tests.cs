/*
 * Each test runs the whole start in-process and checks its printed lines or the objects left in
 * the scene list. The scene list, PlayerPrefs and the console writer are all static, so the
 * constructor wipes PlayerPrefs before each test, and Play clears the scene and captures fresh
 * output before every run.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class Tests
{
    public Tests() => PlayerPrefs.DeleteAll();

    static string Play(string args)
    {
        GameObject.scene.Clear();
        StringWriter output = new();
        Console.SetOut(output);
        Program.Main(args.Split(' '));
        return output.ToString();
    }

    static GameObject Named(string name) => GameObject.scene.Find(g => g.name == name);

    [Fact]
    public void PickUpsStandBesideTheirWaypoints()
    {
        Play("");
        PickUpManager m = Named("PickUp Manager").GetComponent<PickUpManager>();
        foreach ((GameObject prefab, int[] points) in new[] { (m.Stars, m.StarPoints), (m.Cash, m.CashPoints), (m.Fuel, m.FuelPoints),
            (m.HealthPack, m.HealthPoints), (m.SlowMotion, m.SlowMPoints), (m.Boost, m.BoostPoints), (m.Revive, m.RevivePoints) })
        {
            // Clones are matched by the "(Clone)" suffix that the Instantiate stub adds and are
            // paired with indices in creation order.
            GameObject[] placed = GameObject.scene.Where(g => g.name == prefab.name + "(Clone)").ToArray();
            Assert.Equal(points.Length, placed.Length);
            for (int i = 0; i < points.Length; i++)
            {
                Vector3 waypoint = m.PathParent.transform.GetChild(points[i]).position, pickUp = placed[i].transform.position;
                Assert.Equal((waypoint.y, waypoint.z), (pickUp.y, pickUp.z));
                Assert.InRange(pickUp.x - waypoint.x, -15, 15);
            }
        }
    }

    [Fact]
    public void PickUpsThrowWithoutPathOrPastLastWaypoint()
    {
        Play("");
        PickUpManager m = Named("PickUp Manager").GetComponent<PickUpManager>();
        m.StarPoints = new[] { 4 };
        // Index 4 is past the four waypoints; the exception arrives unwrapped because SendMessage
        // invokes with DoNotWrapExceptions.
        Assert.Throws<ArgumentOutOfRangeException>(() => m.gameObject.SendMessage("Start"));
        m.PathParent.name = "Road";
        Assert.Throws<NullReferenceException>(() => m.gameObject.SendMessage("Start"));
    }

    [Fact]
    public void ButtonPlaysBothClips()
    {
        // The stub's Play clears the list, so seeing both names means LeftButton was blended in
        // after RightButton.
        Assert.Contains("Clips playing: RightButton, LeftButton", Play(""));
    }

    [Fact]
    public void CarMovesToWaypointPos()
    {
        Assert.Contains("Car at (20, 2, 200)", Play(""));
    }

    [Fact]
    public void BannerShowsOnlyWhileAdsAreAllowed()
    {
        Assert.Contains("AppLovin shows banner", Play(""));
        PlayerPrefs.SetInt("CAN_SHOW_ADS", 1);
        // PlayerPrefs persist across runs within one test, so the CAN_SHOW_ADS value set here
        // applies to this second run.
        Assert.DoesNotContain("AppLovin shows banner", Play(""));
    }

    [Fact]
    public void RewardedVideoShowsAtStart()
    {
        Assert.Contains("Unity Ads shows rewardedVideo", Play(""));
    }

    [Theory]
    [InlineData("", "", 0)]
    [InlineData("applovin", "AppLovin shows rewarded video\n", 1)]
    [InlineData("unity applovin", "Unity Ads shows rewardedVideo\n", 1)]
    public void ReviveShowsTheFirstReadyVideo(string args, string shown, int revives)
    {
        string output = Play(args);
        // Player is the first object in the scene list, so nothing may print between the expected
        // ad lines and the state dump.
        Assert.StartsWith("AppLovin shows banner\nUnity Ads shows rewardedVideo\n" + shown + "Player at", output);
        Assert.Contains("Revives: " + revives + ", fill " + revives, output);
        Assert.Equal((revives == 0, revives == 0), (Named("Video Not Available").activeSelf, Named("Revive Dialog").activeSelf));
    }
}

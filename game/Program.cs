/*
 * Command-line words choose which ad network reports ready ("unity", "applovin", either or both),
 * and the rest of the scene is fixed. Afterwards it prints the name, position and active state of
 * every object, the clips left playing on the button, and the stored revive count with the fill of
 * the revive image. The tests read exactly these lines.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Holoville.HOTween;

// The start plays the Unity player's part: builds the scene, calls Awake, then Start, presses each button.
public static class Program
{
    public static void Main(string[] args)
    {
        Advertisement.ready = args.Contains("unity");
        AppLovin.ready = args.Contains("applovin");

        GameObject path = new GameObject("Player");
        path.transform.SetParent(new GameObject("Waypoint Manager").transform);
        for (int i = 0; i < 4; i++)
        {
            GameObject waypoint = new GameObject("Waypoint " + i);
            // Waypoint i sits at (10i, i, 100i), so waypoint 2, which the car is sent to, is at
            // (20, 2, 200).
            waypoint.transform.position = new Vector3(10 * i, i, 100 * i);
            waypoint.transform.SetParent(path.transform);
        }

        PickUpManager pickUps = new GameObject("PickUp Manager").AddComponent<PickUpManager>();
        pickUps.Stars = new GameObject("Star");
        pickUps.Cash = new GameObject("Cash");
        pickUps.Fuel = new GameObject("Fuel");
        pickUps.HealthPack = new GameObject("Health");
        pickUps.SlowMotion = new GameObject("SlowMo");
        pickUps.Boost = new GameObject("Boost");
        pickUps.Revive = new GameObject("Revive");
        // Entries are waypoint indices, one pickup each, so they must lie in 0 to 3; stars go on
        // waypoints 0, 2 and 2, and slow motion goes on none.
        pickUps.StarPoints = new[] { 0, 2, 2 };
        pickUps.CashPoints = new[] { 1, 3 };
        pickUps.FuelPoints = new[] { 2 };
        pickUps.HealthPoints = new[] { 3 };
        pickUps.SlowMPoints = new int[0];
        pickUps.BoostPoints = new[] { 1 };
        pickUps.RevivePoints = new[] { 0 };

        GameObject button = new GameObject("Button");
        button.AddComponent<Animation>();
        button.AddComponent<AnimationPlayer>();

        GameObject car = new GameObject("Car");
        testing mover = car.AddComponent<testing>();
        mover.h = car.AddComponent<hoMove>();
        mover.h.pathContainer = path;
        mover.pos = 2;

        new GameObject("Ads Manager").AddComponent<AdsManager>();
        new GameObject("Banner").AddComponent<staringADS>();
        new GameObject("Rewarded Video").AddComponent<rewardedAd>();
        videoAdControll revive = new GameObject("Revive Button").AddComponent<videoAdControll>();
        revive.videoNotAvailable = new GameObject("Video Not Available");
        // Starts inactive; the tests expect it active after the run only when no revive was
        // granted.
        revive.videoNotAvailable.SetActive(false);
        revive.reviveDialog = new GameObject("Revive Dialog");
        revive.img = revive.gameObject.AddComponent<Image>();

        foreach (string message in new[] { "Awake", "Start" })
            foreach (GameObject g in GameObject.scene.ToArray())
                g.SendMessage(message);
        button.SendMessage("buttonAnim");
        revive.showVideo();

        foreach (GameObject g in GameObject.scene)
            Console.WriteLine(g.name + " at " + g.transform.position + (g.activeSelf ? "" : ", inactive"));
        Console.WriteLine("Clips playing: " + string.Join(", ", button.GetComponent<Animation>().playing));
        Console.WriteLine("Revives: " + PlayerPrefs.GetInt("REVIVE_PICKUP_NUMBERS", 0) + ", fill " + revive.img.fillAmount);
    }
}

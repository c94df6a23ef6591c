/*
 * Scatters pickups along a waypoint path when the scene starts. Start looks up the path object by
 * its hierarchy path, then runs one spawn loop for each pickup kind. Each loop reads that kind's
 * index array and takes the waypoint child at each index. It then instantiates the kind's prefab
 * at that waypoint's position, shifted sideways on x by a random whole number between -15 and 15,
 * with no rotation. The spawned objects are not stored or parented here.
 */
using UnityEngine;

public class PickUpManager : MonoBehaviour {

    public GameObject PathParent;
    public GameObject Stars;
    public GameObject Cash;
    public GameObject Fuel;
    public GameObject HealthPack;
    public GameObject SlowMotion;
    public GameObject Boost;
    public GameObject Revive;

    /// <summary>
    /// Each entry is a child index under PathParent, not a count. A repeated index spawns two stars
    /// at the same waypoint, each with its own random offset, and an index at or past the child
    /// count makes GetChild throw.
    /// </summary>
    public int[] StarPoints;
    public int[] CashPoints;
    public int[] FuelPoints;
    public int[] HealthPoints;
    public int[] SlowMPoints;
    public int[] BoostPoints;
    public int[] RevivePoints;


	void Start ()
    {
        // This replaces any PathParent set in the Inspector, and it has to run before the spawn
        // calls because they all read it.
        PathParent = GameObject.Find("Waypoint Manager/Player");
        InstantiateStars();
        InstantiateCash();
        InstantiateFuel();
        InstantiateHealth();
        InstantiateSlowMo();
        InstantiateBoost();
        InstantiateRevive();
	}
	
	
	void Update ()
    {
	
	}

    void InstantiateStars()
    {
        // An empty array spawns nothing, and every spawn method below repeats this pattern.
        for(int i = 0; i <= StarPoints.Length - 1; i++)
        {
            Instantiate(Stars, PathParent.transform.GetChild(StarPoints[i]).transform.position + new Vector3(Random.Range(15, -15), 0, 0), Quaternion.identity);
        }
    }

    void InstantiateCash()
    {
        for (int i = 0; i <= CashPoints.Length - 1; i++)
        {
            Instantiate(Cash, PathParent.transform.GetChild(CashPoints[i]).transform.position + new Vector3(Random.Range(15, -15), 0, 0), Quaternion.identity);
        }
    }

    void InstantiateFuel()
    {
        for (int i = 0; i <= FuelPoints.Length - 1; i++)
        {
            Instantiate(Fuel, PathParent.transform.GetChild(FuelPoints[i]).transform.position + new Vector3(Random.Range(15, -15), 0, 0), Quaternion.identity);
        }
    }

    void InstantiateHealth()
    {
        for (int i = 0; i <= HealthPoints.Length - 1; i++)
        {
            Instantiate(HealthPack, PathParent.transform.GetChild(HealthPoints[i]).transform.position + new Vector3(Random.Range(15, -15), 0, 0), Quaternion.identity);
        }
    }
    void InstantiateSlowMo()
    {
        for (int i = 0; i <= SlowMPoints.Length - 1; i++)
        {
            Instantiate(SlowMotion, PathParent.transform.GetChild(SlowMPoints[i]).transform.position + new Vector3(Random.Range(15, -15), 0, 0), Quaternion.identity);
        }
    }
    void InstantiateBoost()
    {
        for (int i = 0; i <= BoostPoints.Length - 1; i++)
        {
            Instantiate(Boost, PathParent.transform.GetChild(BoostPoints[i]).transform.position + new Vector3(Random.Range(15, -15), 0, 0), Quaternion.identity);
        }
    }
    void InstantiateRevive()
    {
        for (int i = 0; i <= RevivePoints.Length - 1; i++)
        {
            Instantiate(Revive, PathParent.transform.GetChild(RevivePoints[i]).transform.position + new Vector3(Random.Range(15, -15), 0, 0), Quaternion.identity);
        }
    }
}

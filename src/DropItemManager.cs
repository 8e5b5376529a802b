/*
 * Drops Coin prefabs at one of five fixed x offsets to the left of this object, one at a time, at
 * random intervals. A "GAS" spawner stops dropping while GameMgr.Gas is 0. spawnRate and spawnTime
 * are static, so every spawner shares them.
 */
using UnityEngine;

public class DropItemManager : MonoBehaviour {

    public GameObject Coin;
    public string type;
    public static float spawnRate = 3;
    public static float spawnTime = 1;
    private float nextTime;
    private Transform CoinTr;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Returning here skips the timer, so no spawn builds up while gas is empty.
        if (type == "GAS" && GameMgr.Gas == 0)
        {
            return;
        }
        else
        {
            // A new delay between 0.1 and 4 seconds is drawn every frame, and the check below uses
            // the current frame's draw.
            spawnRate = Random.Range(0.1f, 4);

            // For example, a spawn at time 10 with spawnRate 2 and spawnTime 1 sets nextTime to
            // 13. The next spawn comes on the first frame where 13 plus that frame's draw is less
            // than Time.time, so never before 13.1.
            if (nextTime + spawnRate < Time.time)
            {
                // The int overload excludes its upper bound, so PosRand is 1 to 5 and exactly one
                // Spawn method runs.
                int PosRand = Random.Range(1, 6);

                if (PosRand == 1)
                {
                    Spawn1();
                }
                if (PosRand == 2)
                {
                    Spawn2();
                }
                if (PosRand == 3)
                {
                    Spawn3();
                }
                if (PosRand == 4)
                {
                    Spawn4();
                }
                if (PosRand == 5)
                {
                    Spawn5();
                }

                nextTime = Time.time + spawnRate + spawnTime;
            }
        }
    }

    void Spawn1()
    {
        Vector3 DropPos = this.transform.position + new Vector3(-350f, 0f, 0f);
        Instantiate(Coin, DropPos, Quaternion.Euler(0f, 0f, 0f));
    }

    void Spawn2()
    {
        Vector3 DropPos = this.transform.position + new Vector3(-280f, 0f, 0f);
        Instantiate(Coin, DropPos, Quaternion.Euler(0f, 0f, 0f));
    }

    void Spawn3()
    {
        Vector3 DropPos = this.transform.position + new Vector3(-220f, 0f, 0f);
        Instantiate(Coin, DropPos, Quaternion.Euler(0f, 0f, 0f));
    }

    void Spawn4()
    {
        Vector3 DropPos = this.transform.position + new Vector3(-180f, 0f, 0f);
        Instantiate(Coin, DropPos, Quaternion.Euler(0f, 0f, 0f));
    }

    void Spawn5()
    {
        Vector3 DropPos = this.transform.position + new Vector3(-100f, 0f, 0f);
        Instantiate(Coin, DropPos, Quaternion.Euler(0f, 0f, 0f));
    }

}

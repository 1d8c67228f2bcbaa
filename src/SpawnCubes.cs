using UnityEngine;

public class SpawnCubes : MonoBehaviour {
    public GameObject cube;

	// Use this for initialization
	void Start () {
        for (int i = 0; i < 200; i++)
        {
            // Every cube lies exactly 80 units from the world origin, on a sphere surface.
            Vector3 position = Random.onUnitSphere * 80f;
            GameObject.Instantiate(cube, position, Quaternion.identity);

        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

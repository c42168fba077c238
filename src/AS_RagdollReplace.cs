using UnityEngine;

public class AS_RagdollReplace : MonoBehaviour
{

    public GameObject LootAtObject;
    public AudioClip[] deathSounds;

    // Use this for initialization
    void Start()
    {
        if (LootAtObject == null)//if no lootAtObject set - use root gameObject
        {
            LootAtObject = transform.root.gameObject;
        }



        if (PlayerPrefs.GetInt("sound", 1) == 1)
        {
            // Integer Random.Range excludes its upper bound, so the chosen index always stays
            // inside deathSounds.
            gameObject.GetComponent<AudioSource>().PlayOneShot(deathSounds[Random.Range(0, deathSounds.Length)]);
        }

    }

}

using UnityEngine;

public class WoodSound : MonoBehaviour
{
    public AudioClip sound;
    private void OnCollisionEnter(Collision collision)
    {
        // Needs an AudioSource on this object; each new collision plays another overlapping copy.
        GetComponent<AudioSource>().PlayOneShot(sound);
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

using UnityEngine;

/// <summary>
/// Unity adds a ParticleSystem if absent, so the Start lookup finds one.
/// </summary>
[RequireComponent(typeof(ParticleSystem))]
public class ParticleRotation : MonoBehaviour
{
    ParticleSystem ps;

    // Use this for initialization
    void Start()
    {
        ps = GetComponent<ParticleSystem>();
    }

    // Update is called once per frame
    void Update()
    {
       
    }
}

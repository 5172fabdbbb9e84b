using UnityEngine;
 
/// <summary>
/// Object must start active, or its first activation hides it again.
/// </summary>
public class StartOff : MonoBehaviour {
    // at startup make sure this object is deactivated
    void Awake() {
        gameObject.SetActive(false);
    }
}

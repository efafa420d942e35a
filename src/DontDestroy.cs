/*
 * Marks its GameObject in Awake so that it survives later scene loads.
 */
using UnityEngine;

public class DontDestroy : MonoBehaviour {

    private void Awake() {
        DontDestroyOnLoad(this.gameObject);
    }
}

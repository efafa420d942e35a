/*
 * Stores one public flag, which setGravity overwrites with its argument.
 */
using UnityEngine;

public class CheckGravityCoroutine : MonoBehaviour {

    public bool isGravityCoroutineRunning;

    public void setGravity(bool cond) {
        isGravityCoroutineRunning = cond;
    }
}

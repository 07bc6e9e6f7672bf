/*
 * Does nothing: its Start and Update are empty, and it handles no clicks.
 */
using UnityEngine;

public class C0S4Level9 : MonoBehaviour {
    void Start () {
    }
    
    void Update () {
    }
}

/*
 * Any press of the left, right or middle mouse button, anywhere on screen, loads the Extras scene
 * from Update; OnMouseDown does nothing.
 */
using UnityEngine;

public class ToExtrasTap : MonoBehaviour {
    void Start () {
    }
    void Update () {
        if (Input.GetMouseButtonDown(0)) 
            Application.LoadLevel("Extras");

        if (Input.GetMouseButtonDown(1))
            Application.LoadLevel("Extras");

        if (Input.GetMouseButtonDown(2))
            Application.LoadLevel("Extras");
    }

    void OnMouseDown() {
    }
}

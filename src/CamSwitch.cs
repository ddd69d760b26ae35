/*
 * Toggles between two cameras with the C key so that only one is enabled at a time, and
 * startCamera records which one is active (1 or 2).
 */
using UnityEngine;

[System.Serializable]
public partial class CamSwitch : MonoBehaviour {
    public Camera camera1, camera2;
    public int startCamera;
    public CamSwitch () {
        startCamera = 1;
    }

    public virtual void Start () {
        camera1.enabled = true;
        camera2.enabled = false;
        startCamera = 1;
    }

    public virtual void Update () {
        // The else-if stops a single press from flipping the cameras twice in one frame after
        // startCamera has just changed.
        if (Input.GetKeyDown("c") && startCamera == 1) {
            startCamera = 2;
            camera1.enabled = false;
            camera2.enabled = true;
        } else if (Input.GetKeyDown("c") && startCamera == 2) {
            startCamera = 1;
            camera1.enabled = true;
            camera2.enabled = false;
        }
    }
    public virtual void Main () {
    }
}

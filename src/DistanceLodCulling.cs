/*
 * Shows or hides this object each frame by its distance from the main camera.
 */
using UnityEngine;

[System.Serializable]
public partial class DistanceLodCulling : MonoBehaviour {
    public float distanceLOD;
    public DistanceLodCulling () {
        distanceLOD = 10f;
    }
    public virtual void Update () {
        float distance = Vector3.Distance(Camera.main.transform.position, this.transform.position);
        // Closer than distanceLOD, it is visible on layer 0; at or beyond it, it is hidden and
        // moved to layer 2, Unity's built-in Ignore Raycast layer.
        if (!(distance >= distanceLOD)) {
            this.GetComponent<Renderer>().enabled = true;
            this.gameObject.layer = 0;
        } else {
            this.GetComponent<Renderer>().enabled = false;
            this.gameObject.layer = 2;
        }
    }
    public virtual void Main () {
    }
}

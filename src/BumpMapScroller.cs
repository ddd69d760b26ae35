/*
 * Scrolls the main and bump textures of this object's material downward together every frame.
 */
using UnityEngine;

[System.Serializable]
public partial class BumpMapScroller : MonoBehaviour {
    public float scrollSpeed;
    public BumpMapScroller () {
        scrollSpeed = 0.05f;
    }
    public virtual void Update () {
        float offset = Time.time * scrollSpeed;
        this.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", new Vector2(0, -offset));
        // The bump map keeps a fixed 0.08 v-offset from the main texture.
        this.GetComponent<Renderer>().material.SetTextureOffset("_BumpMap", new Vector2(0, -offset + 0.08f));
    }
    public virtual void Main () {
    }
}

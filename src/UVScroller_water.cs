/*
 * Scrolls three water textures each frame at one vertical speed and at differing horizontal rates.
 */
using UnityEngine;

[System.Serializable]
public partial class UVScroller_water : MonoBehaviour {
    public float scrollSpeed;
    public UVScroller_water () {
        scrollSpeed = 0.1f;
    }
    public virtual void Update () {
        float offset = Time.time * scrollSpeed;
        Material theMaterial = this.GetComponent<Renderer>().material;
        // The horizontal offsets are 1/2, 1/2 and 1/4 of v; after 10 s at a speed of 0.1, v is 1.
        theMaterial.SetTextureOffset("_MainTex", new Vector2(offset * 0.5f,offset));
        theMaterial.SetTextureOffset("_HeightTex", new Vector2(offset / 2,offset));
        theMaterial.SetTextureOffset("_FoamTex", new Vector2(offset / 4,offset));
    }
    public virtual void Main () {
    }
}

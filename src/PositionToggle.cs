/*
 * Pressing T shifts this object and orbitcampos sideways by offsetmap and raises or lowers this
 * object by offsetdrop, alternating direction so that two presses bring both back to where they
 * started.
 */
using UnityEngine;

[System.Serializable]
public partial class PositionToggle : MonoBehaviour {
    public bool toggled;
    public float offsetmap, offsetdrop;
    public Transform orbitcampos;
    public PositionToggle() {
        toggled = true;
    }


    public virtual void Start() {
    }

    public virtual void Update() {
        if (Input.GetKeyDown(KeyCode.T)) {
            if (toggled) {
                toggled = !toggled;
                Vector3 position = this.transform.position;
                position.x = this.transform.position.x - offsetmap;
                position.y = this.transform.position.y + offsetdrop;
                this.transform.position = position;
                Vector3 orbitPosition = orbitcampos.position;
                orbitPosition.x = orbitcampos.position.x - offsetmap;
                orbitcampos.position = orbitPosition;
                // Negating offsetmap makes the next press undo this shift; e.g. an offsetmap of 5
                // moves x by -5 now and by +5 next time.
                offsetmap = -offsetmap;
            } else {
                toggled = !toggled;
                Vector3 position = this.transform.position;
                position.x = this.transform.position.x - offsetmap;
                // offsetdrop is subtracted here to undo the earlier rise; unlike offsetmap, its
                // sign never changes.
                position.y = this.transform.position.y - offsetdrop;
                this.transform.position = position;
                Vector3 orbitPosition = orbitcampos.position;
                orbitPosition.x = orbitcampos.position.x - offsetmap;
                orbitcampos.position = orbitPosition;
                offsetmap = -offsetmap;
            }
        }
    }

    public virtual void Main() {
    }
}

/*
 * Number keys 1 to 5 load the scenes at build index 0 to 4 respectively.
 */
using UnityEngine;

[System.Serializable]
public partial class switchlevel : MonoBehaviour {
    public switchlevel () {
    }
    public virtual void Update () {
        // Only the first matching key in this chain is acted on in a frame.
        if (Input.GetKeyDown("1")) {
            Application.LoadLevel(0);
        } else if (Input.GetKeyDown("2")) {
            Application.LoadLevel(1);
        } else if (Input.GetKeyDown("3")) {
            Application.LoadLevel(2);
        } else if (Input.GetKeyDown("4")) {
            Application.LoadLevel(3);
        } else if (Input.GetKeyDown("5")) {
            Application.LoadLevel(4);
        }
    }

    public virtual void Main () {
    }
}

using UnityEngine;

// The other part of myJS: the number CallCSCode hands on each frame, and its copy.
public partial class myJS : MonoBehaviour {
    [System.NonSerialized]
    public static int num;
    public int scoreGC;
}

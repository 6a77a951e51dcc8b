/*
 * Unity component that copies num into scoreGC every frame; its other methods have empty bodies.
 */
using UnityEngine;

[System.Serializable]
public partial class myJS : MonoBehaviour {
    public myJS() {}
    public virtual void Start() {}
    public virtual void Update() => scoreGC = num;
    public virtual void showMessage() {}
    public virtual void Main() {}
}

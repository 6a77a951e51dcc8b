using UnityEngine;

[System.Serializable]
public class ModelDropper : MonoBehaviour
{
    public Transform img_X99;

    public ModelDropper() {}
    

    // Use this for initialization
    public virtual void Start()
    {       
    }
    
    // Update is called once per frame
    public virtual void Update()
    {      
    }

    public virtual void DebugModelDrop()
    {
        // Spawns at this object's position and rotation; fails if img_X99 is not set in the
        // Inspector.
        Object.Instantiate(this.img_X99, this.transform.position, this.transform.rotation);
    }
    
    public virtual void Main() {}
}

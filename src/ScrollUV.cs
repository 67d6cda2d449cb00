/*
 * Scrolls this object's main texture offset over time on both axes.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ScrollUV : MonoBehaviour {
    public float scrollSpeed_X;
    public float scrollSpeed_Y;
    public ScrollUV() {
        scrollSpeed_X = 0.5f;
        scrollSpeed_Y = 0.5f;
    }
    public virtual void Update() {
        // The offset is computed from Time.time rather than added up each frame, so it depends
        // only on elapsed time and not on frame rate.
        GetComponent<Renderer>().material.mainTextureOffset = new Vector2(Time.time * scrollSpeed_X, Time.time * scrollSpeed_Y);
    }
    
    public virtual void Main() {
    }
    
}

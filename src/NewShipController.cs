/*
 * Steers a ship from the Horizontal and Vertical input axes, changing speed in fixed steps and
 * moving it forward along its local z axis every frame.
 */
using System;
using UnityEngine;

[Serializable]
public partial class NewShipController : MonoBehaviour {
    public float maxSpeed;
    public int sailCount;
    public float rotateSpeed;
    public Vector3 rotation;
    public float currentSpeed;
    public int paused;
    public NewShipController() {
        maxSpeed = 0.1f;
        sailCount = 4;
        rotateSpeed = 1f;
        rotation = Vector3.zero;
    }
    public virtual void Update() {
        // Turning only happens while the ship has positive speed, so a stopped ship cannot spin in
        // place.
        if (Input.GetAxis("Horizontal") != 0 && !(currentSpeed <= 0)) {
            rotation.y += Input.GetAxis("Horizontal") * rotateSpeed;
            rotation.x = 0;
            rotation.z = 0;
        }
        transform.eulerAngles = rotation;
        // The paused flag makes each push of the Vertical axis change speed by one step, and it
        // clears only once the axis returns to zero.
        if (Input.GetAxis("Vertical") != 0 && !(currentSpeed > maxSpeed) && paused == 0) {
            if (Input.GetAxis("Vertical") > 0) {
                // With the defaults, the step is 0.1 / 4 = 0.025, so four pushes reach full speed.
                currentSpeed += maxSpeed / sailCount;
                if (!(currentSpeed <= maxSpeed)) currentSpeed = maxSpeed;
            }
            else {
                if (currentSpeed != 0) {
                    currentSpeed -= maxSpeed / sailCount;
                    if (!(currentSpeed >= 0)) currentSpeed = 0;
                }
            }
            paused = 1;
        }
        else if (paused != 0 && Input.GetAxis("Vertical") == 0) paused = 0;
        transform.Translate(0, 0, currentSpeed);
    }
    
    public virtual void Main() {
    }
    
}

// The start: the engine's part, a frame a line of input: "Horizontal Vertical".
using System;
using UnityEngine;

var ship = new NewShipController();
var water = new ScrollUV();
water.components.Add(new Renderer());
string line;
while ((line = Console.ReadLine()) != null) {
    string[] axes = line.Split(' ');
    Input.axes["Horizontal"] = float.Parse(axes[0]);
    Input.axes["Vertical"] = float.Parse(axes[1]);
    Time.time += 0.1f;
    ship.Update();
    water.Update();
    Console.WriteLine($"speed {ship.currentSpeed} heading {ship.rotation.y} at {ship.transform.position.x} {ship.transform.position.z} {water.GetComponent<Renderer>().material.mainTextureOffset}");
}

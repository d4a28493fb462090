/*
 * Runs one wheel update and one forwarded door collision through the stub engine, then prints the
 * tyre model's x and the vehicle's hit count.
 */
#:project ../src
// The engine's part: a wheel's frame, a door's hit.
using MiamiGame.Vehicle;
using UnityEngine;

Transform wheel = new() { position = new() { x = 0.8f } };
wheel.children.Add(new());
wheel.AddComponent<WheelCollider>();
wheel.AddComponent<SimpleWheelController>().SendMessage("Update");

OnCollisionEnterRerouting door = new Transform().AddComponent<OnCollisionEnterRerouting>();
door.Reciever = new Transform().AddComponent<DrivableVehicle>();
door.SendMessage("OnCollisionEnter", new Collision());
Console.WriteLine($"tyre x {wheel.GetChild(0).position.x}, hits {door.Reciever.Hits}");

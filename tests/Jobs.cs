/*
 * Tests, through the stub engine, how a wheel controller places its child model from the
 * collider's pose and that a part forwards a collision to its vehicle.
 */
#:package xunit.v3@3.2.2
#:project ../src
using MiamiGame.Vehicle;
using UnityEngine;
using Xunit;

public class VehicleJobs
{
    /// <summary>
    /// Both cases expect the collider's rotation (y 1) on the model, but only a non-bike wheel
    /// moves it to x 2; a bike wheel's model keeps x 5.
    /// </summary>
    [Theory]
    [InlineData(false, 2f)]
    [InlineData(true, 5f)]
    public void WheelModelTakesColliderPose(bool bike, float modelX)
    {
        Transform wheel = new() { position = new() { x = 2 }, rotation = new() { y = 1 } };
        Transform model = new() { position = new() { x = 5 } };
        wheel.children.Add(model);
        wheel.AddComponent<WheelCollider>();
        SimpleWheelController controller = wheel.AddComponent<SimpleWheelController>();
        controller.IsBikeWheel = bike;
        // The stub finds only non-public instance methods, so Update must be non-public to run
        // here.
        controller.SendMessage("Update");
        Assert.Equal(modelX, model.position.x);
        Assert.Equal(1, model.rotation.y);
    }

    [Fact]
    public void PartForwardsHitToVehicle()
    {
        OnCollisionEnterRerouting part = new Transform().AddComponent<OnCollisionEnterRerouting>();
        part.Reciever = new Transform().AddComponent<DrivableVehicle>();
        part.SendMessage("OnCollisionEnter", new Collision());
        Assert.Equal(1, part.Reciever.Hits);
    }
}

/*
 * Only holds an inspector-assigned WheelCollider array; it has no behaviour itself.
 */
using UnityEngine;

namespace MiamiGame.Vehicle
{
    public class SteeringWheels : MonoBehaviour
    {
        public WheelCollider[] Wheels;
    }
}

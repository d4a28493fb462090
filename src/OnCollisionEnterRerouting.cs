/*
 * Forwards Unity's collision-enter events from this object to the assigned DrivableVehicle's
 * OnCollisionEnter.
 */
using UnityEngine;

namespace MiamiGame.Vehicle
{
    public class OnCollisionEnterRerouting : MonoBehaviour
    {
        public DrivableVehicle Reciever;

        private void OnCollisionEnter(Collision col)
        {
            Reciever.OnCollisionEnter(col);
        }
    }
}

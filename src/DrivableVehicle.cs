using UnityEngine;

namespace MiamiGame.Vehicle
{
    public class DrivableVehicle : MonoBehaviour
    {
        public int Hits;

        // Hits on the vehicle's own collider and those that its parts forward are counted here.
        public void OnCollisionEnter(Collision col)
        {
            Hits++;
        }
    }
}

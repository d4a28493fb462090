/*
 * Each frame, copies the WheelCollider's simulated world pose onto a visible wheel model, taken
 * from WheelModel or else this object's first child; bike wheels get only the rotation, so their
 * model keeps its own position.
 */
using UnityEngine;

namespace MiamiGame.Vehicle
{
    [RequireComponent(typeof(WheelCollider))]
    public class SimpleWheelController : MonoBehaviour
    {
        WheelCollider wheel;
        Transform model;
        public bool IsBikeWheel = false;
        public Transform WheelModel;

        private void Update()
        {
            // Checked every frame, so a WheelModel assigned later replaces the first-child
            // fallback.
            if (WheelModel)
            {
                model = WheelModel;
            }
            else if (model == null && transform.childCount > 0)
            {
                model = transform.GetChild(0);
            }

            if (model == null)
                return;

            // Fetched once, on first use; RequireComponent keeps one present.
            if (wheel == null)
                wheel = GetComponent<WheelCollider>();

            Vector3 pos = Vector3.zero;
            Quaternion quat = new Quaternion();
            wheel.GetWorldPose(out pos, out quat);
            
            if(!IsBikeWheel) {
                model.position = pos;
            }
            model.rotation = quat;
        }
    }
}

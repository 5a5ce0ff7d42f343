/*
 * Each physics step casts a ray down the object's local up axis and, when something lies within
 * CollisionDistance, passes the hit point to CollisionDetected subscribers.
 */
using System;
using UnityEngine;

namespace Assets.ZalreRel.Scripts.CollisionUtils
{

    internal sealed class CollisionDetector : MonoBehaviour
    {

        public event Action<Vector3> CollisionDetected;

        public float CollisionDistance;

        private Transform _transform;

        void Start()
        {
            _transform = transform;
        }

        void FixedUpdate()
        {
            RaycastHit hitInfo;

            // The ray length is CollisionDistance, so a miss ends the step without raising the
            // event.
            if (!Physics.Raycast(_transform.position, -transform.up, out hitInfo, CollisionDistance)) { return; }

            var distance = Vector3.Distance(_transform.position, hitInfo.point);

            if (distance > CollisionDistance) { return; }

            if (CollisionDetected != null)
            {
                CollisionDetected.Invoke(hitInfo.point);
            }

        }

    }

}

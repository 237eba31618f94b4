/*
 * Destroys its own GameObject m_TimeOut seconds after Awake by using Invoke; when m_DetachChildren
 * is set, the children are unparented first, so they survive.
 */
namespace UnityStandardAssets.Utility
{
    using UnityEngine;

    public class TimedObjectDestructor : MonoBehaviour
    {
        [SerializeField] private float m_TimeOut = 1.0f;
        [SerializeField] private bool m_DetachChildren = false;


        private void Awake()
        {
            Invoke("DestroyNow", m_TimeOut);
        }


        private void DestroyNow()
        {
            if (m_DetachChildren)
            {
                transform.DetachChildren();
            }
            DestroyObject(gameObject);
        }
    }
}

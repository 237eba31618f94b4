namespace UnityStandardAssets.Utility
{
    using UnityEngine;

    public class SimpleActivatorMenu : MonoBehaviour
    {
        // An example class to allow easy switching through multiple
        // cameras, showing the name of the active one on a gui text.

        public GUIText camSwitchButton;
        public GameObject[] objects;


        private int m_CurrentActiveObject;


        private void OnEnable()
        {
            m_CurrentActiveObject = 0;
            camSwitchButton.text = objects[m_CurrentActiveObject].name;
        }


        public void NextCamera()
        {
            // Wraps to index 0 after the last object, so with three objects the order is 0, 1, 2,
            // 0.
            int nextactiveobject = m_CurrentActiveObject + 1 >= objects.Length ? 0 : m_CurrentActiveObject + 1;

            // Exactly one object is left active; every other one is switched off.
            for (int i = 0; i < objects.Length; i++)
            {
                objects[i].SetActive(i == nextactiveobject);
            }

            m_CurrentActiveObject = nextactiveobject;
            camSwitchButton.text = objects[m_CurrentActiveObject].name;
        }
    }
}

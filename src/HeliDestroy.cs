/*
 * On a trigger entry by a collider tagged Shoot, hides the mesh of the first HideObjects entry and
 * enables its AudioSource. It also turns off the Shoot_Missile_Effect object and turns on
 * Missile_Effect, Effect1 and Effect2.
 */
using UnityEngine;

public class HeliDestroy : MonoBehaviour {
    public GameObject[] HideObjects;
    public GameObject Shoot_Missile_Effect;
    public GameObject Effect1;
    public GameObject Effect2;
    public GameObject Missile_Effect;
    void Start() {
      
    }

    /// <summary>
    /// Only HideObjects[0] is touched, and the handler can fire again on every later entry.
    /// </summary>
    private void OnTriggerEnter(Collider col) {

        if (col.gameObject.tag == "Shoot") {

            HideObjects[0].GetComponent<AudioSource>().enabled = true;
            HideObjects[0].GetComponent<MeshRenderer>().enabled = false;
            Shoot_Missile_Effect.SetActive(false);
            Missile_Effect.SetActive(true);
            Effect1.SetActive(true);
            Effect2.SetActive(true);

        }
    }

    void Update() {
      
    }
}

/*
 * Spins the attached UI Image every frame around the serialized axis, scaled by speed and frame
 * time.
 */
using UnityEngine.UI;
using UnityEngine;

namespace Crazy
{
    [RequireComponent(typeof(Image))]
    public class RotateImg : MonoBehaviour
    {
        [SerializeField] private Vector3 axis = Vector3.forward;
        [SerializeField] private float speed = 1f;
        Image img;

        private void Start()
        {
            img = GetComponent<Image>();
        }

        private void Update()
        {
            // With a unit axis and speed 90, the image turns 90 degrees per second.
            img.rectTransform.Rotate(axis * speed * Time.deltaTime);
        }
    }
}

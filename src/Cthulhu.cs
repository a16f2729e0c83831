/*
 * Declares an empty Unity component that adds no fields or behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class Cthulhu : MonoBehaviour 
{
}

using UnityEngine;

/// <summary>
/// The base class of the cube scene's controllers; it adds nothing to MonoBehaviour yet.
/// </summary>
public class RubiksController : MonoBehaviour {

}

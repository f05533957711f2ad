/*
 * Component that stores row and collumn integer indices on its GameObject.
 */
using UnityEngine;

public class Cubeinfo : MonoBehaviour {

    public int row;
    public int collumn;
    
}

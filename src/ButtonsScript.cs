/*
 * Holds a single public integer state for a button, with no behaviour of its own.
 */
using UnityEngine;

public class ButtonsScript : MonoBehaviour {
	public int state;
}

// Stand-in for NGUI's UILabel: only the text that the project writes.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
}

// Stand-in for 2D Toolkit.
using System;
using UnityEngine;

public class tk2dSlicedSprite : MonoBehaviour {
	public Color color;
	public string sprite;
	public void SetSprite(string name) { sprite = name; }
}

public class tk2dTextMesh : MonoBehaviour {
	public string text;
	/// <summary>
	/// Empty here; 2D Toolkit rebuilds the mesh.
	/// </summary>
	public void Commit() {}
}

public class tk2dButton : MonoBehaviour {
	public event Action<tk2dButton> ButtonPressedEvent;
	public void Press() { ButtonPressedEvent(this); } // a tap
}

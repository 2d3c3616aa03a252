using UnityEngine;

public class WallController : MonoBehaviour {

	// for wall visibility control
	public bool m_displayToVisiblePlayer = true;
	public bool m_displayToInvisiblePlayer = true;

	// Use this for initialization
	void Start () {

		// set wall sorting layer same as in game scene
		GetComponent<SpriteRenderer> ().sortingLayerName = "wall_sort_layer";
		MakeVisible ();
	}

	// set visibility
	public void SetVisibility( bool bVisible )
	{
		// Afterwards the two flags are always opposite, so MakeInvisible never returns early for
		// this wall.
		if (bVisible) {
			m_displayToVisiblePlayer = true;
			m_displayToInvisiblePlayer = false;

			transform.gameObject.layer = LayerMask.NameToLayer("Visible Wall Layer");
		} else {
			m_displayToVisiblePlayer = false;
			m_displayToInvisiblePlayer = true;

			transform.gameObject.layer = LayerMask.NameToLayer("Invisible Wall Layer");
		}
	}

	// to make wall invisible for the player
	public void MakeInvisible( Color invisiblePlayerColor, Color visiblePlayerColor )
	{
		// A wall shown to both players keeps its current colour.
		if (m_displayToInvisiblePlayer && m_displayToVisiblePlayer)
		{
			return;
		}

		// Flags are exclusive here, so exactly one of the two colours applies.
		if (m_displayToInvisiblePlayer) {
			GetComponent<SpriteRenderer> ().color = invisiblePlayerColor;
		} else {
			GetComponent<SpriteRenderer> ().color = visiblePlayerColor;
		}
	}

	// to make wall visible for the player
	public void MakeVisible()
	{
		// Walls shown to the visible player turn black, all others white.
		if (m_displayToVisiblePlayer) {
			GetComponent<SpriteRenderer> ().color = Color.black;
		} else {
			GetComponent<SpriteRenderer> ().color = Color.white;
		}
	}
}

// Stand-in for Unity's UI: the texts, images and buttons that the scripts set.

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
		public float lineSpacing = 1f;
	}

	public class Image : Behaviour
	{
		float fill = 1f;

		public float fillAmount
		{
			get { return fill; }
			set { fill = Mathf.Clamp(value, 0f, 1f); }
		}
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}
}

namespace UnityEngine.UI.Extensions
{
	/// <summary>Stand-in for Unity UI Extensions' page scroller, with the game's PositionsLevels: the container's position that centres each page.</summary>
	public class HorizontalScrollSnap : MonoBehaviour
	{
		public RectTransform ScreensContainer;

		public Vector3[] PositionsLevels
		{
			get
			{
				var positions = new Vector3[ScreensContainer.childCount];
				for (int page = 0; page < positions.Length; page++)
					positions[page] = -ScreensContainer.GetChild(page).localPosition;
				return positions;
			}
		}
	}
}

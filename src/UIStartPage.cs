using UnityEngine;

namespace UIElements {
	/// <summary>
	/// In namespace UIElements, so users need that using, as Scene has.
	/// </summary>
	public class UIStartPage : MonoBehaviour {
		public GameObject anchorOffset;

		public GameObject AnchorOffsetObj(){
			return anchorOffset;
		}
	}
}

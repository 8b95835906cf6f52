// Stand-in for Unity's UI button.
namespace UnityEngine.UI;

public class Button : MonoBehaviour
{
	public bool interactable = true;
}
